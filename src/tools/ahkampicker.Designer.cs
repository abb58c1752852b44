namespace CYVELIN.tools
{
    partial class ahkampicker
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
            Janus.Windows.GridEX.GridEXLayout grdahkam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ahkampicker));
            this.grdahkam = new Janus.Windows.GridEX.GridEX();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdahkam)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdahkam
            // 
            this.grdahkam.AllowColumnDrag = false;
            this.grdahkam.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.tableLayoutPanel1.SetColumnSpan(this.grdahkam, 2);
            grdahkam_DesignTimeLayout.LayoutString = resources.GetString("grdahkam_DesignTimeLayout.LayoutString");
            this.grdahkam.DesignTimeLayout = grdahkam_DesignTimeLayout;
            this.grdahkam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdahkam.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grdahkam.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdahkam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdahkam.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdahkam.GroupByBoxVisible = false;
            this.grdahkam.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdahkam.Location = new System.Drawing.Point(3, 30);
            this.grdahkam.Name = "grdahkam";
            this.grdahkam.Size = new System.Drawing.Size(626, 477);
            this.grdahkam.TabIndex = 1;
            this.grdahkam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdahkam.DoubleClick += new System.EventHandler(this.grdahkam_DoubleClick);
            this.grdahkam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdahkam_KeyDown);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtsearch.Location = new System.Drawing.Point(3, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(574, 21);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdahkam, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtsearch, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(632, 510);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(583, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "جستجو:";
            // 
            // ahkampicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 510);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ahkampicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کارکنان";
            this.Load += new System.EventHandler(this.ahkampicker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdahkam)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX grdahkam;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
    }
}
