namespace CYVELIN
{
    partial class numb_anbargardani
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
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mojodi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_pric1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_pric = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(6, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(268, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(135, 179);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(140, 25);
            this.tb_tedad.TabIndex = 6;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown_1);
            this.tb_tedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave_1);
            // 
            // tb_vahed
            // 
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(7, 51);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(268, 25);
            this.tb_vahed.TabIndex = 1;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_mojodi
            // 
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(7, 115);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(268, 25);
            this.tb_mojodi.TabIndex = 3;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Tag = "label5,in";
            this.tb_mojodi.Text = " ";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mojodi.Enter += new System.EventHandler(this.tb_mojodi_Enter);
            this.tb_mojodi.Leave += new System.EventHandler(this.tb_mojodi_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(7, 83);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(268, 25);
            this.tb_tedadvahed.TabIndex = 2;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,in";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(366, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد شمارش شده:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "موجودي:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(314, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_stut
            // 
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_stut.Location = new System.Drawing.Point(11, 212);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(20, 20);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_pric1);
            this.g1.Controls.Add(this.tb_tedad1);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_pric);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.tb_mojodi);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(12, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(402, 217);
            this.g1.TabIndex = 20;
            this.g1.Text = "اطلاعات کالا";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // tb_pric1
            // 
            this.tb_pric1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_pric1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pric1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_pric1.Location = new System.Drawing.Point(7, 147);
            this.tb_pric1.MaxLength = 19;
            this.tb_pric1.Name = "tb_pric1";
            this.tb_pric1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_pric1.Size = new System.Drawing.Size(122, 25);
            this.tb_pric1.TabIndex = 5;
            this.tb_pric1.Tag = "label2,in";
            this.tb_pric1.Text = "0";
            this.tb_pric1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_pric1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pric1.TextChanged += new System.EventHandler(this.tb_pric1_TextChanged);
            this.tb_pric1.Enter += new System.EventHandler(this.tb_pric1_Enter);
            this.tb_pric1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
            this.tb_pric1.Leave += new System.EventHandler(this.tb_pric1_Leave);
            // 
            // tb_tedad1
            // 
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(7, 179);
            this.tb_tedad1.MaxLength = 12;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(122, 25);
            this.tb_tedad1.TabIndex = 7;
            this.tb_tedad1.Tag = "label2,in";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
            this.tb_tedad1.Enter += new System.EventHandler(this.tb_tedad1_Enter);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
            this.tb_tedad1.Leave += new System.EventHandler(this.tb_tedad1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "آخرین خرید:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tb_pric
            // 
            this.tb_pric.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pric.Enabled = false;
            this.tb_pric.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_pric.Location = new System.Drawing.Point(135, 147);
            this.tb_pric.MaxLength = 19;
            this.tb_pric.Name = "tb_pric";
            this.tb_pric.ReadOnly = true;
            this.tb_pric.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_pric.Size = new System.Drawing.Size(140, 25);
            this.tb_pric.TabIndex = 4;
            this.tb_pric.Tag = "label2,in";
            this.tb_pric.Text = "0";
            this.tb_pric.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_pric.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pric.TextChanged += new System.EventHandler(this.tb_pric_TextChanged);
            this.tb_pric.Enter += new System.EventHandler(this.tb_pric_Enter);
            this.tb_pric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pric_KeyDown);
            this.tb_pric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pric_KeyPress);
            this.tb_pric.Leave += new System.EventHandler(this.tb_pric_Leave);
            // 
            // numb_anbargardani
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 226);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.tb_stut);
            this.Name = "numb_anbargardani";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_havale_FormClosing);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_anbargardani_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pric;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pric1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
    }
}
