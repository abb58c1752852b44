namespace CYVELIN
{
    partial class search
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
            Janus.Windows.GridEX.GridEXLayout dg_searchp_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search));
            this.dg_searchp = new Janus.Windows.GridEX.GridEX();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.sharh = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_searchp)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_searchp
            // 
            this.dg_searchp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_searchp.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_searchp_DesignTimeLayout.LayoutString = resources.GetString("dg_searchp_DesignTimeLayout.LayoutString");
            this.dg_searchp.DesignTimeLayout = dg_searchp_DesignTimeLayout;
            this.dg_searchp.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_searchp.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_searchp.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_searchp.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_searchp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_searchp.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_searchp.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_searchp.GroupByBoxVisible = false;
            this.dg_searchp.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.dg_searchp.HeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_searchp.HeaderFormatStyle.ForeColor = System.Drawing.Color.DimGray;
            this.dg_searchp.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_searchp.Location = new System.Drawing.Point(0, 0);
            this.dg_searchp.Name = "dg_searchp";
            this.dg_searchp.RecordNavigator = true;
            this.dg_searchp.SelectedFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_searchp.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_searchp.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_searchp.Size = new System.Drawing.Size(543, 212);
            this.dg_searchp.TabIndex = 0;
            this.dg_searchp.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_searchp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_searchp.SelectionChanged += new System.EventHandler(this.dg_searchp_SelectionChanged);
            this.dg_searchp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_searchp_KeyDown);
            this.dg_searchp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasbay_KeyPress);
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.ForeColor = System.Drawing.Color.SpringGreen;
            this.tb_search.Location = new System.Drawing.Point(0, 223);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(543, 26);
            this.tb_search.TabIndex = 1;
            // 
            // sharh
            // 
            this.sharh.Enabled = false;
            this.sharh.Location = new System.Drawing.Point(198, 125);
            this.sharh.Name = "sharh";
            this.sharh.ReadOnly = true;
            this.sharh.Size = new System.Drawing.Size(75, 22);
            this.sharh.TabIndex = 2;
            // 
            // search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 249);
            this.ControlBox = false;
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.dg_searchp);
            this.Controls.Add(this.sharh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.search_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.search_FormClosed);
            this.Load += new System.EventHandler(this.search_Load);
            this.Resize += new System.EventHandler(this.search_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_searchp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Janus.Windows.GridEX.GridEX dg_searchp;
        private System.Windows.Forms.TextBox tb_search;
        public System.Windows.Forms.TextBox sharh;
    }
}
