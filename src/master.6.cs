/*
 * Sets up the form's right-to-left main menu strip, filling its top-level menus and drop-down
 * items with captions, sizes and click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Commander;
using System.DirectoryServices;
using System.Management;
using System.Security.Cryptography;
using System.Security;
using System.Net.NetworkInformation;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// Some items start hidden, and the payroll submenu also starts disabled, so they stay out
        /// of view until other code changes them.
        /// </summary>
        private void InitializeComponentPart2()
        {
                                                this.ms_a1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.doraha,
            this.vorpudedata,
            this.toolStripMenuItem34,
            this.hesabe_ashkhas,
            this.check,
            this.gozareshkoli,
            this.motefareghe,this.window,
            this.خروجToolStripMenuItem});

            this.ms_a1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ms_a1.Location = new System.Drawing.Point(0, 0);
            this.ms_a1.Name = "ms_a1";
            this.ms_a1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ms_a1.Size = new System.Drawing.Size(1020, 24);
            this.ms_a1.Stretch = false;
            this.ms_a1.TabIndex = 0;
            this.ms_a1.Text = "menuStrip1";
            this.ms_a1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ms_a1_KeyDown);
            // 
            // doraha
            // 
            this.doraha.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.تشکیلدورهجدیدToolStripMenuItem,
                this.فعالکردندورههاToolStripMenuItem1,
                this.تغییردورهجاریToolStripMenuItem,
                this.toolStripSeparator12,
                this.سندافتتاحیهToolStripMenuItem1,
                this.toolStripSeparator13,
                this.نوعشمارهگذاریاسنادToolStripMenuItem,
                this.toolStripSeparator14,
                this.تنظیماتکیToolStripMenuItem,
                this.تنظیمانPCToolStripMenuItem,
                this.تنظیماتشخصیToolStripMenuItem1,
                this.طراحیفاکتورToolStripMenuItem,
                this.لیستگزارشهایورودبهبرنامهToolStripMenuItem,
                this.تنظیماتپیسیپوزToolStripMenuItem,
                this.تنظیماتشبکهToolStripMenuItem1,
                this.toolStripSeparator15,
                this.تنظیمسربرگفاکتورToolStripMenuItem,
                this.متنانتهایفاکتورToolStripMenuItem,
                this.toolStripSeparator17,
                this.اطلاعاتشرکتفایلداراییToolStripMenuItem,
                this.toolStripSeparator16,
                this.کپیاسنادبهدورهموازیToolStripMenuItem,
                this.تغییردورهبهدورهموازیToolStripMenuItem,
                this.فرمخانمرحمانیToolStripMenuItem,
                this.فروشداراییToolStripMenuItem,
                this.سنداختتامیهToolStripMenuItem,
                this.کپیسندToolStripMenuItem,
                this.کیفپولToolStripMenuItem
            });
            this.doraha.Name = "doraha";
            this.doraha.Size = new System.Drawing.Size(105, 20);
            this.doraha.Text = "دوره ها وتنظیمات";
            // 
            // تشکیلدورهجدیدToolStripMenuItem
            // 
            this.تشکیلدورهجدیدToolStripMenuItem.Name = "تشکیلدورهجدیدToolStripMenuItem";
            this.تشکیلدورهجدیدToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تشکیلدورهجدیدToolStripMenuItem.Text = "تشکیل دوره جدید";
            this.تشکیلدورهجدیدToolStripMenuItem.Click += new System.EventHandler(this.تشكيلدورهجديدToolStripMenuItem_Click);
            // 
            // فعالکردندورههاToolStripMenuItem1
            // 
            this.فعالکردندورههاToolStripMenuItem1.Name = "فعالکردندورههاToolStripMenuItem1";
            this.فعالکردندورههاToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.فعالکردندورههاToolStripMenuItem1.Tag = "";
            this.فعالکردندورههاToolStripMenuItem1.Text = "فعال سازی دوره ها";
            this.فعالکردندورههاToolStripMenuItem1.Click += new System.EventHandler(this.فعالکردندورههاToolStripMenuItem1_Click);
            // 
            // تغییردورهجاریToolStripMenuItem
            // 
            this.تغییردورهجاریToolStripMenuItem.Name = "تغییردورهجاریToolStripMenuItem";
            this.تغییردورهجاریToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تغییردورهجاریToolStripMenuItem.Text = "تغییر دوره جاری";
            this.تغییردورهجاریToolStripMenuItem.Click += new System.EventHandler(this.تغییردورهجاریToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(216, 6);
            // 
            // سندافتتاحیهToolStripMenuItem1
            // 
            this.سندافتتاحیهToolStripMenuItem1.Name = "سندافتتاحیهToolStripMenuItem1";
            this.سندافتتاحیهToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.سندافتتاحیهToolStripMenuItem1.Text = "سند افتتاحیه";
            this.سندافتتاحیهToolStripMenuItem1.Click += new System.EventHandler(this.سندافتتاحیهToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(216, 6);
            // 
            // نوعشمارهگذاریاسنادToolStripMenuItem
            // 
            this.نوعشمارهگذاریاسنادToolStripMenuItem.Name = "نوعشمارهگذاریاسنادToolStripMenuItem";
            this.نوعشمارهگذاریاسنادToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.نوعشمارهگذاریاسنادToolStripMenuItem.Text = "نوع شماره گذاری اسناد";
            this.نوعشمارهگذاریاسنادToolStripMenuItem.Click += new System.EventHandler(this.نوعشمارهگذاریاسنادToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(216, 6);
            // 
            // تنظیماتکیToolStripMenuItem
            // 
            this.تنظیماتکیToolStripMenuItem.Name = "تنظیماتکیToolStripMenuItem";
            this.تنظیماتکیToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تنظیماتکیToolStripMenuItem.Text = "تنظیمات کلی";
            this.تنظیماتکیToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتکیToolStripMenuItem_Click);
            // 
            // تنظیمانPCToolStripMenuItem
            // 
            this.تنظیمانPCToolStripMenuItem.Name = "تنظیمانPCToolStripMenuItem";
            this.تنظیمانPCToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تنظیمانPCToolStripMenuItem.Text = "تنظیماتPC";
            this.تنظیمانPCToolStripMenuItem.Click += new System.EventHandler(this.تنظیمانPCToolStripMenuItem_Click);
            // 
            // تنظیماتشخصیToolStripMenuItem1
            // 
            this.تنظیماتشخصیToolStripMenuItem1.Name = "تنظیماتشخصیToolStripMenuItem1";
            this.تنظیماتشخصیToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.تنظیماتشخصیToolStripMenuItem1.Text = "تنظیمات شخصی";
            this.تنظیماتشخصیToolStripMenuItem1.Click += new System.EventHandler(this.تنظیماتشخصیToolStripMenuItem1_Click);
            // 
            // طراحیفاکتورToolStripMenuItem
            // 
            this.طراحیفاکتورToolStripMenuItem.Name = "طراحیفاکتورToolStripMenuItem";
            this.طراحیفاکتورToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.طراحیفاکتورToolStripMenuItem.Text = "طراحی فاکتور";
            this.طراحیفاکتورToolStripMenuItem.Click += new System.EventHandler(this.طراحیفاکتورToolStripMenuItem_Click);
            // 
            // لیستگزارشهایورودبهبرنامهToolStripMenuItem
            // 
            this.لیستگزارشهایورودبهبرنامهToolStripMenuItem.Name = "لیستگزارشهایورودبهبرنامهToolStripMenuItem";
            this.لیستگزارشهایورودبهبرنامهToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.لیستگزارشهایورودبهبرنامهToolStripMenuItem.Text = "گزارشهای ورود به برنامه";
            this.لیستگزارشهایورودبهبرنامهToolStripMenuItem.Click += new System.EventHandler(this.لیستگزارشهایورودبهبرنامهToolStripMenuItem_Click);
            // 
            // تنظیماتپیسیپوزToolStripMenuItem
            // 
            this.تنظیماتپیسیپوزToolStripMenuItem.Name = "تنظیماتپیسیپوزToolStripMenuItem";
            this.تنظیماتپیسیپوزToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تنظیماتپیسیپوزToolStripMenuItem.Text = "تنظیمات پی سی پوز";
            this.تنظیماتپیسیپوزToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتپیسیپوزToolStripMenuItem_Click);
            // 
            // تنظیماتشبکهToolStripMenuItem1
            // 
            this.تنظیماتشبکهToolStripMenuItem1.Name = "تنظیماتشبکهToolStripMenuItem1";
            this.تنظیماتشبکهToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.تنظیماتشبکهToolStripMenuItem1.Text = "تنظیمات شبکه";
            this.تنظیماتشبکهToolStripMenuItem1.Click += new System.EventHandler(this.تنظیماتشبکهToolStripMenuItem1_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(216, 6);
            // 
            // تنظیمسربرگفاکتورToolStripMenuItem
            // 
            this.تنظیمسربرگفاکتورToolStripMenuItem.Name = "تنظیمسربرگفاکتورToolStripMenuItem";
            this.تنظیمسربرگفاکتورToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تنظیمسربرگفاکتورToolStripMenuItem.Text = "تنظیم سر برگ فاکتور";
            this.تنظیمسربرگفاکتورToolStripMenuItem.Click += new System.EventHandler(this.تنظیمسربرگفاکتورToolStripMenuItem_Click);
            // 
            // متنانتهایفاکتورToolStripMenuItem
            // 
            this.متنانتهایفاکتورToolStripMenuItem.Name = "متنانتهایفاکتورToolStripMenuItem";
            this.متنانتهایفاکتورToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.متنانتهایفاکتورToolStripMenuItem.Text = "متن انتهای فاکتور";
            this.متنانتهایفاکتورToolStripMenuItem.Click += new System.EventHandler(this.متنانتهایفاکتورToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(216, 6);
            // 
            // اطلاعاتشرکتفایلداراییToolStripMenuItem
            // 
            this.اطلاعاتشرکتفایلداراییToolStripMenuItem.Name = "اطلاعاتشرکتفایلداراییToolStripMenuItem";
            this.اطلاعاتشرکتفایلداراییToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.اطلاعاتشرکتفایلداراییToolStripMenuItem.Text = "اطلاعات شرکت(فایل دارایی)";
            this.اطلاعاتشرکتفایلداراییToolStripMenuItem.Click += new System.EventHandler(this.اطلاعاتشرکتفایلداراییToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(216, 6);
            // 
            // کپیاسنادبهدورهموازیToolStripMenuItem
            // 
            this.کپیاسنادبهدورهموازیToolStripMenuItem.Name = "کپیاسنادبهدورهموازیToolStripMenuItem";
            this.کپیاسنادبهدورهموازیToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.کپیاسنادبهدورهموازیToolStripMenuItem.Text = "کپی اسناد به دوره موازی";
            this.کپیاسنادبهدورهموازیToolStripMenuItem.Visible = false;
            this.کپیاسنادبهدورهموازیToolStripMenuItem.Click += new System.EventHandler(this.کپیاسنادبهدورهموازیToolStripMenuItem_Click);
            // 
            // تغییردورهبهدورهموازیToolStripMenuItem
            // 
            this.تغییردورهبهدورهموازیToolStripMenuItem.Name = "تغییردورهبهدورهموازیToolStripMenuItem";
            this.تغییردورهبهدورهموازیToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.تغییردورهبهدورهموازیToolStripMenuItem.Text = "تغییر دوره به دوره موازی";
            this.تغییردورهبهدورهموازیToolStripMenuItem.Visible = false;
            this.تغییردورهبهدورهموازیToolStripMenuItem.Click += new System.EventHandler(this.تغییردورهبهدورهموازیToolStripMenuItem_Click);
            // 
            // فرمخانمرحمانیToolStripMenuItem
            // 
            this.فرمخانمرحمانیToolStripMenuItem.Name = "فرمخانمرحمانیToolStripMenuItem";
            this.فرمخانمرحمانیToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.فرمخانمرحمانیToolStripMenuItem.Text = "تغییر اطلاعات";
            this.فرمخانمرحمانیToolStripMenuItem.Click += new System.EventHandler(this.فرمخانمرحمانیToolStripMenuItem_Click);
            // 
            // فروشداراییToolStripMenuItem
            // 
            this.فروشداراییToolStripMenuItem.Name = "فروشداراییToolStripMenuItem";
            this.فروشداراییToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.فروشداراییToolStripMenuItem.Text = "فروش دارایی";
            this.فروشداراییToolStripMenuItem.Click += new System.EventHandler(this.فروشداراییToolStripMenuItem_Click);
            // 
            // سنداختتامیهToolStripMenuItem
            // 
            this.سنداختتامیهToolStripMenuItem.Name = "سنداختتامیهToolStripMenuItem";
            this.سنداختتامیهToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.سنداختتامیهToolStripMenuItem.Text = "سند اختتامیه";
            this.سنداختتامیهToolStripMenuItem.Click += new System.EventHandler(this.سنداختتامیهToolStripMenuItem_Click);
            // 
            // کپیسندToolStripMenuItem
            // 
            this.کپیسندToolStripMenuItem.Name = "کپیسندToolStripMenuItem";
            this.کپیسندToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.کپیسندToolStripMenuItem.Text = "کپی سند";
            this.کپیسندToolStripMenuItem.Click += new System.EventHandler(this.کپیسندToolStripMenuItem_Click);
            // 
            // کیفپولToolStripMenuItem
            // 
            this.کیفپولToolStripMenuItem.Name = "کیفپولToolStripMenuItem";
            this.کیفپولToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.کیفپولToolStripMenuItem.Text = "کیف پول";
            this.کیفپولToolStripMenuItem.Click += new System.EventHandler(this.کیفپولToolStripMenuItem_Click);
            // 
            // vorpudedata
            // 
            this.vorpudedata.BackColor = System.Drawing.Color.Transparent;
            this.vorpudedata.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفاشحاصToolStripMenuItem,
            this.کالایجدیدToolStripMenuItem,
            this.بانكهاToolStripMenuItem,
            this.انبارهاToolStripMenuItem,
            this.تعریفهزینهToolStripMenuItem,
            this.تعریفدرآمدToolStripMenuItem,
            this.تعریفصندوقToolStripMenuItem,
            this.تعریفتنخواهگردانToolStripMenuItem,
            this.تعریفگروهکالاToolStripMenuItem,
            this.تعریفارزToolStripMenuItem,
            this.toolStripSeparator1,
            this.کدینگحسابداریToolStripMenuItem,
            this.toolStripMenuItem30,
            this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem,
            this.معینهایکانترفروشToolStripMenuItem,
            this.بررسیکدینگکالاToolStripMenuItem,
            this.toolStripSeparator4,
            this.تعاریفسطحپنجمToolStripMenuItem,
            this.تعاریفسطحششToolStripMenuItem,
            this.toolStripSeparator3,
            this.دستهچكجديدToolStripMenuItem,
            this.toolStripSeparator9,
            this.توضیحاتفاکتورToolStripMenuItem,
            this.کدینگسطوحToolStripMenuItem,
            this.تنظیماتظاهربرنامهToolStripMenuItem,
            this.تغییرقیمتگروهیToolStripMenuItem,
            this.jkzdlToolStripMenuItem,
            this.تغییرثیمتگروهکالاToolStripMenuItem,
            this.منطقهومسیرToolStripMenuItem});

            this.vorpudedata.Name = "vorpudedata";
            this.vorpudedata.Padding = new System.Windows.Forms.Padding(0);
            this.vorpudedata.Size = new System.Drawing.Size(97, 20);
            this.vorpudedata.Text = "ورود اطلاعات پايه";
            this.vorpudedata.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vorpudedata.Click += new System.EventHandler(this.vorpudedata_Click);
            // 
            // تعریفاشحاصToolStripMenuItem
            // 
            this.تعریفاشحاصToolStripMenuItem.Name = "تعریفاشحاصToolStripMenuItem";
            this.تعریفاشحاصToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفاشحاصToolStripMenuItem.Text = "تعریف اشخاص";
            this.تعریفاشحاصToolStripMenuItem.Click += new System.EventHandler(this.اشخاصToolStripMenuItem_Click);
            // 
            // کالایجدیدToolStripMenuItem
            // 
            this.کالایجدیدToolStripMenuItem.Name = "کالایجدیدToolStripMenuItem";
            this.کالایجدیدToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.کالایجدیدToolStripMenuItem.Text = "تعریف کالاها";
            this.کالایجدیدToolStripMenuItem.Click += new System.EventHandler(this.كالاهاToolStripMenuItem_Click);
            // 
            // بانكهاToolStripMenuItem
            // 
            this.بانكهاToolStripMenuItem.Name = "بانكهاToolStripMenuItem";
            this.بانكهاToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.بانكهاToolStripMenuItem.Text = "تعریف بانك ها   ";
            this.بانكهاToolStripMenuItem.Click += new System.EventHandler(this.بانکهاToolStripMenuItem_Click);
            // 
            // انبارهاToolStripMenuItem
            // 
            this.انبارهاToolStripMenuItem.Name = "انبارهاToolStripMenuItem";
            this.انبارهاToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.انبارهاToolStripMenuItem.Text = "تعریف انبارها   ";
            this.انبارهاToolStripMenuItem.Click += new System.EventHandler(this.انبارهاToolStripMenuItem_Click);
            // 
            // تعریفهزینهToolStripMenuItem
            // 
            this.تعریفهزینهToolStripMenuItem.Name = "تعریفهزینهToolStripMenuItem";
            this.تعریفهزینهToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفهزینهToolStripMenuItem.Text = "تعریف هزینه";
            this.تعریفهزینهToolStripMenuItem.Click += new System.EventHandler(this.تعریفهزینههاToolStripMenuItem_Click);
            // 
            // تعریفدرآمدToolStripMenuItem
            // 
            this.تعریفدرآمدToolStripMenuItem.Name = "تعریفدرآمدToolStripMenuItem";
            this.تعریفدرآمدToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفدرآمدToolStripMenuItem.Text = "تعریف درآمد";
            this.تعریفدرآمدToolStripMenuItem.Click += new System.EventHandler(this.تعریفدرامدToolStripMenuItem_Click);
            // 
            // تعریفصندوقToolStripMenuItem
            // 
            this.تعریفصندوقToolStripMenuItem.Name = "تعریفصندوقToolStripMenuItem";
            this.تعریفصندوقToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفصندوقToolStripMenuItem.Text = "تعریف صندوق";
            this.تعریفصندوقToolStripMenuItem.Click += new System.EventHandler(this.تعریفصندوقToolStripMenuItem_Click);
            // 
            // تعریفتنخواهگردانToolStripMenuItem
            // 
            this.تعریفتنخواهگردانToolStripMenuItem.Name = "تعریفتنخواهگردانToolStripMenuItem";
            this.تعریفتنخواهگردانToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفتنخواهگردانToolStripMenuItem.Text = "تعریف کارپرداز";
            this.تعریفتنخواهگردانToolStripMenuItem.Visible = false;
            this.تعریفتنخواهگردانToolStripMenuItem.Click += new System.EventHandler(this.تعریفکارپردازToolStripMenuItem_Click);
            // 
            // تعریفگروهکالاToolStripMenuItem
            // 
            this.تعریفگروهکالاToolStripMenuItem.Name = "تعریفگروهکالاToolStripMenuItem";
            this.تعریفگروهکالاToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفگروهکالاToolStripMenuItem.Text = "تعریف گروه کالا";
            this.تعریفگروهکالاToolStripMenuItem.Visible = false;
            this.تعریفگروهکالاToolStripMenuItem.Click += new System.EventHandler(this.تToolStripMenuItem_Click);
            // 
            // تعریفارزToolStripMenuItem
            // 
            this.تعریفارزToolStripMenuItem.Name = "تعریفارزToolStripMenuItem";
            this.تعریفارزToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعریفارزToolStripMenuItem.Text = "تعریف ارز";
            this.تعریفارزToolStripMenuItem.Visible = false;
            this.تعریفارزToolStripMenuItem.Click += new System.EventHandler(this.تعریفارزToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // کدینگحسابداریToolStripMenuItem
            // 
            this.کدینگحسابداریToolStripMenuItem.Name = "کدینگحسابداریToolStripMenuItem";
            this.کدینگحسابداریToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.کدینگحسابداریToolStripMenuItem.Text = "کدینگ حسابداری";
            this.کدینگحسابداریToolStripMenuItem.Click += new System.EventHandler(this.کدینگحسابداریToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItem30.Text = "تنظیم سر فصلهای معین";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem
            // 
            this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem.Name = "ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem";
            this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem.Text = "تنظیم سرفصلهای تفضیلی";
            this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem.Click += new System.EventHandler(this.ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem_Click);
            // 
            // معینهایکانترفروشToolStripMenuItem
            // 
            this.معینهایکانترفروشToolStripMenuItem.Name = "معینهایکانترفروشToolStripMenuItem";
            this.معینهایکانترفروشToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.معینهایکانترفروشToolStripMenuItem.Text = "معینهای کانتر فروش";
            this.معینهایکانترفروشToolStripMenuItem.Click += new System.EventHandler(this.معینهایکانترفروشToolStripMenuItem_Click);
            // 
            // بررسیکدینگکالاToolStripMenuItem
            // 
            this.بررسیکدینگکالاToolStripMenuItem.Name = "بررسیکدینگکالاToolStripMenuItem";
            this.بررسیکدینگکالاToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.بررسیکدینگکالاToolStripMenuItem.Text = "بررسی کدینگ کالا";
            this.بررسیکدینگکالاToolStripMenuItem.Click += new System.EventHandler(this.بررسیکدینگکالاToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(200, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // تعاریفسطحپنجمToolStripMenuItem
            // 
            this.تعاریفسطحپنجمToolStripMenuItem.Name = "تعاریفسطحپنجمToolStripMenuItem";
            this.تعاریفسطحپنجمToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعاریفسطحپنجمToolStripMenuItem.Text = "تعاریف سطح پنجم";
            this.تعاریفسطحپنجمToolStripMenuItem.Visible = false;
            this.تعاریفسطحپنجمToolStripMenuItem.Click += new System.EventHandler(this.تعاریفسطحپنجمToolStripMenuItem_Click);
            // 
            // تعاریفسطحششToolStripMenuItem
            // 
            this.تعاریفسطحششToolStripMenuItem.Name = "تعاریفسطحششToolStripMenuItem";
            this.تعاریفسطحششToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تعاریفسطحششToolStripMenuItem.Text = "تعاریف سطح ششم";
            this.تعاریفسطحششToolStripMenuItem.Visible = false;
            this.تعاریفسطحششToolStripMenuItem.Click += new System.EventHandler(this.تعاریفسطحششمToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // دستهچكجديدToolStripMenuItem
            // 
            this.دستهچكجديدToolStripMenuItem.Name = "دستهچكجديدToolStripMenuItem";
            this.دستهچكجديدToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.دستهچكجديدToolStripMenuItem.Text = "دسته چك جديد";
            this.دستهچكجديدToolStripMenuItem.Click += new System.EventHandler(this.دستهچکجدیدToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(200, 6);
            // 
            // توضیحاتفاکتورToolStripMenuItem
            // 
            this.توضیحاتفاکتورToolStripMenuItem.Name = "توضیحاتفاکتورToolStripMenuItem";
            this.توضیحاتفاکتورToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.توضیحاتفاکتورToolStripMenuItem.Text = "توضیحات فاکتور";
            this.توضیحاتفاکتورToolStripMenuItem.Click += new System.EventHandler(this.توضیحاتفاکتورToolStripMenuItem_Click);
            // 
            // کدینگسطوحToolStripMenuItem
            // 
            this.کدینگسطوحToolStripMenuItem.Name = "کدینگسطوحToolStripMenuItem";
            this.کدینگسطوحToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.کدینگسطوحToolStripMenuItem.Text = "کدینگ سطوح";
            this.کدینگسطوحToolStripMenuItem.Visible = false;
            this.کدینگسطوحToolStripMenuItem.Click += new System.EventHandler(this.کدینگسطوحToolStripMenuItem_Click);
            // 
            // تنظیماتظاهربرنامهToolStripMenuItem
            // 
            this.تنظیماتظاهربرنامهToolStripMenuItem.Name = "تنظیماتظاهربرنامهToolStripMenuItem";
            this.تنظیماتظاهربرنامهToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تنظیماتظاهربرنامهToolStripMenuItem.Text = "تنظیمات ظاهر برنامه";
            this.تنظیماتظاهربرنامهToolStripMenuItem.Visible = false;
            this.تنظیماتظاهربرنامهToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتظاهربرنامهToolStripMenuItem_Click);
            // 
            // تغییرقیمتگروهیToolStripMenuItem
            // 
            this.تغییرقیمتگروهیToolStripMenuItem.Name = "تغییرقیمتگروهیToolStripMenuItem";
            this.تغییرقیمتگروهیToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تغییرقیمتگروهیToolStripMenuItem.Text = "تغییر قیمت گروهی";
            this.تغییرقیمتگروهیToolStripMenuItem.Click += new System.EventHandler(this.تغییرقیمتگروهیToolStripMenuItem_Click);
            // 
            // jkzdlToolStripMenuItem
            // 
            this.jkzdlToolStripMenuItem.Name = "jkzdlToolStripMenuItem";
            this.jkzdlToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.jkzdlToolStripMenuItem.Text = "ورود درصد سود کالاها";
            this.jkzdlToolStripMenuItem.Click += new System.EventHandler(this.jkzdlToolStripMenuItem_Click);
            // 
            // تغییرثیمتگروهکالاToolStripMenuItem
            // 
            this.تغییرثیمتگروهکالاToolStripMenuItem.Name = "تغییرثیمتگروهکالاToolStripMenuItem";
            this.تغییرثیمتگروهکالاToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.تغییرثیمتگروهکالاToolStripMenuItem.Text = "تغییر قیمت گروه کالا";
            this.تغییرثیمتگروهکالاToolStripMenuItem.Click += new System.EventHandler(this.تغییرثیمتگروهکالاToolStripMenuItem_Click);
            // 
            // منطقهومسیرToolStripMenuItem
            // 
            this.منطقهومسیرToolStripMenuItem.Name = "منطقهومسیرToolStripMenuItem";
            this.منطقهومسیرToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.منطقهومسیرToolStripMenuItem.Text = "منطقه و مسیر";
            this.منطقهومسیرToolStripMenuItem.Click += new System.EventHandler(this.منطقهومسیرToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فروشToolStripMenuItem,
            this.خریدToolStripMenuItem,
            this.toolStripMenuItem36,
            this.حسابداریToolStripMenuItem1,
            this.ثبتانتقالیToolStripMenuItem,
            this.toolbarsalary,
            this.خروجیToolStripMenuItem1,
            this.ثبتزسیدوحوالهانبارToolStripMenuItem,
            this.سفارشکالاToolStripMenuItem1,
            this.خروجکالاازانبارToolStripMenuItem,
            this.toolStripMenuItem39,
            this.حفوفودستمزدToolStripMenuItem,
            this.تولیدToolStripMenuItem1,
            this.فروشاقساطیToolStripMenuItem,
            this.toolStripMenuItem13,
            this.دریافتفاکتورهایویزیتورToolStripMenuItem,
            this.پیشفاکتورخریدToolStripMenuItem,
            this.testToolStripMenuItem,
            this.گزارشغرقههاToolStripMenuItem,
            this.ثبتتسویهفاکتورهاToolStripMenuItem,
            this.تسویهخروجیToolStripMenuItem,
            this.هزینههاToolStripMenuItem,
            this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem});
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(82, 20);
            this.toolStripMenuItem34.Text = "ثبت اطلاعات";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
            // 
            // فروشToolStripMenuItem
            // 
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.فروشToolStripMenuItem.Text = "فروش";
            this.فروشToolStripMenuItem.Click += new System.EventHandler(this.فروشToolStripMenuItem_Click);
            // 
            // خریدToolStripMenuItem
            // 
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.خریدToolStripMenuItem.Text = "خرید";
            this.خریدToolStripMenuItem.Click += new System.EventHandler(this.خریدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem43,
            this.toolStripMenuItem35,
            this.چکهایتظمینیدریافتنیToolStripMenuItem,
            this.toolStripMenuItem37});
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItem36.Text = "چکها";
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem43.Text = "ثبت اسناد چکهای دریافتنی";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click_1);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem35.Text = "ثبت اسناد چکهای پرداختنی";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click_1);
            // 
            // چکهایتظمینیدریافتنیToolStripMenuItem
            // 
            this.چکهایتظمینیدریافتنیToolStripMenuItem.Name = "چکهایتظمینیدریافتنیToolStripMenuItem";
            this.چکهایتظمینیدریافتنیToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.چکهایتظمینیدریافتنیToolStripMenuItem.Text = "چکهای تضمینی دریافتنی";
            this.چکهایتظمینیدریافتنیToolStripMenuItem.Click += new System.EventHandler(this.چکهایتظمینیدریافتنیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem37.Text = "چکهای تضمینی پرداختنی";
            this.toolStripMenuItem37.Click += new System.EventHandler(this.toolStripMenuItem37_Click);
            // 
            // حسابداریToolStripMenuItem1
            // 
            this.حسابداریToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem41,
            this.toolStripMenuItem31,
            this.تمپلتسندارتیکلسادهToolStripMenuItem,
            this.toolStripMenuItem42,
            this.دریافتازفایلاکسلToolStripMenuItem,
            this.دریافتفاکتورازفایلاکساToolStripMenuItem,
            this.دریافتتغییراتازاکسلToolStripMenuItem});
            this.حسابداریToolStripMenuItem1.Name = "حسابداریToolStripMenuItem1";
            this.حسابداریToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.حسابداریToolStripMenuItem1.Text = "حسابداری";
            this.حسابداریToolStripMenuItem1.Click += new System.EventHandler(this.حسابداریToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItem41.Text = "ثبت سند آرتیکل ساده";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click_1);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItem31.Text = "ثبت سند حسابداری";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click_1);
            // 
            // تمپلتسندارتیکلسادهToolStripMenuItem
            // 
            this.تمپلتسندارتیکلسادهToolStripMenuItem.Name = "تمپلتسندارتیکلسادهToolStripMenuItem";
            this.تمپلتسندارتیکلسادهToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.تمپلتسندارتیکلسادهToolStripMenuItem.Text = "تمپلت سند ارتیکل ساده";
            this.تمپلتسندارتیکلسادهToolStripMenuItem.Click += new System.EventHandler(this.تمپلتسندارتیکلسادهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItem42.Text = "حذف ثبت";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click_1);
            // 
            // دریافتازفایلاکسلToolStripMenuItem
            // 
            this.دریافتازفایلاکسلToolStripMenuItem.Name = "دریافتازفایلاکسلToolStripMenuItem";
            this.دریافتازفایلاکسلToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.دریافتازفایلاکسلToolStripMenuItem.Text = "دریافت سند از فایل اکسل";
            this.دریافتازفایلاکسلToolStripMenuItem.Click += new System.EventHandler(this.دریافتازفایلاکسلToolStripMenuItem_Click);
            // 
            // دریافتفاکتورازفایلاکساToolStripMenuItem
            // 
            this.دریافتفاکتورازفایلاکساToolStripMenuItem.Name = "دریافتفاکتورازفایلاکساToolStripMenuItem";
            this.دریافتفاکتورازفایلاکساToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.دریافتفاکتورازفایلاکساToolStripMenuItem.Text = "دریافت فاکتور از فایل اکسل";
            this.دریافتفاکتورازفایلاکساToolStripMenuItem.Click += new System.EventHandler(this.دریافتفاکتورازفایلاکساToolStripMenuItem_Click);
            // 
            // دریافتتغییراتازاکسلToolStripMenuItem
            // 
            this.دریافتتغییراتازاکسلToolStripMenuItem.Name = "دریافتتغییراتازاکسلToolStripMenuItem";
            this.دریافتتغییراتازاکسلToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.دریافتتغییراتازاکسلToolStripMenuItem.Text = "دریافت تغییرات از اکسل";
            this.دریافتتغییراتازاکسلToolStripMenuItem.Click += new System.EventHandler(this.دریافتتغییراتازاکسلToolStripMenuItem_Click);
            // 
            // ثبتانتقالیToolStripMenuItem
            // 
            this.ثبتانتقالیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتقالکالابیناتبارهاToolStripMenuItem,
            this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem,
            this.toolStripSeparator6,
            this.قالازصندوقبهبانکToolStripMenuItem,
            this.انتفالوجهبینصندوقهاToolStripMenuItem,
            this.toolStripMenuItem38,
            this.انتقالازبانکبهصندوثToolStripMenuItem,
            this.دریافتوپرداختToolStripMenuItem,
            this.تسویهخریدToolStripMenuItem,
            this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem});
            this.ثبتانتقالیToolStripMenuItem.Name = "ثبتانتقالیToolStripMenuItem";
            this.ثبتانتقالیToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.ثبتانتقالیToolStripMenuItem.Text = "ثبت انتقالی";
            // 
            // انتقالکالابیناتبارهاToolStripMenuItem
            // 
            this.انتقالکالابیناتبارهاToolStripMenuItem.Name = "انتقالکالابیناتبارهاToolStripMenuItem";
            this.انتقالکالابیناتبارهاToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.انتقالکالابیناتبارهاToolStripMenuItem.Text = "انتقال کالا بین انبارها";
            this.انتقالکالابیناتبارهاToolStripMenuItem.Click += new System.EventHandler(this.انتقالکالابیناتبارهاToolStripMenuItem_Click);
            // 
            // انتقالستدوفاکتوربینحسابهاToolStripMenuItem
            // 
            this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem.Name = "انتقالستدوفاکتوربینحسابهاToolStripMenuItem";
            this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem.Text = "انتقال ستد و فاکتور بین حسابها";
            this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem.Click += new System.EventHandler(this.انتقالستدوفاکتوربینحسابهاToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(279, 6);
            // 
            // قالازصندوقبهبانکToolStripMenuItem
            // 
            this.قالازصندوقبهبانکToolStripMenuItem.Name = "قالازصندوقبهبانکToolStripMenuItem";
            this.قالازصندوقبهبانکToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.قالازصندوقبهبانکToolStripMenuItem.Text = "انتقال از صندوق به بانک";
            this.قالازصندوقبهبانکToolStripMenuItem.Click += new System.EventHandler(this.قالازصندوقبهبانکToolStripMenuItem_Click);
            // 
            // انتفالوجهبینصندوقهاToolStripMenuItem
            // 
            this.انتفالوجهبینصندوقهاToolStripMenuItem.Name = "انتفالوجهبینصندوقهاToolStripMenuItem";
            this.انتفالوجهبینصندوقهاToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.انتفالوجهبینصندوقهاToolStripMenuItem.Text = "انتفال وجه بین صندوقها";
            this.انتفالوجهبینصندوقهاToolStripMenuItem.Click += new System.EventHandler(this.انتفالوجهبینصندوقهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(282, 22);
            this.toolStripMenuItem38.Text = "انتقال بین بانکها با چک";
            this.toolStripMenuItem38.Click += new System.EventHandler(this.toolStripMenuItem38_Click_1);
            // 
            // انتقالازبانکبهصندوثToolStripMenuItem
            // 
            this.انتقالازبانکبهصندوثToolStripMenuItem.Name = "انتقالازبانکبهصندوثToolStripMenuItem";
            this.انتقالازبانکبهصندوثToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.انتقالازبانکبهصندوثToolStripMenuItem.Text = "انتقال از بانک به صندوق";
            this.انتقالازبانکبهصندوثToolStripMenuItem.Click += new System.EventHandler(this.انتقالازبانکبهصندوثToolStripMenuItem_Click);
            // 
            // دریافتوپرداختToolStripMenuItem
            // 
            this.دریافتوپرداختToolStripMenuItem.Name = "دریافتوپرداختToolStripMenuItem";
            this.دریافتوپرداختToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.دریافتوپرداختToolStripMenuItem.Text = "دریافت و پرداخت";
            this.دریافتوپرداختToolStripMenuItem.Visible = false;
            this.دریافتوپرداختToolStripMenuItem.Click += new System.EventHandler(this.دریافتوپرداختToolStripMenuItem_Click);
            // 
            // تسویهخریدToolStripMenuItem
            // 
            this.تسویهخریدToolStripMenuItem.Name = "تسویهخریدToolStripMenuItem";
            this.تسویهخریدToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.تسویهخریدToolStripMenuItem.Text = "تسویه خرید";
            this.تسویهخریدToolStripMenuItem.Visible = false;
            this.تسویهخریدToolStripMenuItem.Click += new System.EventHandler(this.تسویهخریدToolStripMenuItem_Click);
            // 
            // خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem
            // 
            this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem.Name = "خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem";
            this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem.Text = "ثبت خروج عوارض ومالیات از مبلع فاکتورها ";
            this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem.Click += new System.EventHandler(this.خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem_Click);
            // 
            // toolbarsalary
            // 
            this.toolbarsalary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتاطلاعاتشرکتToolStripMenuItem,
            this.تقسیماتکارگاهیToolStripMenuItem,
            this.کارمندToolStripMenuItem,
            this.عناوینشغلیToolStripMenuItem,
            this.ویرایشعناوینسایراطلاعاتToolStripMenuItem,
            this.عناوینکسوراتToolStripMenuItem,
            this.تعریفمالیاتToolStripMenuItem,
            this.gggToolStripMenuItem,
            this.فایلبیمهToolStripMenuItem,
            this.ارتباطسرفصلعاباحسابداریToolStripMenuItem});
            this.toolbarsalary.Name = "toolbarsalary";
            this.toolbarsalary.Size = new System.Drawing.Size(232, 22);
            this.toolbarsalary.Text = "حقوق و دستمزد -";
            this.toolbarsalary.Visible = false;
            this.toolbarsalary.Click += new System.EventHandler(this.toolbarsalary_Click);
            // 
            // ثبتاطلاعاتشرکتToolStripMenuItem
            // 
            this.ثبتاطلاعاتشرکتToolStripMenuItem.Name = "ثبتاطلاعاتشرکتToolStripMenuItem";
            this.ثبتاطلاعاتشرکتToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.ثبتاطلاعاتشرکتToolStripMenuItem.Text = "ثبت اطلاعات شرکت";
            this.ثبتاطلاعاتشرکتToolStripMenuItem.Click += new System.EventHandler(this.ثبتاطلاعاتشرکتToolStripMenuItem_Click);
            // 
            // تقسیماتکارگاهیToolStripMenuItem
            // 
            this.تقسیماتکارگاهیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حوزهتقسیماتکارگاهیToolStripMenuItem,
            this.بخشتقسیماتکارگاهیToolStripMenuItem,
            this.شاخهToolStripMenuItem});
            this.تقسیماتکارگاهیToolStripMenuItem.Name = "تقسیماتکارگاهیToolStripMenuItem";
            this.تقسیماتکارگاهیToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.تقسیماتکارگاهیToolStripMenuItem.Text = "تقسیمات کارگاهی";
            // 
            // حوزهتقسیماتکارگاهیToolStripMenuItem
            // 
            this.حوزهتقسیماتکارگاهیToolStripMenuItem.Name = "حوزهتقسیماتکارگاهیToolStripMenuItem";
            this.حوزهتقسیماتکارگاهیToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.حوزهتقسیماتکارگاهیToolStripMenuItem.Text = "حوزه تقسیمات کارگاهی";
            this.حوزهتقسیماتکارگاهیToolStripMenuItem.Click += new System.EventHandler(this.حوزهتقسیماتکارگاهیToolStripMenuItem_Click);
            // 
            // بخشتقسیماتکارگاهیToolStripMenuItem
            // 
            this.بخشتقسیماتکارگاهیToolStripMenuItem.Name = "بخشتقسیماتکارگاهیToolStripMenuItem";
            this.بخشتقسیماتکارگاهیToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.بخشتقسیماتکارگاهیToolStripMenuItem.Text = "بخش تقسیمات کارگاهی";
            this.بخشتقسیماتکارگاهیToolStripMenuItem.Click += new System.EventHandler(this.بخشتقسیماتکارگاهیToolStripMenuItem_Click);
            // 
            // شاخهToolStripMenuItem
            // 
            this.شاخهToolStripMenuItem.Name = "شاخهToolStripMenuItem";
            this.شاخهToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.شاخهToolStripMenuItem.Text = "شاخه";
            this.شاخهToolStripMenuItem.Click += new System.EventHandler(this.شاخهToolStripMenuItem_Click);
            // 
            // کارمندToolStripMenuItem
            // 
            this.کارمندToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفکارمندToolStripMenuItem,
            this.عائلهمندیToolStripMenuItem1,
            this.تعریفعناوینکاریToolStripMenuItem,
            this.ثبتحکمجدیدToolStripMenuItem,
            this.ثبتکارکردToolStripMenuItem,
            this.کسوراتToolStripMenuItem,
            this.محاسبهحقوقToolStripMenuItem1,
            this.گزارشمحاسبهحقوقToolStripMenuItem,
            this.گزارشاحکامثبتشدهToolStripMenuItem});
            this.کارمندToolStripMenuItem.Name = "کارمندToolStripMenuItem";
            this.کارمندToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.کارمندToolStripMenuItem.Text = "کارمند";
            // 
            // تعریفکارمندToolStripMenuItem
            // 
            this.تعریفکارمندToolStripMenuItem.Name = "تعریفکارمندToolStripMenuItem";
            this.تعریفکارمندToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.تعریفکارمندToolStripMenuItem.Text = "تعریف کارمند";
            this.تعریفکارمندToolStripMenuItem.Click += new System.EventHandler(this.تعریفکارمندToolStripMenuItem_Click);
            // 
            // عائلهمندیToolStripMenuItem1
            // 
            this.عائلهمندیToolStripMenuItem1.Name = "عائلهمندیToolStripMenuItem1";
            this.عائلهمندیToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.عائلهمندیToolStripMenuItem1.Text = "عائله مندی";
            this.عائلهمندیToolStripMenuItem1.Click += new System.EventHandler(this.عائلهمندیToolStripMenuItem1_Click);
            // 
            // تعریفعناوینکاریToolStripMenuItem
            // 
            this.تعریفعناوینکاریToolStripMenuItem.Name = "تعریفعناوینکاریToolStripMenuItem";
            this.تعریفعناوینکاریToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.تعریفعناوینکاریToolStripMenuItem.Text = "تعریف عناوین کاری";
            this.تعریفعناوینکاریToolStripMenuItem.Click += new System.EventHandler(this.تعریفعناوینکاریToolStripMenuItem_Click);
            // 
            // ثبتحکمجدیدToolStripMenuItem
            // 
            this.ثبتحکمجدیدToolStripMenuItem.Name = "ثبتحکمجدیدToolStripMenuItem";
            this.ثبتحکمجدیدToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.ثبتحکمجدیدToolStripMenuItem.Text = "ثبت حکم جدید";
            this.ثبتحکمجدیدToolStripMenuItem.Click += new System.EventHandler(this.ثبتحکمجدیدToolStripMenuItem_Click);
            // 
            // ثبتکارکردToolStripMenuItem
            // 
            this.ثبتکارکردToolStripMenuItem.Name = "ثبتکارکردToolStripMenuItem";
            this.ثبتکارکردToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.ثبتکارکردToolStripMenuItem.Text = "ثبت کارکرد";
            this.ثبتکارکردToolStripMenuItem.Click += new System.EventHandler(this.ثبتکارکردToolStripMenuItem_Click);
            // 
            // کسوراتToolStripMenuItem
            // 
            this.کسوراتToolStripMenuItem.Name = "کسوراتToolStripMenuItem";
            this.کسوراتToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.کسوراتToolStripMenuItem.Text = "ثبت کسورات";
            this.کسوراتToolStripMenuItem.Click += new System.EventHandler(this.کسوراتToolStripMenuItem_Click);
            // 
            // محاسبهحقوقToolStripMenuItem1
            // 
            this.محاسبهحقوقToolStripMenuItem1.Name = "محاسبهحقوقToolStripMenuItem1";
            this.محاسبهحقوقToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.محاسبهحقوقToolStripMenuItem1.Text = "محاسبه حقوق";
            this.محاسبهحقوقToolStripMenuItem1.Click += new System.EventHandler(this.محاسبهحقوقToolStripMenuItem1_Click);
            // 
            // گزارشمحاسبهحقوقToolStripMenuItem
            // 
            this.گزارشمحاسبهحقوقToolStripMenuItem.Name = "گزارشمحاسبهحقوقToolStripMenuItem";
            this.گزارشمحاسبهحقوقToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.گزارشمحاسبهحقوقToolStripMenuItem.Text = "گزارش محاسبه حقوق";
            this.گزارشمحاسبهحقوقToolStripMenuItem.Click += new System.EventHandler(this.گزارشمحاسبهحقوقToolStripMenuItem_Click);
            // 
            // گزارشاحکامثبتشدهToolStripMenuItem
            // 
            this.گزارشاحکامثبتشدهToolStripMenuItem.Name = "گزارشاحکامثبتشدهToolStripMenuItem";
            this.گزارشاحکامثبتشدهToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.گزارشاحکامثبتشدهToolStripMenuItem.Text = "گزارش احکام ثبت شده";
            this.گزارشاحکامثبتشدهToolStripMenuItem.Click += new System.EventHandler(this.گزارشاحکامثبتشدهToolStripMenuItem_Click);
            // 
            // عناوینشغلیToolStripMenuItem
            // 
            this.عناوینشغلیToolStripMenuItem.Name = "عناوینشغلیToolStripMenuItem";
            this.عناوینشغلیToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.عناوینشغلیToolStripMenuItem.Text = "عناوین شغلی";
            this.عناوینشغلیToolStripMenuItem.Click += new System.EventHandler(this.عناوینشغلیToolStripMenuItem_Click);
            // 
            // ویرایشعناوینسایراطلاعاتToolStripMenuItem
            // 
            this.ویرایشعناوینسایراطلاعاتToolStripMenuItem.Name = "ویرایشعناوینسایراطلاعاتToolStripMenuItem";
            this.ویرایشعناوینسایراطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.ویرایشعناوینسایراطلاعاتToolStripMenuItem.Text = "ویرایش عناوین سایر اطلاعات";
            this.ویرایشعناوینسایراطلاعاتToolStripMenuItem.Click += new System.EventHandler(this.ویرایشعناوینسایراطلاعاتToolStripMenuItem_Click);
            // 
            // عناوینکسوراتToolStripMenuItem
            // 
            this.عناوینکسوراتToolStripMenuItem.Name = "عناوینکسوراتToolStripMenuItem";
            this.عناوینکسوراتToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.عناوینکسوراتToolStripMenuItem.Text = "عناوین کسورات";
            this.عناوینکسوراتToolStripMenuItem.Click += new System.EventHandler(this.عناوینکسوراتToolStripMenuItem_Click);
            // 
            // تعریفمالیاتToolStripMenuItem
            // 
            this.تعریفمالیاتToolStripMenuItem.Name = "تعریفمالیاتToolStripMenuItem";
            this.تعریفمالیاتToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.تعریفمالیاتToolStripMenuItem.Text = "تعریف مالیات";
            this.تعریفمالیاتToolStripMenuItem.Click += new System.EventHandler(this.تعریفمالیاتToolStripMenuItem_Click);
            // 
            // gggToolStripMenuItem
            // 
            this.gggToolStripMenuItem.Name = "gggToolStripMenuItem";
            this.gggToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.gggToolStripMenuItem.Text = "فایل مالیات";
            this.gggToolStripMenuItem.Visible = false;
            this.gggToolStripMenuItem.Click += new System.EventHandler(this.gggToolStripMenuItem_Click);
            // 
            // فایلبیمهToolStripMenuItem
            // 
            this.فایلبیمهToolStripMenuItem.Name = "فایلبیمهToolStripMenuItem";
            this.فایلبیمهToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.فایلبیمهToolStripMenuItem.Text = "فایل بیمه";
            this.فایلبیمهToolStripMenuItem.Visible = false;
            this.فایلبیمهToolStripMenuItem.Click += new System.EventHandler(this.فایلبیمهToolStripMenuItem_Click);
            // 
            // ارتباطسرفصلعاباحسابداریToolStripMenuItem
            // 
            this.ارتباطسرفصلعاباحسابداریToolStripMenuItem.Name = "ارتباطسرفصلعاباحسابداریToolStripMenuItem";
            this.ارتباطسرفصلعاباحسابداریToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.ارتباطسرفصلعاباحسابداریToolStripMenuItem.Text = "ارتباط سرفصل ها با حسابداری";
            this.ارتباطسرفصلعاباحسابداریToolStripMenuItem.Click += new System.EventHandler(this.ارتباطسرفصلعاباحسابداریToolStripMenuItem_Click);
            // 
            // خروجیToolStripMenuItem1
            // 
            this.خروجیToolStripMenuItem1.Name = "خروجیToolStripMenuItem1";
            this.خروجیToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.خروجیToolStripMenuItem1.Text = "تیم پخش";
            this.خروجیToolStripMenuItem1.Click += new System.EventHandler(this.خروجیToolStripMenuItem1_Click);
            // 
            // ثبتزسیدوحوالهانبارToolStripMenuItem
            // 
            this.ثبتزسیدوحوالهانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبترسیدToolStripMenuItem,
            this.ثبتحوالهToolStripMenuItem,
            this.لیستزسیدوحوالههاToolStripMenuItem,
            this.لیستکلیرسیدهاToolStripMenuItem,
            this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem,
            this.لیسترسیدعاییکهریالینشدهToolStripMenuItem,
            this.لیستحوالههاییکهریالینشدهToolStripMenuItem});
            this.ثبتزسیدوحوالهانبارToolStripMenuItem.Name = "ثبتزسیدوحوالهانبارToolStripMenuItem";
            this.ثبتزسیدوحوالهانبارToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.ثبتزسیدوحوالهانبارToolStripMenuItem.Text = "ثبت رسید وحواله انبار";
            // 
            // ثبترسیدToolStripMenuItem
            // 
            this.ثبترسیدToolStripMenuItem.Name = "ثبترسیدToolStripMenuItem";
            this.ثبترسیدToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.ثبترسیدToolStripMenuItem.Text = "ثبت رسید";
            this.ثبترسیدToolStripMenuItem.Click += new System.EventHandler(this.ثبترسیدToolStripMenuItem_Click);
            // 
            // ثبتحوالهToolStripMenuItem
            // 
            this.ثبتحوالهToolStripMenuItem.Name = "ثبتحوالهToolStripMenuItem";
            this.ثبتحوالهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.ثبتحوالهToolStripMenuItem.Text = "ثبت حواله";
            this.ثبتحوالهToolStripMenuItem.Click += new System.EventHandler(this.ثبتحوالهToolStripMenuItem_Click);
            // 
            // لیستزسیدوحوالههاToolStripMenuItem
            // 
            this.لیستزسیدوحوالههاToolStripMenuItem.Name = "لیستزسیدوحوالههاToolStripMenuItem";
            this.لیستزسیدوحوالههاToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.لیستزسیدوحوالههاToolStripMenuItem.Text = "لیست رسید و حواله یک طرف حساب";
            this.لیستزسیدوحوالههاToolStripMenuItem.Click += new System.EventHandler(this.لیستزسیدوحوالههاToolStripMenuItem_Click);
            // 
            // لیستکلیرسیدهاToolStripMenuItem
            // 
            this.لیستکلیرسیدهاToolStripMenuItem.Name = "لیستکلیرسیدهاToolStripMenuItem";
            this.لیستکلیرسیدهاToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.لیستکلیرسیدهاToolStripMenuItem.Text = "لیست کلی رسیدها";
            this.لیستکلیرسیدهاToolStripMenuItem.Visible = false;
            this.لیستکلیرسیدهاToolStripMenuItem.Click += new System.EventHandler(this.لیستکلیرسیدهاToolStripMenuItem_Click);
            // 
            // حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem
            // 
            this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem.Name = "حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem";
            this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem.Text = "حذف اطلاعات ربالی رسید با حواله";
            this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem.Click += new System.EventHandler(this.حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem_Click);
            // 
            // لیسترسیدعاییکهریالینشدهToolStripMenuItem
            // 
            this.لیسترسیدعاییکهریالینشدهToolStripMenuItem.Name = "لیسترسیدعاییکهریالینشدهToolStripMenuItem";
            this.لیسترسیدعاییکهریالینشدهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.لیسترسیدعاییکهریالینشدهToolStripMenuItem.Text = "لیست رسیدهایی که ریالی نشده";
            this.لیسترسیدعاییکهریالینشدهToolStripMenuItem.Click += new System.EventHandler(this.لیسترسیدعاییکهریالینشدهToolStripMenuItem_Click);
            // 
            // لیستحوالههاییکهریالینشدهToolStripMenuItem
            // 
            this.لیستحوالههاییکهریالینشدهToolStripMenuItem.Name = "لیستحوالههاییکهریالینشدهToolStripMenuItem";
            this.لیستحوالههاییکهریالینشدهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.لیستحوالههاییکهریالینشدهToolStripMenuItem.Text = "لیست حواله هایی که ریالی نشده ";
            this.لیستحوالههاییکهریالینشدهToolStripMenuItem.Click += new System.EventHandler(this.لیستحوالههاییکهریالینشدهToolStripMenuItem_Click);
            // 
            // سفارشکالاToolStripMenuItem1
            // 
            this.سفارشکالاToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.سفارشهایطرفحسابToolStripMenuItem,
            this.همهسفارشهاToolStripMenuItem});
            this.سفارشکالاToolStripMenuItem1.Name = "سفارشکالاToolStripMenuItem1";
            this.سفارشکالاToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.سفارشکالاToolStripMenuItem1.Text = "سفارش کالا";
            this.سفارشکالاToolStripMenuItem1.Click += new System.EventHandler(this.سفارشکالاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem8.Text = "سفارش کالا";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // سفارشهایطرفحسابToolStripMenuItem
            // 
            this.سفارشهایطرفحسابToolStripMenuItem.Name = "سفارشهایطرفحسابToolStripMenuItem";
            this.سفارشهایطرفحسابToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.سفارشهایطرفحسابToolStripMenuItem.Text = "لیست سفارشهای ثبت شده";
            this.سفارشهایطرفحسابToolStripMenuItem.Click += new System.EventHandler(this.سفارشهایطرفحسابToolStripMenuItem_Click);
            // 
            // همهسفارشهاToolStripMenuItem
            // 
            this.همهسفارشهاToolStripMenuItem.Name = "همهسفارشهاToolStripMenuItem";
            this.همهسفارشهاToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.همهسفارشهاToolStripMenuItem.Text = "تغییر سفارشهای ثبت شده";
            this.همهسفارشهاToolStripMenuItem.Click += new System.EventHandler(this.همهسفارشهاToolStripMenuItem_Click);
            // 
            // خروجکالاازانبارToolStripMenuItem
            // 
            this.خروجکالاازانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتخروToolStripMenuItem,
            this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem,
            this.گزارشاختلافانبارToolStripMenuItem});
            this.خروجکالاازانبارToolStripMenuItem.Name = "خروجکالاازانبارToolStripMenuItem";
            this.خروجکالاازانبارToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.خروجکالاازانبارToolStripMenuItem.Text = "خروج کالا از انبار";
            // 
            // ثبتخروToolStripMenuItem
            // 
            this.ثبتخروToolStripMenuItem.Name = "ثبتخروToolStripMenuItem";
            this.ثبتخروToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.ثبتخروToolStripMenuItem.Text = "ثبت خروج از انبار";
            this.ثبتخروToolStripMenuItem.Click += new System.EventHandler(this.ثبتخروToolStripMenuItem_Click);
            // 
            // گزارشکالاهایخارجشدهازانبارToolStripMenuItem
            // 
            this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem.Name = "گزارشکالاهایخارجشدهازانبارToolStripMenuItem";
            this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem.Text = "گزارش کالاهای خارج شده از انبار";
            this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem.Click += new System.EventHandler(this.گزارشکالاهایخارجشدهازانبارToolStripMenuItem_Click);
            // 
            // گزارشاختلافانبارToolStripMenuItem
            // 
            this.گزارشاختلافانبارToolStripMenuItem.Name = "گزارشاختلافانبارToolStripMenuItem";
            this.گزارشاختلافانبارToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.گزارشاختلافانبارToolStripMenuItem.Text = "گزارش اختلاف انبار";
            this.گزارشاختلافانبارToolStripMenuItem.Click += new System.EventHandler(this.گزارشاختلافانبارToolStripMenuItem_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItem39.Text = "ثبت پیش فاکتور";
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // حفوفودستمزدToolStripMenuItem
            // 
            this.حفوفودستمزدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودآیتمهایحقوقیToolStripMenuItem,
            this.چاپفیشحقوقیToolStripMenuItem1,
            this.گزارشحقوقووامToolStripMenuItem1,
            this.toolStripMenuItem45,
            this.toolStripMenuItem53});
            this.حفوفودستمزدToolStripMenuItem.Enabled = false;
            this.حفوفودستمزدToolStripMenuItem.Name = "حفوفودستمزدToolStripMenuItem";
            this.حفوفودستمزدToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.حفوفودستمزدToolStripMenuItem.Text = "حقوق ودستمزد";
            this.حفوفودستمزدToolStripMenuItem.Visible = false;
            this.حفوفودستمزدToolStripMenuItem.Click += new System.EventHandler(this.حفوفودستمزدToolStripMenuItem_Click);
            // 
            // ورودآیتمهایحقوقیToolStripMenuItem
            // 
            this.ورودآیتمهایحقوقیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتآیتمهایحقوقیToolStripMenuItem1,
            this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1,
            this.مقداردهيآيتمبرايهركارگرToolStripMenuItem1,
            this.محاسبهحقوقToolStripMenuItem});
            this.ورودآیتمهایحقوقیToolStripMenuItem.Name = "ورودآیتمهایحقوقیToolStripMenuItem";
            this.ورودآیتمهایحقوقیToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.ورودآیتمهایحقوقیToolStripMenuItem.Text = "ورود آیتم های حقوقی";
            // 
            // ثبتآیتمهایحقوقیToolStripMenuItem1
            // 
            this.ثبتآیتمهایحقوقیToolStripMenuItem1.Name = "ثبتآیتمهایحقوقیToolStripMenuItem1";
            this.ثبتآیتمهایحقوقیToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.ثبتآیتمهایحقوقیToolStripMenuItem1.Text = "ثبت آیتم های حقوقی";
            this.ثبتآیتمهایحقوقیToolStripMenuItem1.Click += new System.EventHandler(this.ثبتآیتمهایحقوقیToolStripMenuItem1_Click);
            // 
            // ثبتایتمهایکسوراتحقوقیToolStripMenuItem1
            // 
            this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1.Name = "ثبتایتمهایکسوراتحقوقیToolStripMenuItem1";
            this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1.Text = "ثبت ایتم های کسورات حقوقی";
            this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1.Click += new System.EventHandler(this.ثبتایتمهایکسوراتحقوقیToolStripMenuItem1_Click);
            // 
            // مقداردهيآيتمبرايهركارگرToolStripMenuItem1
            // 
            this.مقداردهيآيتمبرايهركارگرToolStripMenuItem1.Name = "مقداردهيآيتمبرايهركارگرToolStripMenuItem1";
            this.مقداردهيآيتمبرايهركارگرToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
        }
    }
}
