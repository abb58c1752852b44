namespace CYVELIN.Forms
{
    partial class frmreportkosorat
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
            Janus.Windows.GridEX.GridEXLayout grdkosoratinfo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmreportkosorat));
            this.txtkarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdkosoratinfo = new Janus.Windows.GridEX.GridEX();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdkosoratinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtkarmand
            // 
            this.txtkarmand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkarmand.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtkarmand.Location = new System.Drawing.Point(461, 17);
            this.txtkarmand.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtkarmand.Name = "txtkarmand";
            this.txtkarmand.ReadOnly = true;
            this.txtkarmand.Size = new System.Drawing.Size(265, 21);
            this.txtkarmand.TabIndex = 1;
            this.txtkarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtkarmand.ButtonClick += new System.EventHandler(this.txtkarmand_ButtonClick);
            this.txtkarmand.Enter += new System.EventHandler(this.txtkarmand_Enter);
            this.txtkarmand.Leave += new System.EventHandler(this.txtkarmand_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(730, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "کارمند :";
            // 
            // grdkosoratinfo
            // 
            this.grdkosoratinfo.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdkosoratinfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdkosoratinfo_DesignTimeLayout.LayoutString = resources.GetString("grdkosoratinfo_DesignTimeLayout.LayoutString");
            this.grdkosoratinfo.DesignTimeLayout = grdkosoratinfo_DesignTimeLayout;
            this.grdkosoratinfo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdkosoratinfo.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.grdkosoratinfo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdkosoratinfo.GroupByBoxVisible = false;
            this.grdkosoratinfo.Location = new System.Drawing.Point(13, 44);
            this.grdkosoratinfo.Name = "grdkosoratinfo";
            this.grdkosoratinfo.Size = new System.Drawing.Size(757, 446);
            this.grdkosoratinfo.TabIndex = 3;
            this.grdkosoratinfo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdkosoratinfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdkosoratinfo_MouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(690, 496);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 53);
            this.btnclose.TabIndex = 4;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmreportkosorat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.grdkosoratinfo);
            this.Controls.Add(this.txtkarmand);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmreportkosorat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کسورات";
            this.Load += new System.EventHandler(this.frmreportkosorat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdkosoratinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.EditControls.EditBox txtkarmand;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX grdkosoratinfo;
        private Janus.Windows.EditControls.UIButton btnclose;
    }
}
