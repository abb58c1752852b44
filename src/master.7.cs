/*
 * Sets up part of the main form's menus: each item's name, size, caption, visibility and click
 * handler, with submenus nested through DropDownItems.AddRange.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;


using CYVELIN;
using System.Data.OleDb;

using Stimulsoft.Report;
using Intek.PcPosLibrary;
using System.Net.NetworkInformation;

namespace CYVELIN
{
    public partial class master : Form
    {
        #region designerOf master
        /// <summary>
        /// The order of items in each AddRange array is the order they appear in the menu, and
        /// items with Visible set to false keep their click handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            مقداردهيآيتمبرايهركارگرToolStripMenuItem1.Text = "مقداردهي آيتم براي هركارگر";
            مقداردهيآيتمبرايهركارگرToolStripMenuItem1.Click+= مقداردهيآيتمبرايهركارگرToolStripMenuItem1_Click;

            محاسبهحقوقToolStripMenuItem.Name = "محاسبهحقوقToolStripMenuItem";
            محاسبهحقوقToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            محاسبهحقوقToolStripMenuItem.Text = "محاسبه حقوق";
            محاسبهحقوقToolStripMenuItem.Click += new EventHandler(محاسبهحقوقToolStripMenuItem_Click_1);

            چاپفیشحقوقیToolStripMenuItem1.Name = "چاپفیشحقوقیToolStripMenuItem1";
            چاپفیشحقوقیToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            چاپفیشحقوقیToolStripMenuItem1.Text = "چاپ فیش حقوقی";
            چاپفیشحقوقیToolStripMenuItem1.Click += new System.EventHandler(چاپفیشحقوقیToolStripMenuItem1_Click);

            گزارشحقوقووامToolStripMenuItem1.Name = "گزارشحقوقووامToolStripMenuItem1";
            گزارشحقوقووامToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            گزارشحقوقووامToolStripMenuItem1.Text = "گزارش حقوق";
            گزارشحقوقووامToolStripMenuItem1.Click += new System.EventHandler(گزارشحقوقووامToolStripMenuItem1_Click);
            
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(217, 22);
            this.toolStripMenuItem45.Text = "وام";
            this.toolStripMenuItem45.Visible = false;
            this.toolStripMenuItem45.Click += new System.EventHandler(this.toolStripMenuItem45_Click_1);
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            this.toolStripMenuItem53.Size = new System.Drawing.Size(217, 22);
            this.toolStripMenuItem53.Text = "گزارش اقساط پرداخت نشده";
            this.toolStripMenuItem53.Visible = false;
            this.toolStripMenuItem53.Click += new System.EventHandler(this.toolStripMenuItem53_Click);
            // 
            // تولیدToolStripMenuItem1
            // 
            this.تولیدToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتآهادتولیدToolStripMenuItem,
            this.ثبتتولیدToolStripMenuItem1,
            this.ثبتتولیدآزادToolStripMenuItem2,
            this.کپیتولیدToolStripMenuItem1,
            this.تغییرتولیدToolStripMenuItem1,
            this.حذفتولیدToolStripMenuItem1,
            this.سرباروافتToolStripMenuItem,
            this.toolStripSeparator5,
            this.گزارشتولیدToolStripMenuItem2,
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2,
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2,
            this.کارتتولیدToolStripMenuItem,
            this.پبشکارتToolStripMenuItem});
            this.تولیدToolStripMenuItem1.Name = "تولیدToolStripMenuItem1";
            this.تولیدToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.تولیدToolStripMenuItem1.Text = "تولید";
            this.تولیدToolStripMenuItem1.Click += new System.EventHandler(this.تولیدToolStripMenuItem1_Click);
            // 
            // ثبتآهادتولیدToolStripMenuItem
            // 
            this.ثبتآهادتولیدToolStripMenuItem.Name = "ثبتآهادتولیدToolStripMenuItem";
            this.ثبتآهادتولیدToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.ثبتآهادتولیدToolStripMenuItem.Text = "ثبت آحاد تولید";
            this.ثبتآهادتولیدToolStripMenuItem.Click += new System.EventHandler(this.ثبتآهادتولیدToolStripMenuItem_Click);
            // 
            // ثبتتولیدToolStripMenuItem1
            // 
            this.ثبتتولیدToolStripMenuItem1.Name = "ثبتتولیدToolStripMenuItem1";
            this.ثبتتولیدToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.ثبتتولیدToolStripMenuItem1.Text = "ثبت تولید";
            this.ثبتتولیدToolStripMenuItem1.Click += new System.EventHandler(this.ثبتتولیدToolStripMenuItem1_Click);
            // 
            // ثبتتولیدآزادToolStripMenuItem2
            // 
            this.ثبتتولیدآزادToolStripMenuItem2.Name = "ثبتتولیدآزادToolStripMenuItem2";
            this.ثبتتولیدآزادToolStripMenuItem2.Size = new System.Drawing.Size(245, 22);
            this.ثبتتولیدآزادToolStripMenuItem2.Text = "ثبت تولید آزاد";
            this.ثبتتولیدآزادToolStripMenuItem2.Click += new System.EventHandler(this.ثبتتولیدآزادToolStripMenuItem2_Click);
            // 
            // کپیتولیدToolStripMenuItem1
            // 
            this.کپیتولیدToolStripMenuItem1.Name = "کپیتولیدToolStripMenuItem1";
            this.کپیتولیدToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.کپیتولیدToolStripMenuItem1.Text = "کپی آهاد تولید";
            this.کپیتولیدToolStripMenuItem1.Click += new System.EventHandler(this.کپیتولیدToolStripMenuItem1_Click);
            // 
            // تغییرتولیدToolStripMenuItem1
            // 
            this.تغییرتولیدToolStripMenuItem1.Name = "تغییرتولیدToolStripMenuItem1";
            this.تغییرتولیدToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.تغییرتولیدToolStripMenuItem1.Text = "تغییر آحاد تولید";
            this.تغییرتولیدToolStripMenuItem1.Click += new System.EventHandler(this.تغییرتولیدToolStripMenuItem1_Click);
            // 
            // حذفتولیدToolStripMenuItem1
            // 
            this.حذفتولیدToolStripMenuItem1.Name = "حذفتولیدToolStripMenuItem1";
            this.حذفتولیدToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.حذفتولیدToolStripMenuItem1.Text = "حذف آحاد تولید";
            this.حذفتولیدToolStripMenuItem1.Click += new System.EventHandler(this.حذفتولیدToolStripMenuItem1_Click);
            // 
            // سرباروافتToolStripMenuItem
            // 
            this.سرباروافتToolStripMenuItem.Name = "سرباروافتToolStripMenuItem";
            this.سرباروافتToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.سرباروافتToolStripMenuItem.Text = "اعمال سر بار ودستمزد جذبی";
            this.سرباروافتToolStripMenuItem.Click += new System.EventHandler(this.سرباروافتToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(242, 6);
            // 
            // گزارشتولیدToolStripMenuItem2
            // 
            this.گزارشتولیدToolStripMenuItem2.Name = "گزارشتولیدToolStripMenuItem2";
            this.گزارشتولیدToolStripMenuItem2.Size = new System.Drawing.Size(245, 22);
            this.گزارشتولیدToolStripMenuItem2.Text = "گزارش تولید و تغییر تولید ثبت شده";
            this.گزارشتولیدToolStripMenuItem2.Click += new System.EventHandler(this.گزارشتولیدToolStripMenuItem2_Click);
            // 
            // گزارشقیمتتمامشدهتولیدToolStripMenuItem2
            // 
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2.Name = "گزارشقیمتتمامشدهتولیدToolStripMenuItem2";
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2.Size = new System.Drawing.Size(245, 22);
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2.Text = "گزارش قیمت تمام شده تولید";
            this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2.Click += new System.EventHandler(this.گزارشقیمتتمامشدهتولیدToolStripMenuItem2_Click);
            // 
            // گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2
            // 
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2.Name = "گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2";
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2.Size = new System.Drawing.Size(245, 22);
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2.Text = "گزارش لیست تولیدهای ثبت شده ";
            this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2.Click += new System.EventHandler(this.گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2_Click);
            // 
            // کارتتولیدToolStripMenuItem
            // 
            this.کارتتولیدToolStripMenuItem.Name = "کارتتولیدToolStripMenuItem";
            this.کارتتولیدToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.کارتتولیدToolStripMenuItem.Text = "کارت تولید";
            this.کارتتولیدToolStripMenuItem.Click += new System.EventHandler(this.کارتتولیدToolStripMenuItem_Click);
            // 
            // پبشکارتToolStripMenuItem
            // 
            this.پبشکارتToolStripMenuItem.Name = "پبشکارتToolStripMenuItem";
            this.پبشکارتToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.پبشکارتToolStripMenuItem.Text = "پبش کارت";
            this.پبشکارتToolStripMenuItem.Visible = false;
            this.پبشکارتToolStripMenuItem.Click += new System.EventHandler(this.پبشکارتToolStripMenuItem_Click);
            // 
            // فروشاقساطیToolStripMenuItem
            // 
            this.فروشاقساطیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتفروشجدیدToolStripMenuItem,
            this.دریافتاقساطToolStripMenuItem,
            this.toolStripMenuItem47,
            this.بایگانیاطلاعاتToolStripMenuItem});
            this.فروشاقساطیToolStripMenuItem.Name = "فروشاقساطیToolStripMenuItem";
            this.فروشاقساطیToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.فروشاقساطیToolStripMenuItem.Text = "فروش اقساطی";
            // 
            // ثبتفروشجدیدToolStripMenuItem
            // 
            this.ثبتفروشجدیدToolStripMenuItem.Name = "ثبتفروشجدیدToolStripMenuItem";
            this.ثبتفروشجدیدToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.ثبتفروشجدیدToolStripMenuItem.Text = "ثبت فروش جدید";
            this.ثبتفروشجدیدToolStripMenuItem.Click += new System.EventHandler(this.ثبتفروشجدیدToolStripMenuItem_Click);
            // 
            // دریافتاقساطToolStripMenuItem
            // 
            this.دریافتاقساطToolStripMenuItem.Name = "دریافتاقساطToolStripMenuItem";
            this.دریافتاقساطToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.دریافتاقساطToolStripMenuItem.Text = "دریافت اقساط";
            this.دریافتاقساطToolStripMenuItem.Click += new System.EventHandler(this.دریافتاقساطToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItem47.Text = "بازگشت فروش اقساطی";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.toolStripMenuItem47_Click);
            // 
            // بایگانیاطلاعاتToolStripMenuItem
            // 
            this.بایگانیاطلاعاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem,
            this.فکفروشاقساطیToolStripMenuItem});
            this.بایگانیاطلاعاتToolStripMenuItem.Name = "بایگانیاطلاعاتToolStripMenuItem";
            this.بایگانیاطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.بایگانیاطلاعاتToolStripMenuItem.Text = "بایگانی اطلاعات";
            this.بایگانیاطلاعاتToolStripMenuItem.Click += new System.EventHandler(this.بایگانیاطلاعاتToolStripMenuItem_Click_1);
            // 
            // بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem
            // 
            this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem.Name = "بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem";
            this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem.Text = "بایگانی فروش اقساطی که اقساط آن تمام شده است";
            this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem.Click += new System.EventHandler(this.بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem_Click);
            // 
            // فکفروشاقساطیToolStripMenuItem
            // 
            this.فکفروشاقساطیToolStripMenuItem.Name = "فکفروشاقساطیToolStripMenuItem";
            this.فکفروشاقساطیToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.فکفروشاقساطیToolStripMenuItem.Text = "فک فروش اقساطی";
            this.فکفروشاقساطیToolStripMenuItem.Click += new System.EventHandler(this.فکفروشاقساطیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem20,
            this.تعدیلموجودیToolStripMenuItem1,
            this.لیستتعدیلهایثبتشدهToolStripMenuItem,
            this.انبارگردانیآنلاینToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItem13.Text = "انبار گرداني";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem14.Text = "انبار گرداني جديد";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.انبارگردانيجديدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem20.Text = "لیست انبار گردانی ها";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.لیستانبارگردانیهاToolStripMenuItem_Click);
            // 
            // تعدیلموجودیToolStripMenuItem1
            // 
            this.تعدیلموجودیToolStripMenuItem1.Name = "تعدیلموجودیToolStripMenuItem1";
            this.تعدیلموجودیToolStripMenuItem1.Size = new System.Drawing.Size(204, 22);
            this.تعدیلموجودیToolStripMenuItem1.Text = "تعدیل موجودی";
            this.تعدیلموجودیToolStripMenuItem1.Click += new System.EventHandler(this.تعدیلموجودیToolStripMenuItem1_Click);
            // 
            // لیستتعدیلهایثبتشدهToolStripMenuItem
            // 
            this.لیستتعدیلهایثبتشدهToolStripMenuItem.Name = "لیستتعدیلهایثبتشدهToolStripMenuItem";
            this.لیستتعدیلهایثبتشدهToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.لیستتعدیلهایثبتشدهToolStripMenuItem.Text = "لیست تعدیلهای ثبت شده";
            this.لیستتعدیلهایثبتشدهToolStripMenuItem.Click += new System.EventHandler(this.لیستتعدیلهایثبتشدهToolStripMenuItem_Click);
            // 
            // انبارگردانیآنلاینToolStripMenuItem
            // 
            this.انبارگردانیآنلاینToolStripMenuItem.Name = "انبارگردانیآنلاینToolStripMenuItem";
            this.انبارگردانیآنلاینToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.انبارگردانیآنلاینToolStripMenuItem.Text = "انبار گردانی آنلاین";
            this.انبارگردانیآنلاینToolStripMenuItem.Click += new System.EventHandler(this.انبارگردانیآنلاینToolStripMenuItem_Click);
            // 
            // دریافتفاکتورهایویزیتورToolStripMenuItem
            // 
            this.دریافتفاکتورهایویزیتورToolStripMenuItem.Name = "دریافتفاکتورهایویزیتورToolStripMenuItem";
            this.دریافتفاکتورهایویزیتورToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.دریافتفاکتورهایویزیتورToolStripMenuItem.Text = "دریافت فاکتورها سایت";
            this.دریافتفاکتورهایویزیتورToolStripMenuItem.Click += new System.EventHandler(this.دریافتفاکتورهایویزیتورToolStripMenuItem_Click);
            // 
            // پیشفاکتورخریدToolStripMenuItem
            // 
            this.پیشفاکتورخریدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتپیشفاکتورخریذToolStripMenuItem,
            this.لیستپیشفاکتورهاToolStripMenuItem,
            this.گزارشپیشفاکتورهاToolStripMenuItem,
            this.لیستکالاهایپیشفاکتورToolStripMenuItem,
            this.جمعکالاهایدریافتنشدهToolStripMenuItem,
            this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem});
            this.پیشفاکتورخریدToolStripMenuItem.Name = "پیشفاکتورخریدToolStripMenuItem";
            this.پیشفاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.پیشفاکتورخریدToolStripMenuItem.Text = "سفارش خرید";
            this.پیشفاکتورخریدToolStripMenuItem.Click += new System.EventHandler(this.پیشفاکتورخریدToolStripMenuItem_Click);
            // 
            // ثبتپیشفاکتورخریذToolStripMenuItem
            // 
            this.ثبتپیشفاکتورخریذToolStripMenuItem.Name = "ثبتپیشفاکتورخریذToolStripMenuItem";
            this.ثبتپیشفاکتورخریذToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ثبتپیشفاکتورخریذToolStripMenuItem.Text = "ثبت سفارش خرید";
            this.ثبتپیشفاکتورخریذToolStripMenuItem.Click += new System.EventHandler(this.ثبتپیشفاکتورخریذToolStripMenuItem_Click);
            // 
            // لیستپیشفاکتورهاToolStripMenuItem
            // 
            this.لیستپیشفاکتورهاToolStripMenuItem.Name = "لیستپیشفاکتورهاToolStripMenuItem";
            this.لیستپیشفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.لیستپیشفاکتورهاToolStripMenuItem.Text = "لیست  سفارش خرید";
            this.لیستپیشفاکتورهاToolStripMenuItem.Click += new System.EventHandler(this.لیستپیشفاکتورهاToolStripMenuItem_Click);
            // 
            // گزارشپیشفاکتورهاToolStripMenuItem
            // 
            this.گزارشپیشفاکتورهاToolStripMenuItem.Name = "گزارشپیشفاکتورهاToolStripMenuItem";
            this.گزارشپیشفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.گزارشپیشفاکتورهاToolStripMenuItem.Text = "گزارش سفارش خرید و فاکتورهای خرید";
            this.گزارشپیشفاکتورهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشپیشفاکتورهاToolStripMenuItem_Click);
            // 
            // لیستکالاهایپیشفاکتورToolStripMenuItem
            // 
            this.لیستکالاهایپیشفاکتورToolStripMenuItem.Name = "لیستکالاهایپیشفاکتورToolStripMenuItem";
            this.لیستکالاهایپیشفاکتورToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.لیستکالاهایپیشفاکتورToolStripMenuItem.Text = "لیست کالاهای دریافت نشده";
            this.لیستکالاهایپیشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.لیستکالاهایپیشفاکتورToolStripMenuItem_Click);
            // 
            // جمعکالاهایدریافتنشدهToolStripMenuItem
            // 
            this.جمعکالاهایدریافتنشدهToolStripMenuItem.Name = "جمعکالاهایدریافتنشدهToolStripMenuItem";
            this.جمعکالاهایدریافتنشدهToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.جمعکالاهایدریافتنشدهToolStripMenuItem.Text = "جمع کالاهای دریافت نشده";
            this.جمعکالاهایدریافتنشدهToolStripMenuItem.Click += new System.EventHandler(this.جمعکالاهایدریافتنشدهToolStripMenuItem_Click);
            // 
            // لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem
            // 
            this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem.Name = "لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem";
            this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem.Text = "لیست کامل کالاهای سفارش داده شده";
            this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem.Click += new System.EventHandler(this.لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.testToolStripMenuItem.Text = "تسویه کانتر فروش";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // گزارشغرقههاToolStripMenuItem
            // 
            this.گزارشغرقههاToolStripMenuItem.Name = "گزارشغرقههاToolStripMenuItem";
            this.گزارشغرقههاToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.گزارشغرقههاToolStripMenuItem.Text = "گزارش غرقه ها";
            this.گزارشغرقههاToolStripMenuItem.Click += new System.EventHandler(this.گزارشغرقههاToolStripMenuItem_Click);
            // 
            // ثبتتسویهفاکتورهاToolStripMenuItem
            // 
            this.ثبتتسویهفاکتورهاToolStripMenuItem.Name = "ثبتتسویهفاکتورهاToolStripMenuItem";
            this.ثبتتسویهفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.ثبتتسویهفاکتورهاToolStripMenuItem.Text = "ثبت تسویه فاکتورها";
            this.ثبتتسویهفاکتورهاToolStripMenuItem.Click += new System.EventHandler(this.ثبتتسویهفاکتورهاToolStripMenuItem_Click);
            // 
            // تسویهخروجیToolStripMenuItem
            // 
            this.تسویهخروجیToolStripMenuItem.Name = "تسویهخروجیToolStripMenuItem";
            this.تسویهخروجیToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.تسویهخروجیToolStripMenuItem.Text = "تسویه خروجی";
            this.تسویهخروجیToolStripMenuItem.Click += new System.EventHandler(this.تسویهخروجیToolStripMenuItem_Click);
            // 
            // هزینههاToolStripMenuItem
            // 
            this.هزینههاToolStripMenuItem.Name = "هزینههاToolStripMenuItem";
            this.هزینههاToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.هزینههاToolStripMenuItem.Text = "هزینه ها";
            this.هزینههاToolStripMenuItem.Click += new System.EventHandler(this.هزینههاToolStripMenuItem_Click);
            // 
            // تغییرقیمتفروشازفایلاکسلToolStripMenuItem
            // 
            this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem.Name = "تغییرقیمتفروشازفایلاکسلToolStripMenuItem";
            this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem.Text = "تغییر قیمت فروش از فایل اکسل";
            this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem.Click += new System.EventHandler(this.تغییرقیمتفروشازفایلاکسلToolStripMenuItem_Click);
            // 
            // hesabe_ashkhas
            // 
            this.hesabe_ashkhas.BackColor = System.Drawing.Color.Transparent;
            this.hesabe_ashkhas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ليستانتخابيحسابهاToolStripMenuItem,
            this.بازگشتحسابToolStripMenuItem,
            this.toolstripMenuitem_returndeletedcast,
            this.بازسازيحسابToolStripMenuItem,
            this.toolStripMenuItem5,
            this.دفترچهتلفنToolStripMenuItem,
            this.لیستسیاهاشخاصToolStripMenuItem,
            this.toolStripSeparator11,
            this.یاداشتهاToolStripMenuItem1,
            this.toolStripSeparator19,
            this.ارسالاساماسToolStripMenuItem,
            this.toolStripMenuItem33,
            this.toolStripMenuItem4,
            this.toolStripMenuItem6,
            this.کسToolStripMenuItem,
            this.کپیوابدیلفاکتورToolStripMenuItem,
            this.لیستسیاهکالاToolStripMenuItem,
            this.toolStripMenuItem9,
            this.بازگشتکالایحذفشدهToolStripMenuItem,
            this.بروزرسانیمحاسباتفایفوToolStripMenuItem,
            this.تبدیلکالاToolStripMenuItem,
            this.لیستتبدیلکالاToolStripMenuItem,
            this.فروشآنلاینToolStripMenuItem,
            this.فروشویزیتورToolStripMenuItem,
            this.تنظیمقیمتفروشToolStripMenuItem,
            this.ترازوهاToolStripMenuItem,
            this.تخفیفایماهانهToolStripMenuItem,
            this.تسویهحسابToolStripMenuItem,
            this.تسهیمسودToolStripMenuItem,
            this.vSKNJSDIHVKHKToolStripMenuItem});
            this.hesabe_ashkhas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hesabe_ashkhas.Name = "hesabe_ashkhas";
            this.hesabe_ashkhas.Padding = new System.Windows.Forms.Padding(0);
            this.hesabe_ashkhas.Size = new System.Drawing.Size(47, 20);
            this.hesabe_ashkhas.Text = "امکانات";
            this.hesabe_ashkhas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ليستانتخابيحسابهاToolStripMenuItem
            // 
            this.ليستانتخابيحسابهاToolStripMenuItem.Name = "ليستانتخابيحسابهاToolStripMenuItem";
            this.ليستانتخابيحسابهاToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.ليستانتخابيحسابهاToolStripMenuItem.Text = "ليست انتخابي حسابها";
            this.ليستانتخابيحسابهاToolStripMenuItem.Click += new System.EventHandler(this.ليستانتخابيحسابهاToolStripMenuItem_Click);
            // 
            // بازگشتحسابToolStripMenuItem
            // 
            this.بازگشتحسابToolStripMenuItem.Name = "بازگشتحسابToolStripMenuItem";
            this.بازگشتحسابToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.بازگشتحسابToolStripMenuItem.Text = "بازگشت حساب";
            this.بازگشتحسابToolStripMenuItem.Click += new System.EventHandler(this.بازگشتحسابToolStripMenuItem_Click);
            // 
            // toolstripMenuitem_returndeletedcast
            // 
            this.toolstripMenuitem_returndeletedcast.Name = "toolstripMenuitem_returndeletedcast";
            this.toolstripMenuitem_returndeletedcast.Size = new System.Drawing.Size(238, 22);
            this.toolstripMenuitem_returndeletedcast.Text = "بازگشت حساب های حذف شده";
            this.toolstripMenuitem_returndeletedcast.Click += new System.EventHandler(this.toolstripMenuitem_returndeletedcast_Click);
            // 
            // بازسازيحسابToolStripMenuItem
            // 
            this.بازسازيحسابToolStripMenuItem.Name = "بازسازيحسابToolStripMenuItem";
            this.بازسازيحسابToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.بازسازيحسابToolStripMenuItem.Text = "بازسازي حساب";
            this.بازسازيحسابToolStripMenuItem.Click += new System.EventHandler(this.بازسازيحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(235, 6);
            // 
            // دفترچهتلفنToolStripMenuItem
            // 
            this.دفترچهتلفنToolStripMenuItem.Name = "دفترچهتلفنToolStripMenuItem";
            this.دفترچهتلفنToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.دفترچهتلفنToolStripMenuItem.Text = "دفترچه تلفن";
            this.دفترچهتلفنToolStripMenuItem.Click += new System.EventHandler(this.دفترچهتلفنToolStripMenuItem_Click);
            // 
            // لیستسیاهاشخاصToolStripMenuItem
            // 
            this.لیستسیاهاشخاصToolStripMenuItem.Name = "لیستسیاهاشخاصToolStripMenuItem";
            this.لیستسیاهاشخاصToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.لیستسیاهاشخاصToolStripMenuItem.Text = "لیست سیاه اشخاص";
            this.لیستسیاهاشخاصToolStripMenuItem.Click += new System.EventHandler(this.لیستسیاهاشخاصToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(235, 6);
            // 
            // یاداشتهاToolStripMenuItem1
            // 
            this.یاداشتهاToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.یاداشتهاToolStripMenuItem,
            this.گزارشیاداشتهاToolStripMenuItem,
            this.لیستیاداشتهاToolStripMenuItem});
            this.یاداشتهاToolStripMenuItem1.Name = "یاداشتهاToolStripMenuItem1";
            this.یاداشتهاToolStripMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.یاداشتهاToolStripMenuItem1.Text = "یاداشتها";
            this.یاداشتهاToolStripMenuItem1.Click += new System.EventHandler(this.یاداشتهاToolStripMenuItem1_Click);
            // 
            // یاداشتهاToolStripMenuItem
            // 
            this.یاداشتهاToolStripMenuItem.Name = "یاداشتهاToolStripMenuItem";
            this.یاداشتهاToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.یاداشتهاToolStripMenuItem.Text = "ثبت یاداشت";
            this.یاداشتهاToolStripMenuItem.Click += new System.EventHandler(this.ثبتآیتمهایحقوقیToolStripMenuItem_Click);
            // 
            // گزارشیاداشتهاToolStripMenuItem
            // 
            this.گزارشیاداشتهاToolStripMenuItem.Name = "گزارشیاداشتهاToolStripMenuItem";
            this.گزارشیاداشتهاToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.گزارشیاداشتهاToolStripMenuItem.Text = "گزارش یاداشت به تفکیک شماره";
            this.گزارشیاداشتهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشیاداشتهاToolStripMenuItem_Click_1);
            // 
            // لیستیاداشتهاToolStripMenuItem
            // 
            this.لیستیاداشتهاToolStripMenuItem.Name = "لیستیاداشتهاToolStripMenuItem";
            this.لیستیاداشتهاToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.لیستیاداشتهاToolStripMenuItem.Text = "گزارش یاداشت به تفکیک تاریخ";
            this.لیستیاداشتهاToolStripMenuItem.Click += new System.EventHandler(this.لیستیاداشتهاToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(235, 6);
            // 
            // ارسالاساماسToolStripMenuItem
            // 
            this.ارسالاساماسToolStripMenuItem.Name = "ارسالاساماسToolStripMenuItem";
            this.ارسالاساماسToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.ارسالاساماسToolStripMenuItem.Text = "ارسال پیام کوتاه";
            this.ارسالاساماسToolStripMenuItem.Click += new System.EventHandler(this.ارسالاساماسToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItem33.Text = "ثبت تسویه";
            this.toolStripMenuItem33.Visible = false;
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItem4.Text = "لیست ویزیتوری";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItem6.Text = "لیست انتخابی کالا";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // کسToolStripMenuItem
            // 
            this.کسToolStripMenuItem.Name = "کسToolStripMenuItem";
            this.کسToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.کسToolStripMenuItem.Text = "کپی فاکتور";
            this.کسToolStripMenuItem.Click += new System.EventHandler(this.کسToolStripMenuItem_Click);
            // 
            // کپیوابدیلفاکتورToolStripMenuItem
            // 
            this.کپیوابدیلفاکتورToolStripMenuItem.Name = "کپیوابدیلفاکتورToolStripMenuItem";
            this.کپیوابدیلفاکتورToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.کپیوابدیلفاکتورToolStripMenuItem.Text = "کپی وتبدیل فاکتور";
            this.کپیوابدیلفاکتورToolStripMenuItem.Click += new System.EventHandler(this.کپیوابدیلفاکتورToolStripMenuItem_Click);
            // 
            // لیستسیاهکالاToolStripMenuItem
            // 
            this.لیستسیاهکالاToolStripMenuItem.Name = "لیستسیاهکالاToolStripMenuItem";
            this.لیستسیاهکالاToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.لیستسیاهکالاToolStripMenuItem.Text = "لیست سیاه کالا";
            this.لیستسیاهکالاToolStripMenuItem.Click += new System.EventHandler(this.لیستسیاهکالاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItem9.Text = "بررسی قیمتها";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // بازگشتکالایحذفشدهToolStripMenuItem
            // 
            this.بازگشتکالایحذفشدهToolStripMenuItem.Name = "بازگشتکالایحذفشدهToolStripMenuItem";
            this.بازگشتکالایحذفشدهToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.بازگشتکالایحذفشدهToolStripMenuItem.Text = "بازگشت کالای حذف شده";
            this.بازگشتکالایحذفشدهToolStripMenuItem.Click += new System.EventHandler(this.بازگشتکالایحذفشدهToolStripMenuItem_Click);
            // 
            // بروزرسانیمحاسباتفایفوToolStripMenuItem
            // 
            this.بروزرسانیمحاسباتفایفوToolStripMenuItem.Name = "بروزرسانیمحاسباتفایفوToolStripMenuItem";
            this.بروزرسانیمحاسباتفایفوToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.بروزرسانیمحاسباتفایفوToolStripMenuItem.Text = "بروز رسانی محاسبات فایفو";
            this.بروزرسانیمحاسباتفایفوToolStripMenuItem.Click += new System.EventHandler(this.بروزرسانیمحاسباتفایفوToolStripMenuItem_Click);
            // 
            // تبدیلکالاToolStripMenuItem
            // 
            this.تبدیلکالاToolStripMenuItem.Name = "تبدیلکالاToolStripMenuItem";
            this.تبدیلکالاToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.تبدیلکالاToolStripMenuItem.Text = "تبدیل کالا";
            this.تبدیلکالاToolStripMenuItem.Click += new System.EventHandler(this.تبدیلکالاToolStripMenuItem_Click);
            // 
            // لیستتبدیلکالاToolStripMenuItem
            // 
            this.لیستتبدیلکالاToolStripMenuItem.Name = "لیستتبدیلکالاToolStripMenuItem";
            this.لیستتبدیلکالاToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.لیستتبدیلکالاToolStripMenuItem.Text = "لیست تبدیل کالا";
            this.لیستتبدیلکالاToolStripMenuItem.Click += new System.EventHandler(this.لیستتبدیلکالاToolStripMenuItem_Click);
            // 
            // فروشآنلاینToolStripMenuItem
            // 
            this.فروشآنلاینToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کالاهایسایتToolStripMenuItem,
            this.toolStripMenuItem59,
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem,
            this.اعلانهایسایتToolStripMenuItem,
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem,
            this.تاییدحسابهاToolStripMenuItem,
            this.toolStripMenuItem25,
            this.مشاهدهفاکتورهاToolStripMenuItem});
            this.فروشآنلاینToolStripMenuItem.Name = "فروشآنلاینToolStripMenuItem";
            this.فروشآنلاینToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.فروشآنلاینToolStripMenuItem.Text = "فروش آنلاین -سایت";
            this.فروشآنلاینToolStripMenuItem.Click += new System.EventHandler(this.فروشآنلاینToolStripMenuItem_Click);
            // 
            // کالاهایسایتToolStripMenuItem
            // 
            this.کالاهایسایتToolStripMenuItem.Name = "کالاهایسایتToolStripMenuItem";
            this.کالاهایسایتToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.کالاهایسایتToolStripMenuItem.Text = "کالاهای سایت";
            this.کالاهایسایتToolStripMenuItem.Click += new System.EventHandler(this.کالاهایسایتToolStripMenuItem_Click);
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            this.toolStripMenuItem59.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem59.Text = "کالاهای جشنواره";
            this.toolStripMenuItem59.Visible = false;
            this.toolStripMenuItem59.Click += new System.EventHandler(this.toolStripMenuItem59_Click);
            // 
            // تغییررمزونوعپرذاختمشتریToolStripMenuItem
            // 
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem.Name = "تغییررمزونوعپرذاختمشتریToolStripMenuItem";
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem.Text = "تغییر رمز و نوع پرداخت مشتری";
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem.Visible = false;
            this.تغییررمزونوعپرذاختمشتریToolStripMenuItem.Click += new System.EventHandler(this.تغییررمزونوعپرذاختمشتریToolStripMenuItem_Click);
            // 
            // اعلانهایسایتToolStripMenuItem
            // 
            this.اعلانهایسایتToolStripMenuItem.Name = "اعلانهایسایتToolStripMenuItem";
            this.اعلانهایسایتToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.اعلانهایسایتToolStripMenuItem.Text = "اعلانهای سایت";
            this.اعلانهایسایتToolStripMenuItem.Visible = false;
            this.اعلانهایسایتToolStripMenuItem.Click += new System.EventHandler(this.اعلانهایسایتToolStripMenuItem_Click);
            // 
            // لیستفاکتورهایدریافتشدهToolStripMenuItem
            // 
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem.Name = "لیستفاکتورهایدریافتشدهToolStripMenuItem";
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem.Text = "لیست فاکتورهای دریافت شده";
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem.Visible = false;
            this.لیستفاکتورهایدریافتشدهToolStripMenuItem.Click += new System.EventHandler(this.لیستفاکتورهایدریافتشدهToolStripMenuItem_Click);
            // 
            // تاییدحسابهاToolStripMenuItem
            // 
            this.تاییدحسابهاToolStripMenuItem.Name = "تاییدحسابهاToolStripMenuItem";
            this.تاییدحسابهاToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.تاییدحسابهاToolStripMenuItem.Text = "تایید حسابها";
            this.تاییدحسابهاToolStripMenuItem.Click += new System.EventHandler(this.تاییدحسابهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem25.Text = "امتیاز مشتری";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click_2);
            // 
            // مشاهدهفاکتورهاToolStripMenuItem
            // 
            this.مشاهدهفاکتورهاToolStripMenuItem.Name = "مشاهدهفاکتورهاToolStripMenuItem";
            this.مشاهدهفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.مشاهدهفاکتورهاToolStripMenuItem.Text = "مشاهده فاکتورها";
            this.مشاهدهفاکتورهاToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهفاکتورهاToolStripMenuItem_Click);
            // 
            // فروشویزیتورToolStripMenuItem
            // 
            this.فروشویزیتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دسترسیویزیتوربهکالاToolStripMenuItem,
            this.دToolStripMenuItem,
            this.تنظیماتتبلتToolStripMenuItem,
            this.تغییررمزویزیتورToolStripMenuItem,
            this.ارسالپیامToolStripMenuItem,
            this.برنامهریزیمسیرویزیتورToolStripMenuItem,
            this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem});
            this.فروشویزیتورToolStripMenuItem.Name = "فروشویزیتورToolStripMenuItem";
            this.فروشویزیتورToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.فروشویزیتورToolStripMenuItem.Text = "فروش ویزیتور -تبلت";
            // 
            // دسترسیویزیتوربهکالاToolStripMenuItem
            // 
            this.دسترسیویزیتوربهکالاToolStripMenuItem.Name = "دسترسیویزیتوربهکالاToolStripMenuItem";
            this.دسترسیویزیتوربهکالاToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.دسترسیویزیتوربهکالاToolStripMenuItem.Text = "دسترسی ویزیتور به کالا";
            this.دسترسیویزیتوربهکالاToolStripMenuItem.Click += new System.EventHandler(this.دسترسیویزیتوربهکالاToolStripMenuItem_Click);
            // 
            // دToolStripMenuItem
            // 
            this.دToolStripMenuItem.Name = "دToolStripMenuItem";
            this.دToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.دToolStripMenuItem.Text = "دسترسی ویزیتور به حساب";
            this.دToolStripMenuItem.Click += new System.EventHandler(this.دToolStripMenuItem_Click);
            // 
            // تنظیماتتبلتToolStripMenuItem
            // 
            this.تنظیماتتبلتToolStripMenuItem.Name = "تنظیماتتبلتToolStripMenuItem";
            this.تنظیماتتبلتToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.تنظیماتتبلتToolStripMenuItem.Text = "تنظیمات تبلت";
            this.تنظیماتتبلتToolStripMenuItem.Visible = false;
            this.تنظیماتتبلتToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتتبلتToolStripMenuItem_Click);
            // 
            // تغییررمزویزیتورToolStripMenuItem
            // 
            this.تغییررمزویزیتورToolStripMenuItem.Name = "تغییررمزویزیتورToolStripMenuItem";
            this.تغییررمزویزیتورToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.تغییررمزویزیتورToolStripMenuItem.Text = "تغییر رمز ویزیتور";
            this.تغییررمزویزیتورToolStripMenuItem.Click += new System.EventHandler(this.تغییررمزویزیتورToolStripMenuItem_Click);
            // 
            // ارسالپیامToolStripMenuItem
            // 
            this.ارسالپیامToolStripMenuItem.Name = "ارسالپیامToolStripMenuItem";
            this.ارسالپیامToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.ارسالپیامToolStripMenuItem.Text = "ارسال پیام";
            this.ارسالپیامToolStripMenuItem.Click += new System.EventHandler(this.ارسالپیامToolStripMenuItem_Click);
            // 
            // برنامهریزیمسیرویزیتورToolStripMenuItem
            // 
            this.برنامهریزیمسیرویزیتورToolStripMenuItem.Name = "برنامهریزیمسیرویزیتورToolStripMenuItem";
            this.برنامهریزیمسیرویزیتورToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.برنامهریزیمسیرویزیتورToolStripMenuItem.Text = "برنامه ریزی مسیر ویزیتور";
            this.برنامهریزیمسیرویزیتورToolStripMenuItem.Visible = false;
            this.برنامهریزیمسیرویزیتورToolStripMenuItem.Click += new System.EventHandler(this.برنامهریزیمسیرویزیتورToolStripMenuItem_Click);
            // 
            // محدودکذئنسقفتاییدفاکتورToolStripMenuItem
            // 
            this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem.Name = "محدودکذئنسقفتاییدفاکتورToolStripMenuItem";
            this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem.Text = "محدود کردن سقف تایید فاکتور";
            this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem.Click += new System.EventHandler(this.محدودکذئنسقفتاییدفاکتورToolStripMenuItem_Click);
            // 
            // تنظیمقیمتفروشToolStripMenuItem
            // 
            this.تنظیمقیمتفروشToolStripMenuItem.Name = "تنظیمقیمتفروشToolStripMenuItem";
            this.تنظیمقیمتفروشToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.تنظیمقیمتفروشToolStripMenuItem.Text = "تنظیم قیمت فروش";
            this.تنظیمقیمتفروشToolStripMenuItem.Click += new System.EventHandler(this.تنظیمقیمتفروشToolStripMenuItem_Click);
            // 
            // ترازوهاToolStripMenuItem
            // 
            this.ترازوهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفگروهترازوToolStripMenuItem,
            this.تعریفترازوهاToolStripMenuItem,
            this.لیستکدهایترازوToolStripMenuItem,
            this.toolStripMenuItem60});
            this.ترازوهاToolStripMenuItem.Name = "ترازوهاToolStripMenuItem";
            this.ترازوهاToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.ترازوهاToolStripMenuItem.Text = "ترازوها";
            this.ترازوهاToolStripMenuItem.Click += new System.EventHandler(this.ترازوهاToolStripMenuItem_Click);
            // 
            // تعریفگروهترازوToolStripMenuItem
            // 
            this.تعریفگروهترازوToolStripMenuItem.Name = "تعریفگروهترازوToolStripMenuItem";
            this.تعریفگروهترازوToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.تعریفگروهترازوToolStripMenuItem.Text = "تعریف گروه ترازو";
            this.تعریفگروهترازوToolStripMenuItem.Click += new System.EventHandler(this.تعریفگروهترازوToolStripMenuItem_Click);
            // 
            // تعریفترازوهاToolStripMenuItem
            // 
            this.تعریفترازوهاToolStripMenuItem.Name = "تعریفترازوهاToolStripMenuItem";
            this.تعریفترازوهاToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.تعریفترازوهاToolStripMenuItem.Text = "تعریف ترازوها";
            this.تعریفترازوهاToolStripMenuItem.Click += new System.EventHandler(this.تعریفترازوهاToolStripMenuItem_Click);
            // 
            // لیستکدهایترازوToolStripMenuItem
            // 
            this.لیستکدهایترازوToolStripMenuItem.Name = "لیستکدهایترازوToolStripMenuItem";
            this.لیستکدهایترازوToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.لیستکدهایترازوToolStripMenuItem.Text = "لیست کدهای ترازو";
            this.لیستکدهایترازوToolStripMenuItem.Click += new System.EventHandler(this.لیستکدهایترازوToolStripMenuItem_Click);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem60.Text = "حذف لیست کالاهای قبلی";
            this.toolStripMenuItem60.Click += new System.EventHandler(this.toolStripMenuItem60_Click);
            // 
            // تخفیفایماهانهToolStripMenuItem
            // 
            this.تخفیفایماهانهToolStripMenuItem.Name = "تخفیفایماهانهToolStripMenuItem";
            this.تخفیفایماهانهToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.تخفیفایماهانهToolStripMenuItem.Text = "تخفیف های ماهانه";
            this.تخفیفایماهانهToolStripMenuItem.Visible = false;
            this.تخفیفایماهانهToolStripMenuItem.Click += new System.EventHandler(this.تخفیفایماهانهToolStripMenuItem_Click);
            // 
            // تسویهحسابToolStripMenuItem
            // 
            this.تسویهحسابToolStripMenuItem.Name = "تسویهحسابToolStripMenuItem";
            this.تسویهحسابToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.تسویهحسابToolStripMenuItem.Text = "تسویه حساب فاکتورها";
            this.تسویهحسابToolStripMenuItem.Visible = false;
            this.تسویهحسابToolStripMenuItem.Click += new System.EventHandler(this.تسویهحسابToolStripMenuItem_Click);
            // 
            // تسهیمسودToolStripMenuItem
            // 
            this.تسهیمسودToolStripMenuItem.Name = "تسهیمسودToolStripMenuItem";
            this.تسهیمسودToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.تسهیمسودToolStripMenuItem.Text = "تسهیم سود";
            this.تسهیمسودToolStripMenuItem.Click += new System.EventHandler(this.تسهیمسودToolStripMenuItem_Click);
            // 
            // vSKNJSDIHVKHKToolStripMenuItem
            // 
            this.vSKNJSDIHVKHKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تشکیللیستToolStripMenuItem,
            this.ارسالوثبتسندToolStripMenuItem});
            this.vSKNJSDIHVKHKToolStripMenuItem.Name = "vSKNJSDIHVKHKToolStripMenuItem";
            this.vSKNJSDIHVKHKToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.vSKNJSDIHVKHKToolStripMenuItem.Text = "ارسال به حسابداری";
            this.vSKNJSDIHVKHKToolStripMenuItem.Click += new System.EventHandler(this.vSKNJSDIHVKHKToolStripMenuItem_Click);
            // 
            // تشکیللیستToolStripMenuItem
            // 
            this.تشکیللیستToolStripMenuItem.Name = "تشکیللیستToolStripMenuItem";
            this.تشکیللیستToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.تشکیللیستToolStripMenuItem.Text = "تشکیل لیست";
            this.تشکیللیستToolStripMenuItem.Click += new System.EventHandler(this.تشکیللیستToolStripMenuItem_Click);
            // 
            // ارسالوثبتسندToolStripMenuItem
            // 
            this.ارسالوثبتسندToolStripMenuItem.Name = "ارسالوثبتسندToolStripMenuItem";
            this.ارسالوثبتسندToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.ارسالوثبتسندToolStripMenuItem.Text = "ارسال و ثبت سند ";
            this.ارسالوثبتسندToolStripMenuItem.Click += new System.EventHandler(this.ارسالوثبتسندToolStripMenuItem_Click);
            // 
            // check
            // 
            this.check.BackColor = System.Drawing.Color.Transparent;
            this.check.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چكهايدريافتنيToolStripMenuItem,
            this.چكهايپرداختنيToolStripMenuItem,
            this.چکهایتضمینیToolStripMenuItem,
            this.گزارشكليچكهاToolStripMenuItem,
            this.جستجويچكToolStripMenuItem,
            this.چاپچكToolStripMenuItem,
            this.toolStripMenuItem1,
            this.بانکوصندوقToolStripMenuItem,
            this.toolStripSeparator2,
            this.گزارشحسابهاToolStripMenuItem1,
            this.حسابداریToolStripMenuItem,
            this.کالاهاToolStripMenuItem,
            this.فرمتستToolStripMenuItem});
            this.check.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.check.Name = "check";
            this.check.Padding = new System.Windows.Forms.Padding(0);
            this.check.Size = new System.Drawing.Size(106, 20);
            this.check.Text = "گزارشهای پر کاربرد";
            this.check.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // چكهايدريافتنيToolStripMenuItem
            // 
            this.چكهايدريافتنيToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ليستچكهايموجودToolStripMenuItem,
            this.چكهايدريافتنيروزToolStripMenuItem,
            this.چكهايدريافتنيدارايتاخيرToolStripMenuItem,
            this.چكهايفكسشدهToolStripMenuItem});
            this.چكهايدريافتنيToolStripMenuItem.Name = "چكهايدريافتنيToolStripMenuItem";
            this.چكهايدريافتنيToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.چكهايدريافتنيToolStripMenuItem.Text = "چكهاي دريافتني";
            this.چكهايدريافتنيToolStripMenuItem.Click += new System.EventHandler(this.چكهايدريافتنيToolStripMenuItem_Click);
            // 
            // ليستچكهايموجودToolStripMenuItem
            // 
            this.ليستچكهايموجودToolStripMenuItem.Name = "ليستچكهايموجودToolStripMenuItem";
            this.ليستچكهايموجودToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.ليستچكهايموجودToolStripMenuItem.Text = "ليست چكهاي موجود";
            this.ليستچكهايموجودToolStripMenuItem.Click += new System.EventHandler(this.ليستچكهايموجودToolStripMenuItem_Click);
            // 
            // چكهايدريافتنيروزToolStripMenuItem
            // 
            this.چكهايدريافتنيروزToolStripMenuItem.Name = "چكهايدريافتنيروزToolStripMenuItem";
            this.چكهايدريافتنيروزToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.چكهايدريافتنيروزToolStripMenuItem.Text = "چكهاي دريافتني روز";
            this.چكهايدريافتنيروزToolStripMenuItem.Click += new System.EventHandler(this.چكهايدريافتنيروزToolStripMenuItem_Click);
            // 
            // چكهايدريافتنيدارايتاخيرToolStripMenuItem
            // 
            this.چكهايدريافتنيدارايتاخيرToolStripMenuItem.Name = "چكهايدريافتنيدارايتاخيرToolStripMenuItem";
            this.چكهايدريافتنيدارايتاخيرToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.چكهايدريافتنيدارايتاخيرToolStripMenuItem.Text = "چكهاي دريافتني داراي تاخير";
            this.چكهايدريافتنيدارايتاخيرToolStripMenuItem.Click += new System.EventHandler(this.چكهايدريافتنيدارايتاخيرToolStripMenuItem_Click);
            // 
            // چكهايفكسشدهToolStripMenuItem
            // 
            this.چكهايفكسشدهToolStripMenuItem.Name = "چكهايفكسشدهToolStripMenuItem";
            this.چكهايفكسشدهToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.چكهايفكسشدهToolStripMenuItem.Text = "چكهاي در جریان وصول";
            this.چكهايفكسشدهToolStripMenuItem.Click += new System.EventHandler(this.چكهايفكسشدهToolStripMenuItem_Click);
            // 
            // چكهايپرداختنيToolStripMenuItem
            // 
            this.چكهايپرداختنيToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چكهايToolStripMenuItem,
            this.چكهايپرداختنيروزToolStripMenuItem,
            this.چكهايپرداختنيدارايتاخيرToolStripMenuItem,
            this.دستهچكToolStripMenuItem,
            this.حذفدستهچكToolStripMenuItem});
            this.چكهايپرداختنيToolStripMenuItem.Name = "چكهايپرداختنيToolStripMenuItem";
            this.چكهايپرداختنيToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.چكهايپرداختنيToolStripMenuItem.Text = "چكهاي پرداختني";
            // 
            // چكهايToolStripMenuItem
            // 
            this.چكهايToolStripMenuItem.Name = "چكهايToolStripMenuItem";
            this.چكهايToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.چكهايToolStripMenuItem.Text = "چكهاي  پرداختني";
            this.چكهايToolStripMenuItem.Click += new System.EventHandler(this.چكهايToolStripMenuItem_Click);
            // 
            // چكهايپرداختنيروزToolStripMenuItem
            // 
            this.چكهايپرداختنيروزToolStripMenuItem.Name = "چكهايپرداختنيروزToolStripMenuItem";
            this.چكهايپرداختنيروزToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.چكهايپرداختنيروزToolStripMenuItem.Text = "چكهاي پرداختني روز";
            this.چكهايپرداختنيروزToolStripMenuItem.Click += new System.EventHandler(this.چكهايپرداختنيروزToolStripMenuItem_Click);
            // 
            // چكهايپرداختنيدارايتاخيرToolStripMenuItem
            // 
            this.چكهايپرداختنيدارايتاخيرToolStripMenuItem.Name = "چكهايپرداختنيدارايتاخيرToolStripMenuItem";
            this.چكهايپرداختنيدارايتاخيرToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.چكهايپرداختنيدارايتاخيرToolStripMenuItem.Text = "چكهاي پرداختني داراي تاخير";
            this.چكهايپرداختنيدارايتاخيرToolStripMenuItem.Click += new System.EventHandler(this.چكهايپرداختنيدارايتاخيرToolStripMenuItem_Click);
            // 
            // دستهچكToolStripMenuItem
            // 
            this.دستهچكToolStripMenuItem.Name = "دستهچكToolStripMenuItem";
            this.دستهچكToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.دستهچكToolStripMenuItem.Text = "دسته چكها";
            this.دستهچكToolStripMenuItem.Click += new System.EventHandler(this.دستهچكToolStripMenuItem_Click);
            // 
            // حذفدستهچكToolStripMenuItem
            // 
            this.حذفدستهچكToolStripMenuItem.Name = "حذفدستهچكToolStripMenuItem";
            this.حذفدستهچكToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.حذفدستهچكToolStripMenuItem.Text = "حذف دسته چك";
            this.حذفدستهچكToolStripMenuItem.Click += new System.EventHandler(this.حذفدستهچكToolStripMenuItem_Click);
            // 
            // چکهایتضمینیToolStripMenuItem
            // 
            this.چکهایتضمینیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جستجویچکهایتضمینیToolStripMenuItem,
            this.گزارشکلیچکهایتضمینیToolStripMenuItem1,
            this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem});
            this.چکهایتضمینیToolStripMenuItem.Name = "چکهایتضمینیToolStripMenuItem";
            this.چکهایتضمینیToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.چکهایتضمینیToolStripMenuItem.Text = "چکهای تضمینی";
            // 
            // جستجویچکهایتضمینیToolStripMenuItem
            // 
            this.جستجویچکهایتضمینیToolStripMenuItem.Name = "جستجویچکهایتضمینیToolStripMenuItem";
            this.جستجویچکهایتضمینیToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.جستجویچکهایتضمینیToolStripMenuItem.Text = "جستجوی چکهای تضمینی";
            this.جستجویچکهایتضمینیToolStripMenuItem.Click += new System.EventHandler(this.جستجویچکهایتضمینیToolStripMenuItem_Click);
            // 
            // گزارشکلیچکهایتضمینیToolStripMenuItem1
            // 
            this.گزارشکلیچکهایتضمینیToolStripMenuItem1.Name = "گزارشکلیچکهایتضمینیToolStripMenuItem1";
            this.گزارشکلیچکهایتضمینیToolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
            this.گزارشکلیچکهایتضمینیToolStripMenuItem1.Text = "گزارش کلی چکهای تضمینی دریافتنی";
            this.گزارشکلیچکهایتضمینیToolStripMenuItem1.Click += new System.EventHandler(this.گزارشکلیچکهایتضمینیToolStripMenuItem1_Click);
            // 
            // گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem
            // 
            this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem.Name = "گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem";
            this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem.Text = "گزارش کلی چکهای تظمینی پرداختنی";
            this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem_Click);
            // 
            // گزارشكليچكهاToolStripMenuItem
            // 
            this.گزارشكليچكهاToolStripMenuItem.Name = "گزارشكليچكهاToolStripMenuItem";
            this.گزارشكليچكهاToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.گزارشكليچكهاToolStripMenuItem.Text = "گزارش كلي چكها";
            this.گزارشكليچكهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشكليچكهاToolStripMenuItem_Click);
            // 
            // جستجويچكToolStripMenuItem
            // 
            this.جستجويچكToolStripMenuItem.Name = "جستجويچكToolStripMenuItem";
            this.جستجويچكToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.جستجويچكToolStripMenuItem.Text = "جستجوي چك";
            this.جستجويچكToolStripMenuItem.Click += new System.EventHandler(this.جستجويچكToolStripMenuItem_Click);
            // 
            // چاپچكToolStripMenuItem
            // 
            this.چاپچكToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چاپچکToolStripMenuItem,
            this.تعاریفچکToolStripMenuItem});
            this.چاپچكToolStripMenuItem.Name = "چاپچكToolStripMenuItem";
            this.چاپچكToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.چاپچكToolStripMenuItem.Text = "چاپ چك";
            this.چاپچكToolStripMenuItem.Visible = false;
            this.چاپچكToolStripMenuItem.Click += new System.EventHandler(this.چاپچکToolStripMenuItem_Click);
            // 
            // چاپچکToolStripMenuItem
            // 
            this.چاپچکToolStripMenuItem.Name = "چاپچکToolStripMenuItem";
            this.چاپچکToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.چاپچکToolStripMenuItem.Text = "چاپ چک";
            this.چاپچکToolStripMenuItem.Click += new System.EventHandler(this.چاپچكToolStripMenuItem_Click);
            // 
            // تعاریفچکToolStripMenuItem
            // 
            this.تعاریفچکToolStripMenuItem.Name = "تعاریفچکToolStripMenuItem";
            this.تعاریفچکToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.تعاریفچکToolStripMenuItem.Text = "تعاریف چک";
            this.تعاریفچکToolStripMenuItem.Click += new System.EventHandler(this.تعاریفچکToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(159, 6);
            // 
            // بانکوصندوقToolStripMenuItem
            // 
            this.بانکوصندوقToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بانکهاToolStripMenuItem,
            this.ماندهکلیبانکهاToolStripMenuItem,
            this.toolStripMenuItem3});
            this.بانکوصندوقToolStripMenuItem.Name = "بانکوصندوقToolStripMenuItem";
            this.بانکوصندوقToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.بانکوصندوقToolStripMenuItem.Text = "بانک و صندوق";
            // 
            // بانکهاToolStripMenuItem
            // 
            this.بانکهاToolStripMenuItem.Name = "بانکهاToolStripMenuItem";
            this.بانکهاToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.بانکهاToolStripMenuItem.Text = "بانکها";
            this.بانکهاToolStripMenuItem.Click += new System.EventHandler(this.بانکهاToolStripMenuItem_Click_2);
            // 
            // ماندهکلیبانکهاToolStripMenuItem
            // 
            this.ماندهکلیبانکهاToolStripMenuItem.Name = "ماندهکلیبانکهاToolStripMenuItem";
            this.ماندهکلیبانکهاToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ماندهکلیبانکهاToolStripMenuItem.Text = "مانده کلی بانکها";
            this.ماندهکلیبانکهاToolStripMenuItem.Click += new System.EventHandler(this.ماندهکلیبانکهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 22);
            this.toolStripMenuItem3.Text = "صندوق";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click_2);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // گزارشحسابهاToolStripMenuItem1
            // 
            this.گزارشحسابهاToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشحسابهاToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripMenuItem19,
            this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem,
            this.گزارشفروشروزToolStripMenuItem});
            this.گزارشحسابهاToolStripMenuItem1.Name = "گزارشحسابهاToolStripMenuItem1";
            this.گزارشحسابهاToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.گزارشحسابهاToolStripMenuItem1.Text = "گزارش حسابها";
            this.گزارشحسابهاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشحسابهاToolStripMenuItem1_Click);
            // 
            // گزارشحسابهاToolStripMenuItem
            // 
            this.گزارشحسابهاToolStripMenuItem.Name = "گزارشحسابهاToolStripMenuItem";
            this.گزارشحسابهاToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشحسابهاToolStripMenuItem.Text = "گزارش حسابها";
            this.گزارشحسابهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشحسابهاToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem10.Text = "گزارش مانده گروهها";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click_1);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem19.Text = "بررسی مانده حساب اشخاص";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // گزارشحسابهایدارایتغییرماندهToolStripMenuItem
            // 
            this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem.Name = "گزارشحسابهایدارایتغییرماندهToolStripMenuItem";
            this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem.Text = "گزارش حسابهای دارای تغییر مانده ";
            this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem.Click += new System.EventHandler(this.گزارشحسابهایدارایتغییرماندهToolStripMenuItem_Click);
            // 
            // گزارشفروشروزToolStripMenuItem
            // 
            this.گزارشفروشروزToolStripMenuItem.Name = "گزارشفروشروزToolStripMenuItem";
        }
        #endregion
    }
}
