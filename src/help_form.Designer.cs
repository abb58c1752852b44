namespace CYVELIN
{
    partial class help_form
    {
        private System.Windows.Forms.HelpProvider helpProvider1;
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
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "C:\\Program Files\\cyvelin\\help.chm";
            // 
            // help_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 352);
            this.Name = "help_form";
            this.Text = "help_form";
            this.Load += new System.EventHandler(this.help_form_Load);
            this.Resize += new System.EventHandler(this.help_form_Resize);
            this.ResumeLayout(false);
        }
    }
}
