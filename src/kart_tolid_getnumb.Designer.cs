namespace CYVELIN
{
    partial class kart_tolid_getnumb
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
            this.tb_price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tol = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_arz = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_tadad = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_serial = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tb_namkala
            // 
            this.tb_namkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_namkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_namkala.Location = new System.Drawing.Point(12, 16);
            this.tb_namkala.Name = "tb_namkala";
            this.tb_namkala.ReadOnly = true;
            this.tb_namkala.Size = new System.Drawing.Size(202, 21);
            this.tb_namkala.TabIndex = 0;
            this.tb_namkala.TabStop = false;
            this.tb_namkala.Tag = "label4,in";
            this.tb_namkala.Enter += new System.EventHandler(this.tb_namkala_Enter);
            this.tb_namkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_namkala_KeyDown);
            this.tb_namkala.Leave += new System.EventHandler(this.tb_namkala_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(227, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "نام کالا:";
            // 
            // tb_numbkala
            // 
            this.tb_numbkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numbkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numbkala.Location = new System.Drawing.Point(99, 56);
            this.tb_numbkala.MaxLength = 19;
            this.tb_numbkala.Name = "tb_numbkala";
            this.tb_numbkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numbkala.Size = new System.Drawing.Size(115, 21);
            this.tb_numbkala.TabIndex = 0;
            this.tb_numbkala.Tag = "label1,in";
            this.tb_numbkala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_numbkala.TextChanged += new System.EventHandler(this.tb_numbkala_TextChanged);
            this.tb_numbkala.Enter += new System.EventHandler(this.tb_numbkala_Enter);
            this.tb_numbkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tb_numbkala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_numbkala_KeyPress);
            this.tb_numbkala.Leave += new System.EventHandler(this.tb_numbkala_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(237, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "تعداد:";
            // 
            // tb_price
            // 
            this.tb_price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_price.Location = new System.Drawing.Point(5, 51);
            this.tb_price.MaxLength = 15;
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(40, 21);
            this.tb_price.TabIndex = 5;
            this.tb_price.Tag = "label1,in";
            this.tb_price.Text = "0";
            this.tb_price.Visible = false;
            this.tb_price.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tb_price.Enter += new System.EventHandler(this.tb_price_Enter);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(22, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "0";
            this.label2.Visible = false;
            // 
            // tb_tol
            // 
            this.tb_tol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tol.Location = new System.Drawing.Point(19, 55);
            this.tb_tol.MaxLength = 12;
            this.tb_tol.Name = "tb_tol";
            this.tb_tol.Size = new System.Drawing.Size(33, 21);
            this.tb_tol.TabIndex = 0;
            this.tb_tol.Tag = "label1,in";
            this.tb_tol.Text = "0";
            this.tb_tol.Visible = false;
            this.tb_tol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tol_KeyDown);
            this.tb_tol.Leave += new System.EventHandler(this.tb_tol_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "طول";
            this.label3.Visible = false;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // tb_arz
            // 
            this.tb_arz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_arz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_arz.Location = new System.Drawing.Point(12, 43);
            this.tb_arz.MaxLength = 12;
            this.tb_arz.Name = "tb_arz";
            this.tb_arz.Size = new System.Drawing.Size(33, 21);
            this.tb_arz.TabIndex = 1;
            this.tb_arz.Tag = "label1,in";
            this.tb_arz.Text = "0";
            this.tb_arz.Visible = false;
            this.tb_arz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_arz_KeyDown);
            this.tb_arz.Leave += new System.EventHandler(this.tb_arz_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(22, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 14);
            this.label5.TabIndex = 20;
            this.label5.Text = "عرض";
            this.label5.Visible = false;
            // 
            // tb_tadad
            // 
            this.tb_tadad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tadad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tadad.Location = new System.Drawing.Point(12, 43);
            this.tb_tadad.MaxLength = 12;
            this.tb_tadad.Name = "tb_tadad";
            this.tb_tadad.Size = new System.Drawing.Size(33, 21);
            this.tb_tadad.TabIndex = 2;
            this.tb_tadad.Tag = "label1,in";
            this.tb_tadad.Text = "0";
            this.tb_tadad.Visible = false;
            this.tb_tadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tadad_KeyDown);
            this.tb_tadad.Leave += new System.EventHandler(this.textBox4_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(19, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "تعداد:";
            this.label6.Visible = false;
            // 
            // tb_dat
            // 
            this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_dat.Location = new System.Drawing.Point(99, 83);
            this.tb_dat.MaxLength = 19;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_dat.Size = new System.Drawing.Size(115, 21);
            this.tb_dat.TabIndex = 1;
            this.tb_dat.Tag = "label1,in";
            this.tb_dat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_dat_Layout);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(240, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 14);
            this.label7.TabIndex = 24;
            this.label7.Text = "تاریخ:";
            // 
            // tb_serial
            // 
            this.tb_serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_serial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_serial.Location = new System.Drawing.Point(99, 110);
            this.tb_serial.MaxLength = 19;
            this.tb_serial.Name = "tb_serial";
            this.tb_serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_serial.Size = new System.Drawing.Size(115, 21);
            this.tb_serial.TabIndex = 2;
            this.tb_serial.Tag = "label1,in";
            this.tb_serial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_serial.Enter += new System.EventHandler(this.tb_serial_Enter);
            this.tb_serial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown_3);
            this.tb_serial.Leave += new System.EventHandler(this.tb_serial_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(230, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "سریال:";
            // 
            // kart_tolid_getnumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(304, 166);
            this.Controls.Add(this.tb_serial);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_tadad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_arz);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_tol);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_namkala);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kart_tolid_getnumb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مواد اولیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumb_FormClosing);
            this.Load += new System.EventHandler(this.tolid_getnumb_Load);
            this.Shown += new System.EventHandler(this.kart_tolid_getnumb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumb_KeyDown);
            this.Resize += new System.EventHandler(this.kart_tolid_getnumb_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_price;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_tol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_arz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_tadad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_serial;
        private System.Windows.Forms.Label label8;
    }
}
