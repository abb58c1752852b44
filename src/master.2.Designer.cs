namespace CYVELIN
{
    partial class master
    {
        private void InitializeComponentPart6()
        {


            this.سامانهموعدیانToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.سامانهموعدیانToolStripMenuItem.Text = "سامانه موعدیان";
            this.سامانهموعدیانToolStripMenuItem.Visible = false;
            this.سامانهموعدیانToolStripMenuItem.Click += new System.EventHandler(this.سامانهموعدیانToolStripMenuItem_Click);

            this.گزارشسامانهToolStripMenuItem.Name = "گزارشسامانهToolStripMenuItem";
            this.گزارشسامانهToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.گزارشسامانهToolStripMenuItem.Text = "گزارش فروش سامانه جامع تجارت";
            this.گزارشسامانهToolStripMenuItem.Click += new System.EventHandler(this.گزارشسامانهToolStripMenuItem_Click);

            this.تغييرتصويرزمينهToolStripMenuItem.Name = "تغييرتصويرزمينهToolStripMenuItem";
            this.تغييرتصويرزمينهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.تغييرتصويرزمينهToolStripMenuItem.Text = "تغيير تصوير زمينه";
            this.تغييرتصويرزمينهToolStripMenuItem.Click += new System.EventHandler(this.تغييرتصويرزمينهToolStripMenuItem_Click);
            this.تغييرتصويرزمينهToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.تغييرتصويرزمينهToolStripMenuItem_MouseDown);

            this.factor_design_ToolStripMenuItem.Name = "factor_design_ToolStripMenuItem";
            this.factor_design_ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.factor_design_ToolStripMenuItem.Text = "تغییر فایلهای گزارشها";
            this.factor_design_ToolStripMenuItem.Click += new System.EventHandler(this.factor_design_ToolStripMenuItem_Click);

            this.مشاهدهليستخطاهاToolStripMenuItem.Name = "مشاهدهليستخطاهاToolStripMenuItem";
            this.مشاهدهليستخطاهاToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.مشاهدهليستخطاهاToolStripMenuItem.Text = "مشاهده پیغامهای برنامه";
            this.مشاهدهليستخطاهاToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهليستخطاهاToolStripMenuItem_Click);

            this.gToolStripMenuItem.Name = "gToolStripMenuItem";
            this.gToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.gToolStripMenuItem.Text = "سفارش کیکها";
            this.gToolStripMenuItem.Click += new System.EventHandler(this.gToolStripMenuItem_Click);

            this.چاپبنToolStripMenuItem.Name = "چاپبنToolStripMenuItem";
            this.چاپبنToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.چاپبنToolStripMenuItem.Text = "چاپ بن";
            this.چاپبنToolStripMenuItem.Click += new System.EventHandler(this.چاپبنToolStripMenuItem_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(195, 6);

            this.راهنماToolStripMenuItem.Name = "راهنماToolStripMenuItem";
            this.راهنماToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.راهنماToolStripMenuItem.Text = "راهنما";
            this.راهنماToolStripMenuItem.Click += new System.EventHandler(this.راهنماToolStripMenuItem_Click);

            this.ثبتکدریجسترToolStripMenuItem.Name = "ثبتکدریجسترToolStripMenuItem";
            this.ثبتکدریجسترToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.ثبتکدریجسترToolStripMenuItem.Text = "ثبت کد ریجستر";
            this.ثبتکدریجسترToolStripMenuItem.Click += new System.EventHandler(this.ثبتکدریجسترToolStripMenuItem_Click);

            this.دربارهماToolStripMenuItem.Name = "دربارهماToolStripMenuItem";
            this.دربارهماToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.دربارهماToolStripMenuItem.Text = "درباره ما";
            this.دربارهماToolStripMenuItem.Click += new System.EventHandler(this.دربارهماToolStripMenuItem_Click);

            this.window.CheckOnClick = true;
            this.window.Name = "window";
            this.window.Size = new System.Drawing.Size(61, 20);
            this.window.Text = "پنجره ها";

            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);

            this.تعریفتولیدToolStripMenuItem.Name = "تعریفتولیدToolStripMenuItem";
            this.تعریفتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.تعریفتولیدToolStripMenuItem.Text = "ثبت آهاد تولید";
            this.تعریفتولیدToolStripMenuItem.Click += new System.EventHandler(this.تعریفتولیدToolStripMenuItem_Click);

            this.ثبتتولیدToolStripMenuItem.Name = "ثبتتولیدToolStripMenuItem";
            this.ثبتتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.ثبتتولیدToolStripMenuItem.Text = "ثبت تولید";
            this.ثبتتولیدToolStripMenuItem.Click += new System.EventHandler(this.ثبتتولیدToolStripMenuItem_Click);

            this.تغییرتولیدToolStripMenuItem.Name = "تغییرتولیدToolStripMenuItem";
            this.تغییرتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.تغییرتولیدToolStripMenuItem.Text = "تغییر تولید";
            this.تغییرتولیدToolStripMenuItem.Click += new System.EventHandler(this.تغییرتولیدToolStripMenuItem_Click);

            this.کپیتولیدToolStripMenuItem.Name = "کپیتولیدToolStripMenuItem";
            this.کپیتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.کپیتولیدToolStripMenuItem.Text = "کپی تولید";
            this.کپیتولیدToolStripMenuItem.Click += new System.EventHandler(this.کپیتولیدToolStripMenuItem_Click);

            this.حذفتولیدToolStripMenuItem.Name = "حذفتولیدToolStripMenuItem";
            this.حذفتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.حذفتولیدToolStripMenuItem.Text = "حذف تولید";
            this.حذفتولیدToolStripMenuItem.Click += new System.EventHandler(this.حذفتولیدToolStripMenuItem_Click);

            this.ثبتتولیدآزادToolStripMenuItem.Name = "ثبتتولیدآزادToolStripMenuItem";
            this.ثبتتولیدآزادToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.ثبتتولیدآزادToolStripMenuItem.Text = "ثبت تولید آزاد";
            this.ثبتتولیدآزادToolStripMenuItem.Click += new System.EventHandler(this.ثبتتولیدآزادToolStripMenuItem_Click);

            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(232, 6);

            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem.Name = "گزارشتولیدهایثبتشدهقبلیToolStripMenuItem";
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem.Text = "گزارش تولیدهای ثبت شده قبلی";
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem.Click += new System.EventHandler(this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem_Click);

            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem.Name = "گزارشقیمتتمامشدهتولیدToolStripMenuItem";
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem.Text = "گزارش قیمت تمام شده تولید";
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem.Click += new System.EventHandler(this.گزارشقیمتتمامشدهتولیدToolStripMenuItem_Click);

            this.گزارشتولیدToolStripMenuItem.Name = "گزارشتولیدToolStripMenuItem";
            this.گزارشتولیدToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.گزارشتولیدToolStripMenuItem.Text = "گزارش تولید";
            this.گزارشتولیدToolStripMenuItem.Click += new System.EventHandler(this.گزارشتولیدToolStripMenuItem_Click);

            this.ضرائبToolStripMenuItem.Name = "ضرائبToolStripMenuItem";
            this.ضرائبToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.ضرائبToolStripMenuItem.Text = "سربار و افت";
            this.ضرائبToolStripMenuItem.Click += new System.EventHandler(this.ضرائبToolStripMenuItem_Click);




            this.after_shown.Tick += new System.EventHandler(this.after_shown_Tick);


            this.tb_time_full.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_time_full.ButtonText = "2";

            this.tb_time_full.Location = new System.Drawing.Point(LEADING_SPACE, 526);
            this.tb_time_full.Name = "tb_time_full";
            this.tb_time_full.ReadOnly = true;
            this.tb_time_full.Size = new System.Drawing.Size(29, 20);
            this.tb_time_full.TabIndex = 34;
            this.tb_time_full.TabStop = false;
            this.tb_time_full.Text = "0";
            this.tb_time_full.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_time_full.Visible = false;
            this.tb_time_full.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;



            this.timer_sms.Interval = 600000;
            this.timer_sms.Tick += new System.EventHandler(this.timer_sms_Tick);


            this.timer_site.Interval = 60000;
            this.timer_site.Tick += new System.EventHandler(this.timer_site_Tick);



            this.timer3_chklock.Interval = 600000;
            this.timer3_chklock.Tick += new System.EventHandler(this.timer3_chklock_Tick);


            this.lbl_backup.AutoSize = true;
            this.lbl_backup.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_backup.Location = new System.Drawing.Point(250, 255);
            this.lbl_backup.Name = "lbl_backup";
            this.lbl_backup.Size = new System.Drawing.Size(472, 25);
            this.lbl_backup.TabIndex = 36;
            this.lbl_backup.Text = "سیستم در حال بک آپ گیری است لطفا منتظر بمانید";
            this.lbl_backup.Visible = false;



            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tls_web,
            this.tsl_web_cast,
            this.tlsweb2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 553);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1020, 22);
            this.statusStrip1.TabIndex = 38;
            this.statusStrip1.Text = "statusStrip1";
            // tls_web
            this.tls_web.Name = "tls_web";
            this.tls_web.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tls_web.Size = new System.Drawing.Size(127, 17);
            this.tls_web.Text = "تعداد فاکتور اینترنتی جدید";
            // tsl_web_cast
            this.tsl_web_cast.Name = "tsl_web_cast";
            this.tsl_web_cast.Size = new System.Drawing.Size(27, 17);
            this.tsl_web_cast.Text = "----";
            // tlsweb2
            this.tlsweb2.Name = "tlsweb2";
            this.tlsweb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlsweb2.Size = new System.Drawing.Size(136, 17);
            this.tlsweb2.Text = "تعداد فاکتورهای فروش آنلاین";



            this.timer_salse_online.Interval = 60000;
            this.timer_salse_online.Tick += new System.EventHandler(this.timer1_Tick);


            this.timer_web_cast.Interval = 60000;
            this.timer_web_cast.Tick += new System.EventHandler(this.timer_web_cast_Tick);
            // master
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1020, 575);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbl_backup);
            this.Controls.Add(this.ms_a1);
            this.Controls.Add(this.tb_time_full);
            this.Controls.Add(this.tb_stut_diff);
            this.Controls.Add(this.tb_t_diff);
            this.Controls.Add(this.tb_stut3);
            this.Controls.Add(this.tb_stut2);
            this.Controls.Add(this.tb_stut1);
            this.Controls.Add(this.tb_h2);
            this.Controls.Add(this.tb_h1);
            this.Controls.Add(this.tb_h3);
            this.ForeColor = System.Drawing.Color.Tomato;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.ms_a1;
            this.Name = "master";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "حسابداری صبا";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MaximumSizeChanged += new System.EventHandler(this.master_MaximumSizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.master_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.master_FormClosed);
            this.Load += new System.EventHandler(this.master_Load);
            this.Shown += new System.EventHandler(this.master_Shown);
            this.SizeChanged += new System.EventHandler(this.master_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.master_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.master_KeyPress);
            this.Leave += new System.EventHandler(this.master_Leave);
            this.Resize += new System.EventHandler(this.master_Resize);


            this.ms_a1.ResumeLayout(false);
            this.ms_a1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
