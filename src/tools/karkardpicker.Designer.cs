namespace CYVELIN.tools
{
    partial class karkardpicker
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
            Janus.Windows.GridEX.GridEXLayout grdkarkard_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(karkardpicker));
            this.grdkarkard = new Janus.Windows.GridEX.GridEX();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdkarkard)).BeginInit();
            this.tlpmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdkarkard
            // 
            this.grdkarkard.AllowColumnDrag = false;
            this.grdkarkard.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdkarkard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpmain.SetColumnSpan(this.grdkarkard, 2);
            grdkarkard_DesignTimeLayout.LayoutString = resources.GetString("grdkarkard_DesignTimeLayout.LayoutString");
            this.grdkarkard.DesignTimeLayout = grdkarkard_DesignTimeLayout;
            this.grdkarkard.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grdkarkard.GroupByBoxVisible = false;
            this.grdkarkard.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grdkarkard.Location = new System.Drawing.Point(3, 30);
            this.grdkarkard.Name = "grdkarkard";
            this.grdkarkard.Size = new System.Drawing.Size(778, 528);
            this.grdkarkard.TabIndex = 1;
            this.grdkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdkarkard.DoubleClick += new System.EventHandler(this.grdkarkard_DoubleClick);
            this.grdkarkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdkarkard_KeyDown);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.BackColor = System.Drawing.SystemColors.Control;
            this.txtsearch.FlatBorderColor = System.Drawing.SystemColors.ButtonFace;
            this.txtsearch.Location = new System.Drawing.Point(3, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(726, 21);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearch_KeyDown);
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 2;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.txtsearch, 1, 0);
            this.tlpmain.Controls.Add(this.grdkarkard, 0, 1);
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 2;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Size = new System.Drawing.Size(784, 561);
            this.tlpmain.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(735, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو:";
            // 
            // karkardpicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpmain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "karkardpicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخابگر کارکرد";
            this.Load += new System.EventHandler(this.karkardpicker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdkarkard)).EndInit();
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX grdkarkard;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private System.Windows.Forms.Label label1;
    }
}
