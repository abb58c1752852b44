namespace CYVELIN
{
    partial class anbarchoic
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
            Janus.Windows.GridEX.GridEXLayout dg_anbarchoic_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anbarchoic));
            this.dg_anbarchoic = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarchoic)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_anbarchoic
            // 
            this.dg_anbarchoic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_anbarchoic.AutomaticSort = false;
            dg_anbarchoic_DesignTimeLayout.LayoutString = resources.GetString("dg_anbarchoic_DesignTimeLayout.LayoutString");
            this.dg_anbarchoic.DesignTimeLayout = dg_anbarchoic_DesignTimeLayout;
            this.dg_anbarchoic.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.FocusCellFormatStyle.BackgroundGradientMode = (Janus.Windows.GridEX.BackgroundGradientMode)2;
            this.dg_anbarchoic.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarchoic.FocusStyle = (Janus.Windows.GridEX.FocusStyle)1;
            this.dg_anbarchoic.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_anbarchoic.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.dg_anbarchoic.GroupByBoxVisible = false;
            this.dg_anbarchoic.HideSelection = (Janus.Windows.GridEX.HideSelection)1;
            this.dg_anbarchoic.Location = new System.Drawing.Point(0, 0);
            this.dg_anbarchoic.Name = "dg_anbarchoic";
            this.dg_anbarchoic.RecordNavigator = true;
            this.dg_anbarchoic.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.SelectedFormatStyle.BackgroundGradientMode = (Janus.Windows.GridEX.BackgroundGradientMode)2;
            this.dg_anbarchoic.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarchoic.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbarchoic.Size = new System.Drawing.Size(428, 320);
            this.dg_anbarchoic.TabIndex = 1;
            this.dg_anbarchoic.VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            this.dg_anbarchoic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_anbar_MouseClick);
            this.dg_anbarchoic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_anbar_KeyDown);
            // 
            // anbarchoic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 320);
            this.Controls.Add(this.dg_anbarchoic);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anbarchoic";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب انبار";
            this.Load += new System.EventHandler(this.anbarchoic_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.anbarchoic_FormClosed);
            this.Leave += new System.EventHandler(this.anbarchoic_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.anbarchoic_FormClosing);
            this.Resize += new System.EventHandler(this.anbarchoic_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.anbarchoic_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarchoic)).EndInit();
            this.ResumeLayout(false);
        }

        public Janus.Windows.GridEX.GridEX dg_anbarchoic;
    }
}
