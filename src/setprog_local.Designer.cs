namespace CYVELIN
{
    partial class setprog_local
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.chk_msg_numb = new Janus.Windows.EditControls.UICheckBox();
            this.chk_msg_numb_key = new Janus.Windows.EditControls.UICheckBox();
            this.chk_msg_f_fpage = new Janus.Windows.EditControls.UICheckBox();
            this.chk_msg_f_fpage_key = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs14 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs15 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs12 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs17 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_select_txt = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs7 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs8 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs10 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs11 = new Janus.Windows.EditControls.UICheckBox();
            this.chk_lfs19 = new Janus.Windows.EditControls.UICheckBox();
            this.lbl_icon_size = new System.Windows.Forms.Label();
            this.nud_icon_size = new System.Windows.Forms.NumericUpDown();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.nud_icon_size)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_msg_numb
            // 
            this.chk_msg_numb.Location = new System.Drawing.Point(12, 12);
            this.chk_msg_numb.Name = "chk_msg_numb";
            this.chk_msg_numb.Size = new System.Drawing.Size(400, 23);
            this.chk_msg_numb.TabIndex = 0;
            this.chk_msg_numb.Text = "پیغام منفی شدن موجودی کالا در فاکتور";
            this.chk_msg_numb.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_msg_numb_key
            // 
            this.chk_msg_numb_key.Location = new System.Drawing.Point(12, 38);
            this.chk_msg_numb_key.Name = "chk_msg_numb_key";
            this.chk_msg_numb_key.Size = new System.Drawing.Size(400, 23);
            this.chk_msg_numb_key.TabIndex = 1;
            this.chk_msg_numb_key.Text = "پاسخ پیش فرض پیغام منفی شدن موجودی: بله";
            this.chk_msg_numb_key.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_msg_f_fpage
            // 
            this.chk_msg_f_fpage.Location = new System.Drawing.Point(12, 64);
            this.chk_msg_f_fpage.Name = "chk_msg_f_fpage";
            this.chk_msg_f_fpage.Size = new System.Drawing.Size(400, 23);
            this.chk_msg_f_fpage.TabIndex = 2;
            this.chk_msg_f_fpage.Text = "پیغام فروش کمتر از آخرین قیمت خرید";
            this.chk_msg_f_fpage.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_msg_f_fpage_key
            // 
            this.chk_msg_f_fpage_key.Location = new System.Drawing.Point(12, 90);
            this.chk_msg_f_fpage_key.Name = "chk_msg_f_fpage_key";
            this.chk_msg_f_fpage_key.Size = new System.Drawing.Size(400, 23);
            this.chk_msg_f_fpage_key.TabIndex = 3;
            this.chk_msg_f_fpage_key.Text = "پاسخ پیش فرض پیغام قیمت فروش: بله";
            this.chk_msg_f_fpage_key.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs14
            // 
            this.chk_lfs14.Location = new System.Drawing.Point(12, 116);
            this.chk_lfs14.Name = "chk_lfs14";
            this.chk_lfs14.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs14.TabIndex = 4;
            this.chk_lfs14.Text = "پیغام تکرار کالا در فاکتور";
            this.chk_lfs14.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs15
            // 
            this.chk_lfs15.Location = new System.Drawing.Point(12, 142);
            this.chk_lfs15.Name = "chk_lfs15";
            this.chk_lfs15.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs15.TabIndex = 5;
            this.chk_lfs15.Text = "پاسخ پیش فرض پیغام تکرار کالا: بله";
            this.chk_lfs15.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs12
            // 
            this.chk_lfs12.Location = new System.Drawing.Point(12, 168);
            this.chk_lfs12.Name = "chk_lfs12";
            this.chk_lfs12.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs12.TabIndex = 6;
            this.chk_lfs12.Text = "پاسخ پیش فرض چاپ سند هزینه: بله";
            this.chk_lfs12.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs17
            // 
            this.chk_lfs17.Location = new System.Drawing.Point(12, 194);
            this.chk_lfs17.Name = "chk_lfs17";
            this.chk_lfs17.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs17.TabIndex = 7;
            this.chk_lfs17.Text = "پاسخ پیش فرض چاپ حواله انبار: بله";
            this.chk_lfs17.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_select_txt
            // 
            this.chk_select_txt.Location = new System.Drawing.Point(12, 220);
            this.chk_select_txt.Name = "chk_select_txt";
            this.chk_select_txt.Size = new System.Drawing.Size(400, 23);
            this.chk_select_txt.TabIndex = 8;
            this.chk_select_txt.Text = "انتخاب متن کادر هنگام ورود به آن";
            this.chk_select_txt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs7
            // 
            this.chk_lfs7.Location = new System.Drawing.Point(12, 246);
            this.chk_lfs7.Name = "chk_lfs7";
            this.chk_lfs7.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs7.TabIndex = 9;
            this.chk_lfs7.Text = "بزرگ نمایی متن کادر فعال";
            this.chk_lfs7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs8
            // 
            this.chk_lfs8.Location = new System.Drawing.Point(12, 272);
            this.chk_lfs8.Name = "chk_lfs8";
            this.chk_lfs8.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs8.TabIndex = 10;
            this.chk_lfs8.Text = "به خاطر سپردن دریافت کننده و تایید کننده فاکتور قبلی";
            this.chk_lfs8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs10
            // 
            this.chk_lfs10.Location = new System.Drawing.Point(12, 298);
            this.chk_lfs10.Name = "chk_lfs10";
            this.chk_lfs10.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs10.TabIndex = 11;
            this.chk_lfs10.Text = "به خاطر سپردن روز بازپرداخت";
            this.chk_lfs10.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs11
            // 
            this.chk_lfs11.Location = new System.Drawing.Point(12, 324);
            this.chk_lfs11.Name = "chk_lfs11";
            this.chk_lfs11.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs11.TabIndex = 12;
            this.chk_lfs11.Text = "به خاطر سپردن صندوق";
            this.chk_lfs11.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_lfs19
            // 
            this.chk_lfs19.Location = new System.Drawing.Point(12, 350);
            this.chk_lfs19.Name = "chk_lfs19";
            this.chk_lfs19.Size = new System.Drawing.Size(400, 23);
            this.chk_lfs19.TabIndex = 13;
            this.chk_lfs19.Text = "فرم فروش تمام صفحه باز نشود";
            this.chk_lfs19.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // lbl_icon_size
            // 
            this.lbl_icon_size.Location = new System.Drawing.Point(212, 382);
            this.lbl_icon_size.Name = "lbl_icon_size";
            this.lbl_icon_size.Size = new System.Drawing.Size(200, 23);
            this.lbl_icon_size.TabIndex = 14;
            this.lbl_icon_size.Text = "اندازه آیکن دکمه ها:";
            // 
            // nud_icon_size
            // 
            this.nud_icon_size.Location = new System.Drawing.Point(132, 382);
            this.nud_icon_size.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.nud_icon_size.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
            this.nud_icon_size.Name = "nud_icon_size";
            this.nud_icon_size.Size = new System.Drawing.Size(74, 22);
            this.nud_icon_size.TabIndex = 15;
            this.nud_icon_size.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(286, 422);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 16;
            this.bt_sabt.Tag = "sn";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(352, 422);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 17;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // setprog_local
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 494);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.nud_icon_size);
            this.Controls.Add(this.lbl_icon_size);
            this.Controls.Add(this.chk_lfs19);
            this.Controls.Add(this.chk_lfs11);
            this.Controls.Add(this.chk_lfs10);
            this.Controls.Add(this.chk_lfs8);
            this.Controls.Add(this.chk_lfs7);
            this.Controls.Add(this.chk_select_txt);
            this.Controls.Add(this.chk_lfs17);
            this.Controls.Add(this.chk_lfs12);
            this.Controls.Add(this.chk_lfs15);
            this.Controls.Add(this.chk_lfs14);
            this.Controls.Add(this.chk_msg_f_fpage_key);
            this.Controls.Add(this.chk_msg_f_fpage);
            this.Controls.Add(this.chk_msg_numb_key);
            this.Controls.Add(this.chk_msg_numb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "setprog_local";
            this.Text = "تنظیمات شخصی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setprog_local_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setprog_local_FormClosed);
            this.Load += new System.EventHandler(this.setprog_local_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setprog_local_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nud_icon_size)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UICheckBox chk_msg_numb;
        private Janus.Windows.EditControls.UICheckBox chk_msg_numb_key;
        private Janus.Windows.EditControls.UICheckBox chk_msg_f_fpage;
        private Janus.Windows.EditControls.UICheckBox chk_msg_f_fpage_key;
        private Janus.Windows.EditControls.UICheckBox chk_lfs14;
        private Janus.Windows.EditControls.UICheckBox chk_lfs15;
        private Janus.Windows.EditControls.UICheckBox chk_lfs12;
        private Janus.Windows.EditControls.UICheckBox chk_lfs17;
        private Janus.Windows.EditControls.UICheckBox chk_select_txt;
        private Janus.Windows.EditControls.UICheckBox chk_lfs7;
        private Janus.Windows.EditControls.UICheckBox chk_lfs8;
        private Janus.Windows.EditControls.UICheckBox chk_lfs10;
        private Janus.Windows.EditControls.UICheckBox chk_lfs11;
        private Janus.Windows.EditControls.UICheckBox chk_lfs19;
        private System.Windows.Forms.Label lbl_icon_size;
        private System.Windows.Forms.NumericUpDown nud_icon_size;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
