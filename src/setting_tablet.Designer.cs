namespace CYVELIN
{
    partial class setting_tablet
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
            this.chb1 = new System.Windows.Forms.CheckBox();
            this.chb2 = new System.Windows.Forms.CheckBox();
            this.chb3 = new System.Windows.Forms.CheckBox();
            this.chb4 = new System.Windows.Forms.CheckBox();
            this.chb5 = new System.Windows.Forms.CheckBox();
            this.chb6 = new System.Windows.Forms.CheckBox();
            this.chb7 = new System.Windows.Forms.CheckBox();
            this.chb8 = new System.Windows.Forms.CheckBox();
            this.chb9 = new System.Windows.Forms.CheckBox();
            this.chb10 = new System.Windows.Forms.CheckBox();
            this.chb11 = new System.Windows.Forms.CheckBox();
            this.chb12 = new System.Windows.Forms.CheckBox();
            this.chb13 = new System.Windows.Forms.CheckBox();
            this.chb14 = new System.Windows.Forms.CheckBox();
            this.chb15 = new System.Windows.Forms.CheckBox();
            this.chb16 = new System.Windows.Forms.CheckBox();
            this.chb17 = new System.Windows.Forms.CheckBox();
            this.chb18 = new System.Windows.Forms.CheckBox();
            this.chb19 = new System.Windows.Forms.CheckBox();
            this.chb20 = new System.Windows.Forms.CheckBox();
            this.bt_sabt_prc = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf_prc = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chb1
            // 
            this.chb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb1.AutoSize = true;
            this.chb1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb1.Location = new System.Drawing.Point(640, 42);
            this.chb1.Name = "chb1";
            this.chb1.Size = new System.Drawing.Size(119, 18);
            this.chb1.TabIndex = 0;
            this.chb1.Text = "امکان فروش منفی";
            this.chb1.UseVisualStyleBackColor = true;
            // 
            // chb2
            // 
            this.chb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb2.AutoSize = true;
            this.chb2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb2.Location = new System.Drawing.Point(584, 82);
            this.chb2.Name = "chb2";
            this.chb2.Size = new System.Drawing.Size(175, 18);
            this.chb2.TabIndex = 1;
            this.chb2.Text = "امکان تغییر قیمت توسط ویزیتور";
            this.chb2.UseVisualStyleBackColor = true;
            // 
            // chb3
            // 
            this.chb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb3.AutoSize = true;
            this.chb3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb3.Location = new System.Drawing.Point(619, 122);
            this.chb3.Name = "chb3";
            this.chb3.Size = new System.Drawing.Size(140, 18);
            this.chb3.TabIndex = 2;
            this.chb3.Text = "مشاهده تعداد کل وجز";
            this.chb3.UseVisualStyleBackColor = true;
            // 
            // chb4
            // 
            this.chb4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb4.AutoSize = true;
            this.chb4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb4.Location = new System.Drawing.Point(537, 162);
            this.chb4.Name = "chb4";
            this.chb4.Size = new System.Drawing.Size(222, 18);
            this.chb4.TabIndex = 3;
            this.chb4.Tag = "";
            this.chb4.Text = "نشان دادن کالا با موجودی صفر و منفی";
            this.chb4.UseVisualStyleBackColor = true;
            // 
            // chb5
            // 
            this.chb5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb5.AutoSize = true;
            this.chb5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb5.Location = new System.Drawing.Point(522, 202);
            this.chb5.Name = "chb5";
            this.chb5.Size = new System.Drawing.Size(237, 18);
            this.chb5.TabIndex = 4;
            this.chb5.Text = "پاک کردن کل اطلاعات در زمان بروز رسانی";
            this.chb5.UseVisualStyleBackColor = true;
            // 
            // chb6
            // 
            this.chb6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb6.AutoSize = true;
            this.chb6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb6.Location = new System.Drawing.Point(529, 242);
            this.chb6.Name = "chb6";
            this.chb6.Size = new System.Drawing.Size(230, 18);
            this.chb6.TabIndex = 5;
            this.chb6.Text = "فعال سازی دریافت اطلاعات جی پی اس";
            this.chb6.UseVisualStyleBackColor = true;
            // 
            // chb7
            // 
            this.chb7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb7.AutoSize = true;
            this.chb7.ForeColor = System.Drawing.Color.Blue;
            this.chb7.Location = new System.Drawing.Point(709, 282);
            this.chb7.Name = "chb7";
            this.chb7.Size = new System.Drawing.Size(50, 18);
            this.chb7.TabIndex = 6;
            this.chb7.Text = "رزرو7";
            this.chb7.UseVisualStyleBackColor = true;
            // 
            // chb8
            // 
            this.chb8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb8.AutoSize = true;
            this.chb8.ForeColor = System.Drawing.Color.Blue;
            this.chb8.Location = new System.Drawing.Point(709, 322);
            this.chb8.Name = "chb8";
            this.chb8.Size = new System.Drawing.Size(50, 18);
            this.chb8.TabIndex = 7;
            this.chb8.Text = "رزرو8";
            this.chb8.UseVisualStyleBackColor = true;
            // 
            // chb9
            // 
            this.chb9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb9.AutoSize = true;
            this.chb9.ForeColor = System.Drawing.Color.Blue;
            this.chb9.Location = new System.Drawing.Point(709, 362);
            this.chb9.Name = "chb9";
            this.chb9.Size = new System.Drawing.Size(50, 18);
            this.chb9.TabIndex = 8;
            this.chb9.Text = "رزرو9";
            this.chb9.UseVisualStyleBackColor = true;
            // 
            // chb10
            // 
            this.chb10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb10.AutoSize = true;
            this.chb10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb10.Location = new System.Drawing.Point(550, 402);
            this.chb10.Name = "chb10";
            this.chb10.Size = new System.Drawing.Size(209, 18);
            this.chb10.TabIndex = 9;
            this.chb10.Text = "فعال سازی محدود کردن مکان ویزیتور";
            this.chb10.UseVisualStyleBackColor = true;
            // 
            // chb11
            // 
            this.chb11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb11.AutoSize = true;
            this.chb11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb11.Location = new System.Drawing.Point(252, 42);
            this.chb11.Name = "chb11";
            this.chb11.Size = new System.Drawing.Size(206, 18);
            this.chb11.TabIndex = 10;
            this.chb11.Text = "امکان ثبت درصد تخفیف توسط ویزیتور";
            this.chb11.UseVisualStyleBackColor = true;
            // 
            // chb12
            // 
            this.chb12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb12.AutoSize = true;
            this.chb12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb12.Location = new System.Drawing.Point(240, 82);
            this.chb12.Name = "chb12";
            this.chb12.Size = new System.Drawing.Size(218, 18);
            this.chb12.TabIndex = 11;
            this.chb12.Text = "امکان ثبت کالا در فاکتور بیش از یک بار ";
            this.chb12.UseVisualStyleBackColor = true;
            // 
            // chb13
            // 
            this.chb13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb13.AutoSize = true;
            this.chb13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb13.Location = new System.Drawing.Point(180, 122);
            this.chb13.Name = "chb13";
            this.chb13.Size = new System.Drawing.Size(278, 18);
            this.chb13.TabIndex = 12;
            this.chb13.Text = "ویزیتور تنها کالاهای مشخص شده را می تواند ببیند";
            this.chb13.UseVisualStyleBackColor = true;
            // 
            // chb14
            // 
            this.chb14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb14.AutoSize = true;
            this.chb14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chb14.Location = new System.Drawing.Point(170, 162);
            this.chb14.Name = "chb14";
            this.chb14.Size = new System.Drawing.Size(288, 18);
            this.chb14.TabIndex = 13;
            this.chb14.Text = "ویزیتور تنها حسابهای مشخص شده را می تواند ببیند";
            this.chb14.UseVisualStyleBackColor = true;
            // 
            // chb15
            // 
            this.chb15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb15.AutoSize = true;
            this.chb15.ForeColor = System.Drawing.Color.Blue;
            this.chb15.Location = new System.Drawing.Point(401, 202);
            this.chb15.Name = "chb15";
            this.chb15.Size = new System.Drawing.Size(57, 18);
            this.chb15.TabIndex = 14;
            this.chb15.Text = "رزرو15";
            this.chb15.UseVisualStyleBackColor = true;
            // 
            // chb16
            // 
            this.chb16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb16.AutoSize = true;
            this.chb16.ForeColor = System.Drawing.Color.Blue;
            this.chb16.Location = new System.Drawing.Point(400, 242);
            this.chb16.Name = "chb16";
            this.chb16.Size = new System.Drawing.Size(58, 18);
            this.chb16.TabIndex = 15;
            this.chb16.Text = "روزو16";
            this.chb16.UseVisualStyleBackColor = true;
            // 
            // chb17
            // 
            this.chb17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb17.AutoSize = true;
            this.chb17.ForeColor = System.Drawing.Color.Blue;
            this.chb17.Location = new System.Drawing.Point(401, 282);
            this.chb17.Name = "chb17";
            this.chb17.Size = new System.Drawing.Size(57, 18);
            this.chb17.TabIndex = 16;
            this.chb17.Text = "رزور17";
            this.chb17.UseVisualStyleBackColor = true;
            // 
            // chb18
            // 
            this.chb18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb18.AutoSize = true;
            this.chb18.ForeColor = System.Drawing.Color.Blue;
            this.chb18.Location = new System.Drawing.Point(401, 322);
            this.chb18.Name = "chb18";
            this.chb18.Size = new System.Drawing.Size(57, 18);
            this.chb18.TabIndex = 17;
            this.chb18.Text = "رزرو18";
            this.chb18.UseVisualStyleBackColor = true;
            // 
            // chb19
            // 
            this.chb19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb19.AutoSize = true;
            this.chb19.ForeColor = System.Drawing.Color.Blue;
            this.chb19.Location = new System.Drawing.Point(401, 362);
            this.chb19.Name = "chb19";
            this.chb19.Size = new System.Drawing.Size(57, 18);
            this.chb19.TabIndex = 18;
            this.chb19.Text = "رزرو19";
            this.chb19.UseVisualStyleBackColor = true;
            // 
            // chb20
            // 
            this.chb20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb20.AutoSize = true;
            this.chb20.ForeColor = System.Drawing.Color.Blue;
            this.chb20.Location = new System.Drawing.Point(401, 402);
            this.chb20.Name = "chb20";
            this.chb20.Size = new System.Drawing.Size(57, 18);
            this.chb20.TabIndex = 19;
            this.chb20.Text = "رزرو20";
            this.chb20.UseVisualStyleBackColor = true;
            // 
            // bt_sabt_prc
            // 
            this.bt_sabt_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_prc.Location = new System.Drawing.Point(710, 472);
            this.bt_sabt_prc.Name = "bt_sabt_prc";
            this.bt_sabt_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_prc.ShowFocusRectangle = false;
            this.bt_sabt_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_prc.TabIndex = 20;
            this.bt_sabt_prc.Tag = "sa";
            this.bt_sabt_prc.Text = "ثبت ";
            this.bt_sabt_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt_prc.Click += new System.EventHandler(this.bt_sabt_prc_Click);
            // 
            // bt_enseraf_prc
            // 
            this.bt_enseraf_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf_prc.Location = new System.Drawing.Point(644, 472);
            this.bt_enseraf_prc.Name = "bt_enseraf_prc";
            this.bt_enseraf_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_prc.ShowFocusRectangle = false;
            this.bt_enseraf_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_prc.TabIndex = 21;
            this.bt_enseraf_prc.Tag = "ex";
            this.bt_enseraf_prc.Text = "خروج";
            this.bt_enseraf_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf_prc.Click += new System.EventHandler(this.bt_enseraf_prc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chb20);
            this.groupBox1.Controls.Add(this.chb19);
            this.groupBox1.Controls.Add(this.chb18);
            this.groupBox1.Controls.Add(this.chb17);
            this.groupBox1.Controls.Add(this.chb16);
            this.groupBox1.Controls.Add(this.chb15);
            this.groupBox1.Controls.Add(this.chb14);
            this.groupBox1.Controls.Add(this.chb13);
            this.groupBox1.Controls.Add(this.chb12);
            this.groupBox1.Controls.Add(this.chb11);
            this.groupBox1.Controls.Add(this.chb10);
            this.groupBox1.Controls.Add(this.chb9);
            this.groupBox1.Controls.Add(this.chb8);
            this.groupBox1.Controls.Add(this.chb7);
            this.groupBox1.Controls.Add(this.chb6);
            this.groupBox1.Controls.Add(this.chb5);
            this.groupBox1.Controls.Add(this.chb4);
            this.groupBox1.Controls.Add(this.chb3);
            this.groupBox1.Controls.Add(this.chb2);
            this.groupBox1.Controls.Add(this.chb1);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.groupBox1.Location = new System.Drawing.Point(4, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 438);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تغییر تنظیمات";
            // 
            // setting_tablet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_sabt_prc);
            this.Controls.Add(this.bt_enseraf_prc);
            this.Name = "setting_tablet";
            this.Text = "تنظیمات فروش آنلاین ویزیتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setting_tablet_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setting_tablet_FormClosed);
            this.Load += new System.EventHandler(this.setting_tablet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chb1;
        private System.Windows.Forms.CheckBox chb2;
        private System.Windows.Forms.CheckBox chb3;
        private System.Windows.Forms.CheckBox chb4;
        private System.Windows.Forms.CheckBox chb5;
        private System.Windows.Forms.CheckBox chb6;
        private System.Windows.Forms.CheckBox chb7;
        private System.Windows.Forms.CheckBox chb8;
        private System.Windows.Forms.CheckBox chb9;
        private System.Windows.Forms.CheckBox chb10;
        private System.Windows.Forms.CheckBox chb11;
        private System.Windows.Forms.CheckBox chb12;
        private System.Windows.Forms.CheckBox chb13;
        private System.Windows.Forms.CheckBox chb14;
        private System.Windows.Forms.CheckBox chb15;
        private System.Windows.Forms.CheckBox chb16;
        private System.Windows.Forms.CheckBox chb17;
        private System.Windows.Forms.CheckBox chb18;
        private System.Windows.Forms.CheckBox chb19;
        private System.Windows.Forms.CheckBox chb20;
        private Janus.Windows.EditControls.UIButton bt_sabt_prc;
        private Janus.Windows.EditControls.UIButton bt_enseraf_prc;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
