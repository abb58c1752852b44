namespace CYVELIN
{
    partial class tolid_getnumb_auto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tb_namkala = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_numbkala = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // tb_namkala
            // 
            this.tb_namkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_namkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_namkala.Location = new System.Drawing.Point(12, 12);
            this.tb_namkala.Name = "tb_namkala";
            this.tb_namkala.ReadOnly = true;
            this.tb_namkala.Size = new System.Drawing.Size(200, 21);
            this.tb_namkala.TabIndex = 0;
            this.tb_namkala.TabStop = false;
            this.tb_namkala.Tag = "label4,in";
            this.tb_namkala.Enter += new System.EventHandler(this.tb_namkala_Enter);
            this.tb_namkala.Leave += new System.EventHandler(this.tb_namkala_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(240, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "نام کالا:";
            // 
            // tb_numbkala
            // 
            this.tb_numbkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numbkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numbkala.Location = new System.Drawing.Point(12, 39);
            this.tb_numbkala.MaxLength = 19;
            this.tb_numbkala.Name = "tb_numbkala";
            this.tb_numbkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numbkala.Size = new System.Drawing.Size(200, 21);
            this.tb_numbkala.TabIndex = 1;
            this.tb_numbkala.Tag = "label1,in";
            this.tb_numbkala.Text = "0";
            this.tb_numbkala.TextChanged += new System.EventHandler(this.tb_numbkala_TextChanged);
            this.tb_numbkala.Enter += new System.EventHandler(this.tb_numbkala_Enter);
            this.tb_numbkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numbkala_KeyDown);
            this.tb_numbkala.Leave += new System.EventHandler(this.tb_numbkala_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(240, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "تعداد:";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(226, 72);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "ac";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(160, 72);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tolid_getnumb_auto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 142);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_namkala);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tolid_getnumb_auto";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مواد اولیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumb_auto_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tolid_getnumb_auto_FormClosed);
            this.Load += new System.EventHandler(this.tolid_getnumb_auto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumb_auto_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
