namespace CYVELIN
{
    partial class frmkala_nosood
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
            this.dg_kala_nosood = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_nosood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_kala_nosood
            // 
            this.dg_kala_nosood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kala_nosood.Size = new System.Drawing.Size(700, 380);
            this.dg_kala_nosood.TabIndex = 0;
            this.dg_kala_nosood.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_nosood.GroupByBoxVisible = false;
            this.dg_kala_nosood.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_nosood.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kala_nosood.Name = "dg_kala_nosood";
            this.dg_kala_nosood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_nosood_KeyDown);
            this.dg_kala_nosood.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_nosood_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_send);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(700, 52);
            this.panel1.Name = "panel1";
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(588, 10);
            this.btn_send.Size = new System.Drawing.Size(100, 33);
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Name = "btn_send";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(482, 10);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frmkala_nosood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 432);
            this.Controls.Add(this.dg_kala_nosood);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmkala_nosood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالاهایی که سود آنها محاسبه نشده است";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmkala_nosood_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmkala_nosood_FormClosed);
            this.Load += new System.EventHandler(this.frmkala_nosood_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmkala_nosood_KeyDown);
            this.Shown += new System.EventHandler(this.frmkala_nosood_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_nosood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_kala_nosood;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
