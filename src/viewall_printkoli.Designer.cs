namespace CYVELIN
{
    partial class viewall_printkoli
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb1 = new Janus.Windows.EditControls.UIRadioButton();
            this.rb2 = new Janus.Windows.EditControls.UIRadioButton();
            this.rb3 = new Janus.Windows.EditControls.UIRadioButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.rb1);
            this.uiGroupBox1.Controls.Add(this.rb2);
            this.uiGroupBox1.Controls.Add(this.rb3);
            this.uiGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.uiGroupBox1.Size = new System.Drawing.Size(300, 120);
            this.uiGroupBox1.Text = "نوع چاپ كلي";
            this.uiGroupBox1.Name = "uiGroupBox1";
            // 
            // rb1
            // 
            this.rb1.Location = new System.Drawing.Point(20, 24);
            this.rb1.Size = new System.Drawing.Size(260, 22);
            this.rb1.Text = "چاپ كامل با ريز كالاها";
            this.rb1.Checked = true;
            this.rb1.TabIndex = 0;
            this.rb1.Name = "rb1";
            this.rb1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // rb2
            // 
            this.rb2.Location = new System.Drawing.Point(20, 52);
            this.rb2.Size = new System.Drawing.Size(260, 22);
            this.rb2.Text = "چاپ بدون ريز كالاها";
            this.rb2.TabIndex = 1;
            this.rb2.Name = "rb2";
            this.rb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // rb3
            // 
            this.rb3.Location = new System.Drawing.Point(20, 80);
            this.rb3.Size = new System.Drawing.Size(260, 22);
            this.rb3.Text = "چاپ با جمع تعداد كالاها";
            this.rb3.TabIndex = 2;
            this.rb3.Name = "rb3";
            this.rb3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(212, 136);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "تاييد";
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(106, 136);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "انصراف";
            this.bt_exit.TabIndex = 4;
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // viewall_printkoli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 180);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "viewall_printkoli";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ كلي حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewall_printkoli_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewall_printkoli_FormClosed);
            this.Load += new System.EventHandler(this.viewall_printkoli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewall_printkoli_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton rb1;
        private Janus.Windows.EditControls.UIRadioButton rb2;
        private Janus.Windows.EditControls.UIRadioButton rb3;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
