namespace CYVELIN
{
    partial class show_fifo_reportprc
    {
        public Janus.Windows.GridEX.GridEX dg_show_fifo_riz_reportprc;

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
            Janus.Windows.GridEX.GridEXLayout dg_show_fifo_riz_reportprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(show_fifo_reportprc));
            this.dg_show_fifo_riz_reportprc = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_riz_reportprc)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_show_fifo_riz_reportprc
            // 
            this.dg_show_fifo_riz_reportprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_fifo_riz_reportprc.AutomaticSort = false;
            dg_show_fifo_riz_reportprc_DesignTimeLayout.LayoutString = resources.GetString("dg_show_fifo_riz_reportprc_DesignTimeLayout.LayoutString");
            this.dg_show_fifo_riz_reportprc.DesignTimeLayout = dg_show_fifo_riz_reportprc_DesignTimeLayout;
            this.dg_show_fifo_riz_reportprc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_fifo_riz_reportprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_show_fifo_riz_reportprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz_reportprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz_reportprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_riz_reportprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_riz_reportprc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_fifo_riz_reportprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_fifo_riz_reportprc.GroupByBoxVisible = false;
            this.dg_show_fifo_riz_reportprc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_fifo_riz_reportprc.Location = new System.Drawing.Point(0, 0);
            this.dg_show_fifo_riz_reportprc.Name = "dg_show_fifo_riz_reportprc";
            this.dg_show_fifo_riz_reportprc.RecordNavigator = true;
            this.dg_show_fifo_riz_reportprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz_reportprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz_reportprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_riz_reportprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_riz_reportprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_fifo_riz_reportprc.Size = new System.Drawing.Size(784, 212);
            this.dg_show_fifo_riz_reportprc.TabIndex = 15;
            this.dg_show_fifo_riz_reportprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_show_fifo_riz_reportprc.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_fifo_riz_reportprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_show_fifo_riz_reportprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_show_fifo_riz_KeyDown);
            this.dg_show_fifo_riz_reportprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_fifo_riz_reportprc_MouseClick);
            // 
            // show_fifo_reportprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 212);
            this.Controls.Add(this.dg_show_fifo_riz_reportprc);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "show_fifo_reportprc";
            this.Text = "جزئیات قیمت خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.show_fifo_reportprc_FormClosing);
            this.Load += new System.EventHandler(this.show_fifo_reportprc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_riz_reportprc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
