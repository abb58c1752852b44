namespace CYVELIN
{
    partial class data_sayer_haval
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
            this.dg_havale_read = new Janus.Windows.GridEX.GridEX();
            this.dg_havale_Details_read = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale_read)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale_Details_read)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_havale_read
            // 
            this.dg_havale_read.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_havale_read.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_havale_read.AutomaticSort = false;
            this.dg_havale_read.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_havale_read.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_havale_read.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_havale_read.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_havale_read.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_havale_read.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_read.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_read.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale_read.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_havale_read.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_havale_read.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_havale_read.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_havale_read.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_havale_read.GroupByBoxVisible = false;
            this.dg_havale_read.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_havale_read.Location = new System.Drawing.Point(4, 6);
            this.dg_havale_read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_havale_read.Name = "dg_havale_read";
            this.dg_havale_read.RecordNavigator = true;
            this.dg_havale_read.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_read.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_read.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale_read.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_havale_read.Size = new System.Drawing.Size(815, 210);
            this.dg_havale_read.TabIndex = 4;
            this.dg_havale_read.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_havale_read.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_havale_read.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            // 
            // dg_havale_Details_read
            // 
            this.dg_havale_Details_read.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_havale_Details_read.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_havale_Details_read.AutomaticSort = false;
            this.dg_havale_Details_read.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_havale_Details_read.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_havale_Details_read.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_havale_Details_read.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_Details_read.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_Details_read.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale_Details_read.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_havale_Details_read.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_havale_Details_read.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_havale_Details_read.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_havale_Details_read.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_havale_Details_read.GroupByBoxVisible = false;
            this.dg_havale_Details_read.Location = new System.Drawing.Point(4, 224);
            this.dg_havale_Details_read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_havale_Details_read.Name = "dg_havale_Details_read";
            this.dg_havale_Details_read.RecordNavigator = true;
            this.dg_havale_Details_read.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_Details_read.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale_Details_read.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale_Details_read.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_havale_Details_read.Size = new System.Drawing.Size(815, 177);
            this.dg_havale_Details_read.TabIndex = 5;
            this.dg_havale_Details_read.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_havale_Details_read.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_havale_Details_read.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_havale_Details_read.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(698, 411);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "ca";
            this.uiButton1.Text = "انصراف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(759, 411);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 8;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // data_sayer_haval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 472);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.dg_havale_Details_read);
            this.Controls.Add(this.dg_havale_read);
            this.Name = "data_sayer_haval";
            this.Text = "بازخوانی از حواله های دیگر";
            this.Load += new System.EventHandler(this.data_sayer_haval_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale_read)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale_Details_read)).EndInit();
            this.ResumeLayout(false);
        }

        public Janus.Windows.GridEX.GridEX dg_havale_read;
        public Janus.Windows.GridEX.GridEX dg_havale_Details_read;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
    }
}
