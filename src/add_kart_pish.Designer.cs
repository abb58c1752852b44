namespace CYVELIN
{
    partial class add_kart_pish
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
            this.label1 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 20);
            this.label1.Text = "عنوان:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // tb_nam
            // 
            this.tb_nam.Location = new System.Drawing.Point(20, 16);
            this.tb_nam.Size = new System.Drawing.Size(270, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Enter += new System.EventHandler(this.box_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.box_Leave);
            this.tb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 52);
            this.label2.Text = "تاريخ:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // tb_date
            // 
            this.tb_date.Location = new System.Drawing.Point(190, 48);
            this.tb_date.Size = new System.Drawing.Size(100, 22);
            this.tb_date.TabIndex = 1;
            this.tb_date.Name = "tb_date";
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(190, 84);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(84, 84);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.TabIndex = 3;
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // add_kart_pish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "add_kart_pish";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیش فاکتور کارت تولید جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.add_kart_pish_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.add_kart_pish_FormClosed);
            this.Load += new System.EventHandler(this.add_kart_pish_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.add_kart_pish_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
