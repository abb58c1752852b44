namespace CYVELIN
{
    partial class tolid_getnumb_edit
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
            this.tb_namkala = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_numbkala = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.tb_namkala.Size = new System.Drawing.Size(157, 21);
            this.tb_namkala.TabIndex = 11;
            this.tb_namkala.TabStop = false;
            this.tb_namkala.Tag = "label4,in";
            this.tb_namkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_namkala_KeyDown);
            this.tb_namkala.Leave += new System.EventHandler(this.tb_namkala_Leave);
            this.tb_namkala.Enter += new System.EventHandler(this.tb_namkala_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(182, 19);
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
            this.tb_numbkala.Size = new System.Drawing.Size(158, 21);
            this.tb_numbkala.TabIndex = 0;
            this.tb_numbkala.Tag = "label1,in";
            this.tb_numbkala.TextChanged += new System.EventHandler(this.tb_numbkala_TextChanged);
            this.tb_numbkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tb_numbkala.Leave += new System.EventHandler(this.tb_numbkala_Leave);
            this.tb_numbkala.Enter += new System.EventHandler(this.tb_numbkala_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(205, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "تعداد:(فقط جزء)";
            // 
            // tolid_getnumb_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(307, 71);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_namkala);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tolid_getnumb_edit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مواد اولیه";
            this.Load += new System.EventHandler(this.tolid_getnumb_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tolid_getnumb_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumb_FormClosing);
            this.Resize += new System.EventHandler(this.tolid_getnumb_edit_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumb_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
    }
}
