namespace CYVELIN.tools
{
    partial class KarmandPicker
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
            Janus.Windows.GridEX.GridEXLayout grdkarmand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KarmandPicker));
            this.grdkarmand = new Janus.Windows.GridEX.GridEX();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdkarmand)).BeginInit();
            this.tlpmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdkarmand
            // 
            this.grdkarmand.AllowColumnDrag = false;
            this.grdkarmand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.tlpmain.SetColumnSpan(this.grdkarmand, 2);
            grdkarmand_DesignTimeLayout.LayoutString = resources.GetString("grdkarmand_DesignTimeLayout.LayoutString");
            this.grdkarmand.DesignTimeLayout = grdkarmand_DesignTimeLayout;
            this.grdkarmand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdkarmand.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grdkarmand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdkarmand.GroupByBoxVisible = false;
            this.grdkarmand.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grdkarmand.Location = new System.Drawing.Point(3, 30);
            this.grdkarmand.Name = "grdkarmand";
            this.grdkarmand.Size = new System.Drawing.Size(648, 372);
            this.grdkarmand.TabIndex = 1;
            this.grdkarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdkarmand.DoubleClick += new System.EventHandler(this.grdkarmand_DoubleClick);
            this.grdkarmand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdkarmand_KeyDown);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.Location = new System.Drawing.Point(3, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(593, 21);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtsearch_KeyDown);
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 2;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.txtsearch, 1, 0);
            this.tlpmain.Controls.Add(this.grdkarmand, 0, 1);
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 2;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Size = new System.Drawing.Size(654, 405);
            this.tlpmain.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(602, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو :";
            // 
            // KarmandPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 405);
            this.Controls.Add(this.tlpmain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "KarmandPicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب کارمند";
            ((System.ComponentModel.ISupportInitialize)(this.grdkarmand)).EndInit();
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX grdkarmand;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private System.Windows.Forms.Label label1;
    }
}
