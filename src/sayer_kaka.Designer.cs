namespace CYVELIN
{
    partial class sayer_kaka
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_kala_nam = new System.Windows.Forms.TextBox();
            this.tb_item1 = new System.Windows.Forms.TextBox();
            this.tb_item2 = new System.Windows.Forms.TextBox();
            this.tb_item3 = new System.Windows.Forms.TextBox();
            this.tb_item4 = new System.Windows.Forms.TextBox();
            this.tb_item5 = new System.Windows.Forms.TextBox();
            this.bt_enseraf_prc = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(520, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کالا";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(518, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "آیتم یک";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(522, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "آیتم دو";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(514, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "آیتم سه";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(510, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "آیتم چهار";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(518, 245);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "آیتم پنج";
            // 
            // tb_kala_nam
            // 
            this.tb_kala_nam.Enabled = false;
            this.tb_kala_nam.Location = new System.Drawing.Point(61, 21);
            this.tb_kala_nam.Name = "tb_kala_nam";
            this.tb_kala_nam.Size = new System.Drawing.Size(395, 22);
            this.tb_kala_nam.TabIndex = 7;
            // 
            // tb_item1
            // 
            this.tb_item1.Location = new System.Drawing.Point(61, 65);
            this.tb_item1.Name = "tb_item1";
            this.tb_item1.Size = new System.Drawing.Size(395, 22);
            this.tb_item1.TabIndex = 0;
            // 
            // tb_item2
            // 
            this.tb_item2.Location = new System.Drawing.Point(61, 109);
            this.tb_item2.Name = "tb_item2";
            this.tb_item2.Size = new System.Drawing.Size(395, 22);
            this.tb_item2.TabIndex = 1;
            // 
            // tb_item3
            // 
            this.tb_item3.Location = new System.Drawing.Point(61, 153);
            this.tb_item3.Name = "tb_item3";
            this.tb_item3.Size = new System.Drawing.Size(395, 22);
            this.tb_item3.TabIndex = 2;
            // 
            // tb_item4
            // 
            this.tb_item4.Location = new System.Drawing.Point(61, 197);
            this.tb_item4.Name = "tb_item4";
            this.tb_item4.Size = new System.Drawing.Size(395, 22);
            this.tb_item4.TabIndex = 3;
            // 
            // tb_item5
            // 
            this.tb_item5.Location = new System.Drawing.Point(61, 241);
            this.tb_item5.Name = "tb_item5";
            this.tb_item5.Size = new System.Drawing.Size(395, 22);
            this.tb_item5.TabIndex = 4;
            // 
            // bt_enseraf_prc
            // 
            this.bt_enseraf_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf_prc.Location = new System.Drawing.Point(500, 278);
            this.bt_enseraf_prc.Name = "bt_enseraf_prc";
            this.bt_enseraf_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_prc.ShowFocusRectangle = false;
            this.bt_enseraf_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_prc.TabIndex = 5;
            this.bt_enseraf_prc.Tag = "sa";
            this.bt_enseraf_prc.Text = "ثبت";
            this.bt_enseraf_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_prc.Click += new System.EventHandler(this.bt_enseraf_prc_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(439, 278);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // sayer_kaka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 350);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_enseraf_prc);
            this.Controls.Add(this.tb_item5);
            this.Controls.Add(this.tb_item4);
            this.Controls.Add(this.tb_item3);
            this.Controls.Add(this.tb_item2);
            this.Controls.Add(this.tb_item1);
            this.Controls.Add(this.tb_kala_nam);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "sayer_kaka";
            this.Text = "سایر اطلاعات کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sayer_kaka_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sayer_kaka_FormClosed);
            this.Load += new System.EventHandler(this.sayer_kaka_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_kala_nam;
        private System.Windows.Forms.TextBox tb_item1;
        private System.Windows.Forms.TextBox tb_item2;
        private System.Windows.Forms.TextBox tb_item3;
        private System.Windows.Forms.TextBox tb_item4;
        private System.Windows.Forms.TextBox tb_item5;
        private Janus.Windows.EditControls.UIButton bt_enseraf_prc;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
