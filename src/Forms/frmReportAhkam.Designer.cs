namespace CYVELIN.Forms
{
    partial class frmReportAhkam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportAhkam));
            this.grdahkam = new Janus.Windows.GridEX.GridEX();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btnselect = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnsendtoexcel = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdahkam)).BeginInit();
            this.SuspendLayout();
            // 
            // grdahkam
            // 
            this.grdahkam.AllowColumnDrag = false;
            this.grdahkam.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdahkam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdahkam_DesignTimeLayout.LayoutString = resources.GetString("grdahkam_DesignTimeLayout.LayoutString");
            this.grdahkam.DesignTimeLayout = grdahkam_DesignTimeLayout;
            this.grdahkam.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdahkam.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdahkam.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdahkam.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdahkam.GroupByBoxVisible = false;
            this.grdahkam.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdahkam.Location = new System.Drawing.Point(8, 40);
            this.grdahkam.Name = "grdahkam";
            this.grdahkam.RecordNavigator = true;
            this.grdahkam.Size = new System.Drawing.Size(764, 437);
            this.grdahkam.TabIndex = 2;
            this.grdahkam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdahkam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdahkam_MouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(697, 483);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 63);
            this.btnclose.TabIndex = 3;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnselect
            // 
            this.btnselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnselect.Location = new System.Drawing.Point(611, 483);
            this.btnselect.Name = "btnselect";
            this.btnselect.Size = new System.Drawing.Size(80, 63);
            this.btnselect.TabIndex = 3;
            this.btnselect.Tag = "ed";
            this.btnselect.Text = "ویرایش";
            this.btnselect.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(723, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "جستجو :";
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.Location = new System.Drawing.Point(271, 12);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(446, 21);
            this.txtsearch.TabIndex = 5;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.Enter += new System.EventHandler(this.txtsearch_Enter);
            this.txtsearch.Leave += new System.EventHandler(this.txtsearch_Leave);
            // 
            // btnsendtoexcel
            // 
            this.btnsendtoexcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsendtoexcel.Location = new System.Drawing.Point(492, 483);
            this.btnsendtoexcel.Name = "btnsendtoexcel";
            this.btnsendtoexcel.Size = new System.Drawing.Size(113, 63);
            this.btnsendtoexcel.TabIndex = 3;
            this.btnsendtoexcel.Tag = "sn.ex";
            this.btnsendtoexcel.Text = "ارسال به اکسل";
            this.btnsendtoexcel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnsendtoexcel.Click += new System.EventHandler(this.btnsendtoexcel_Click);
            // 
            // frmReportAhkam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnsendtoexcel);
            this.Controls.Add(this.btnselect);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.grdahkam);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmReportAhkam";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش احکام";
            this.Load += new System.EventHandler(this.frmReportAhkam_Load);
            this.Shown += new System.EventHandler(this.frmReportAhkam_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdahkam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX grdahkam;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btnselect;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private Janus.Windows.EditControls.UIButton btnsendtoexcel;
    }
}
