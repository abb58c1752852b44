namespace CYVELIN
{
    partial class show_copy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_step1 = new System.Windows.Forms.Label();
            this.lbl_step2 = new System.Windows.Forms.Label();
            this.lbl_step3 = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_step1
            // 
            this.lbl_step1.Location = new System.Drawing.Point(12, 12);
            this.lbl_step1.Name = "lbl_step1";
            this.lbl_step1.Size = new System.Drawing.Size(396, 25);
            this.lbl_step1.TabIndex = 0;
            this.lbl_step1.Tag = "آماده سازی دوره موازی";
            this.lbl_step1.Text = "آماده سازی دوره موازی";
            // 
            // lbl_step2
            // 
            this.lbl_step2.Location = new System.Drawing.Point(12, 40);
            this.lbl_step2.Name = "lbl_step2";
            this.lbl_step2.Size = new System.Drawing.Size(396, 25);
            this.lbl_step2.TabIndex = 1;
            this.lbl_step2.Tag = "کپی کالاها و حسابها";
            this.lbl_step2.Text = "کپی کالاها و حسابها";
            // 
            // lbl_step3
            // 
            this.lbl_step3.Location = new System.Drawing.Point(12, 68);
            this.lbl_step3.Name = "lbl_step3";
            this.lbl_step3.Size = new System.Drawing.Size(396, 25);
            this.lbl_step3.TabIndex = 2;
            this.lbl_step3.Tag = "کپی اسناد";
            this.lbl_step3.Text = "کپی اسناد";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(12, 100);
            this.pb.MarqueeAnimationSpeed = 30;
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(396, 23);
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pb.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // show_copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 135);
            this.ControlBox = false;
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lbl_step3);
            this.Controls.Add(this.lbl_step2);
            this.Controls.Add(this.lbl_step1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "show_copy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کپی اسناد به دوره موازی";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.show_copy_FormClosing);
            this.Load += new System.EventHandler(this.show_copy_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_step1;
        private System.Windows.Forms.Label lbl_step2;
        private System.Windows.Forms.Label lbl_step3;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Timer timer1;
    }
}
