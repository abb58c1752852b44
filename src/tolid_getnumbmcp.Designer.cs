namespace CYVELIN
{
    partial class tolid_getnumbmcp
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
            this.tb_numbkala = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_namkala = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_per = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.cb_box1 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_auto = new System.Windows.Forms.RadioButton();
            this.rb_add = new System.Windows.Forms.RadioButton();
            this.tb_per_w = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_numb2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_bach = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_numbkala
            // 
            this.tb_numbkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_numbkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numbkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numbkala.Location = new System.Drawing.Point(15, 46);
            this.tb_numbkala.MaxLength = 21;
            this.tb_numbkala.Name = "tb_numbkala";
            this.tb_numbkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numbkala.Size = new System.Drawing.Size(258, 21);
            this.tb_numbkala.TabIndex = 1;
            this.tb_numbkala.Tag = "label1,in";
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
            this.label1.Location = new System.Drawing.Point(280, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "تعداد تولید شده:(فقط جزء)";
            // 
            // tb_namkala
            // 
            this.tb_namkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_namkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_namkala.Location = new System.Drawing.Point(16, 14);
            this.tb_namkala.Name = "tb_namkala";
            this.tb_namkala.ReadOnly = true;
            this.tb_namkala.Size = new System.Drawing.Size(257, 21);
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
            this.label4.Location = new System.Drawing.Point(376, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "نام کالا:";
            // 
            // tb_per
            // 
            this.tb_per.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per.Enabled = false;
            this.tb_per.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_per.Location = new System.Drawing.Point(15, 162);
            this.tb_per.MaxLength = 9;
            this.tb_per.Name = "tb_per";
            this.tb_per.Size = new System.Drawing.Size(258, 21);
            this.tb_per.TabIndex = 2;
            this.tb_per.Tag = "label2,in";
            this.tb_per.Text = "100";
            this.tb_per.Visible = false;
            this.tb_per.Enter += new System.EventHandler(this.tb_per_Enter);
            this.tb_per.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_KeyDown);
            this.tb_per.Leave += new System.EventHandler(this.tb_per_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(115, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "درصد قیمت از قیمت کل:";
            this.label2.Visible = false;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // tb_price
            // 
            this.tb_price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_price.Enabled = false;
            this.tb_price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_price.Location = new System.Drawing.Point(15, 194);
            this.tb_price.MaxLength = 21;
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(258, 21);
            this.tb_price.TabIndex = 3;
            this.tb_price.Tag = "label2,in";
            this.tb_price.Text = "0";
            this.tb_price.Visible = false;
            this.tb_price.TextChanged += new System.EventHandler(this.tb_price_TextChanged);
            this.tb_price.Enter += new System.EventHandler(this.tb_price_Enter);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            this.tb_price.Leave += new System.EventHandler(this.tb_price_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(181, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "قیمت ثابت:";
            this.label3.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(359, 141);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(70, 65);
            this.button1.TabIndex = 4;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(289, 141);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(70, 65);
            this.button2.TabIndex = 5;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cb_box1
            // 
            this.cb_box1.AutoSize = true;
            this.cb_box1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cb_box1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_box1.Location = new System.Drawing.Point(15, 181);
            this.cb_box1.Name = "cb_box1";
            this.cb_box1.Size = new System.Drawing.Size(118, 18);
            this.cb_box1.TabIndex = 5;
            this.cb_box1.Text = "اعمال سایر هزینها";
            this.cb_box1.UseVisualStyleBackColor = true;
            this.cb_box1.Visible = false;
            this.cb_box1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_box1_KeyDown);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox6.Controls.Add(this.rb_auto);
            this.uiGroupBox6.Controls.Add(this.rb_add);
            this.uiGroupBox6.Enabled = false;
            this.uiGroupBox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiGroupBox6.Location = new System.Drawing.Point(163, 170);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(49, 29);
            this.uiGroupBox6.TabIndex = 4;
            this.uiGroupBox6.Text = "محاسبات اتوماتیک";
            this.uiGroupBox6.Visible = false;
            // 
            // rb_auto
            // 
            this.rb_auto.AutoSize = true;
            this.rb_auto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_auto.Location = new System.Drawing.Point(73, 25);
            this.rb_auto.Name = "rb_auto";
            this.rb_auto.Size = new System.Drawing.Size(146, 19);
            this.rb_auto.TabIndex = 0;
            this.rb_auto.TabStop = true;
            this.rb_auto.Text = "محاسبه اتوماتیک درصد";
            this.rb_auto.UseVisualStyleBackColor = true;
            // 
            // rb_add
            // 
            this.rb_add.AutoSize = true;
            this.rb_add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_add.Location = new System.Drawing.Point(50, 66);
            this.rb_add.Name = "rb_add";
            this.rb_add.Size = new System.Drawing.Size(167, 19);
            this.rb_add.TabIndex = 1;
            this.rb_add.TabStop = true;
            this.rb_add.Text = "اضافه کردن وزن باقی مانده";
            this.rb_add.UseVisualStyleBackColor = true;
            // 
            // tb_per_w
            // 
            this.tb_per_w.BackColor = System.Drawing.SystemColors.Window;
            this.tb_per_w.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per_w.Enabled = false;
            this.tb_per_w.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_per_w.Location = new System.Drawing.Point(221, 178);
            this.tb_per_w.MaxLength = 21;
            this.tb_per_w.Name = "tb_per_w";
            this.tb_per_w.ReadOnly = true;
            this.tb_per_w.Size = new System.Drawing.Size(51, 21);
            this.tb_per_w.TabIndex = 24;
            this.tb_per_w.TabStop = false;
            this.tb_per_w.Tag = "label1,in";
            this.tb_per_w.Text = "0";
            this.tb_per_w.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(151, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "درصد وزنی:";
            this.label5.Visible = false;
            // 
            // tb_numb2
            // 
            this.tb_numb2.BackColor = System.Drawing.SystemColors.Window;
            this.tb_numb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numb2.Location = new System.Drawing.Point(15, 76);
            this.tb_numb2.MaxLength = 21;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numb2.Size = new System.Drawing.Size(258, 21);
            this.tb_numb2.TabIndex = 2;
            this.tb_numb2.Tag = "label1,in";
            this.tb_numb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(364, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 14);
            this.label6.TabIndex = 26;
            this.label6.Text = "تعداد دوم:";
            // 
            // tb_bach
            // 
            this.tb_bach.BackColor = System.Drawing.SystemColors.Window;
            this.tb_bach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bach.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_bach.Location = new System.Drawing.Point(16, 107);
            this.tb_bach.MaxLength = 21;
            this.tb_bach.Name = "tb_bach";
            this.tb_bach.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_bach.Size = new System.Drawing.Size(258, 21);
            this.tb_bach.TabIndex = 3;
            this.tb_bach.Tag = "label1,in";
            this.tb_bach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bach_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(374, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 14);
            this.label7.TabIndex = 28;
            this.label7.Text = "بچ نامبر:";
            // 
            // tolid_getnumbmcp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(441, 228);
            this.Controls.Add(this.tb_bach);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_numb2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_per_w);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.uiGroupBox6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cb_box1);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_per);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_namkala);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tolid_getnumbmcp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالای بدست آمده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumbm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tolid_getnumbm_FormClosed);
            this.Load += new System.EventHandler(this.tolid_getnumbm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumbm_KeyDown);
            this.Resize += new System.EventHandler(this.tolid_getnumbm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_per;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_price;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.CheckBox cb_box1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.RadioButton rb_auto;
        private System.Windows.Forms.RadioButton rb_add;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_per_w;
        private System.Windows.Forms.TextBox tb_numb2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_bach;
        private System.Windows.Forms.Label label7;
    }
}
