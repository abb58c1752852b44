namespace CYVELIN
{
    partial class new_combo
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
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_nam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_nam.Location = new System.Drawing.Point(0, 0);
            this.tb_nam.Margin = new System.Windows.Forms.Padding(0);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_nam.Size = new System.Drawing.Size(150, 20);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.ButtonClick += new System.EventHandler(this.tb_nam_ButtonClick);
            this.tb_nam.TextChanged += new System.EventHandler(this.tb_nam_TextChanged);
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nam_KeyDown);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // new_combo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_nam);
            this.Name = "new_combo";
            this.Size = new System.Drawing.Size(150, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
    }
}
