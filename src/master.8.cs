/*
 * Builds the form's report menus by nesting items into dropdowns and setting each item's text,
 * size, visibility and Click handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Security.AccessControl;

using System.Net.Sockets;
 

 
using System.Management;

namespace CYVELIN
{
    public partial class master : Form
    {
        
            

      

        /// <summary>
        /// Every menu field used here must already exist before this runs, or the first assignment
        /// throws.
        /// </summary>
        private void InitializeComponentPart4()
        {
            

            // گزارشات حسابداری

            this.گزارشفروشروزToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشفروشروزToolStripMenuItem.Text = "گزارش فروش روز";
            this.گزارشفروشروزToolStripMenuItem.Click += new System.EventHandler(this.گزارشفروشروزToolStripMenuItem_Click);

            this.حسابداریToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem58,
            this.گزارشکلیگردشحسلبهاToolStripMenuItem,
            this.مرورگردشسزفصلهاToolStripMenuItem,
            this.گزارشلیستثبتهاToolStripMenuItem,
            this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem,
            this.گزارشلیستاسنادToolStripMenuItem,
            this.گزارشثبتهایغیرترازToolStripMenuItem,
            this.لیستثبتهایحذفشدهToolStripMenuItem,
            this.گزارشتغییرفاکتوروثبتToolStripMenuItem,
            this.گزارشثبتهایخارجازتاریخToolStripMenuItem,
            this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem});

            this.حسابداریToolStripMenuItem.Name = "حسابداریToolStripMenuItem";
            this.حسابداریToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.حسابداریToolStripMenuItem.Text = "حسابداری";

            // toolStripMenuItem58
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new System.Drawing.Size(237, 22);
            this.toolStripMenuItem58.Text = "گزارش کلی گردش حسابها";
            this.toolStripMenuItem58.Click += new System.EventHandler(this.toolStripMenuItem58_Click);

            // گزارشکلیگردشحسلبهاToolStripMenuItem
            this.گزارشکلیگردشحسلبهاToolStripMenuItem.Name = "گزارشکلیگردشحسلبهاToolStripMenuItem";
            this.گزارشکلیگردشحسلبهاToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشکلیگردشحسلبهاToolStripMenuItem.Text = "گزارش کلی گردش حسلبها2";
            this.گزارشکلیگردشحسلبهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیگردشحسلبهاToolStripMenuItem_Click_1);

            // مرورگردشسزفصلهاToolStripMenuItem
            this.مرورگردشسزفصلهاToolStripMenuItem.Name = "مرورگردشسزفصلهاToolStripMenuItem";
            this.مرورگردشسزفصلهاToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.مرورگردشسزفصلهاToolStripMenuItem.Text = "مرور حسابها";
            this.مرورگردشسزفصلهاToolStripMenuItem.Click += new System.EventHandler(this.مرورگردشسزفصلهاToolStripMenuItem_Click);

            // گزارشلیستثبتهاToolStripMenuItem
            this.گزارشلیستثبتهاToolStripMenuItem.Name = "گزارشلیستثبتهاToolStripMenuItem";
            this.گزارشلیستثبتهاToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشلیستثبتهاToolStripMenuItem.Text = "گزارش لیست ثبتها";
            this.گزارشلیستثبتهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشلیستثبتهاToolStripMenuItem_Click);

            // گزارشاطلاعاتپایهحسابداریToolStripMenuItem
            this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem.Name = "گزارشاطلاعاتپایهحسابداریToolStripMenuItem";
            this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem.Text = "گزارش اطلاعات پایه سرفصلها";
            this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem.Click += new System.EventHandler(this.گزارشاطلاعاتپایهحسابداریToolStripMenuItem_Click);

            // گزارشلیستاسنادToolStripMenuItem
            this.گزارشلیستاسنادToolStripMenuItem.Name = "گزارشلیستاسنادToolStripMenuItem";
            this.گزارشلیستاسنادToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشلیستاسنادToolStripMenuItem.Text = "گزارش لیست اسناد";
            this.گزارشلیستاسنادToolStripMenuItem.Click += new System.EventHandler(this.گزارشلیستاسنادToolStripMenuItem_Click);

            // گزارشثبتهایغیرترازToolStripMenuItem
            this.گزارشثبتهایغیرترازToolStripMenuItem.Name = "گزارشثبتهایغیرترازToolStripMenuItem";
            this.گزارشثبتهایغیرترازToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشثبتهایغیرترازToolStripMenuItem.Text = "گزارش ثبتهای غیر تراز";
            this.گزارشثبتهایغیرترازToolStripMenuItem.Click += new System.EventHandler(this.گزارشثبتهایغیرترازToolStripMenuItem_Click);

            // لیستثبتهایحذفشدهToolStripMenuItem
            this.لیستثبتهایحذفشدهToolStripMenuItem.Name = "لیستثبتهایحذفشدهToolStripMenuItem";
            this.لیستثبتهایحذفشدهToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.لیستثبتهایحذفشدهToolStripMenuItem.Text = "لیست ثبتهای حذف شده";
            this.لیستثبتهایحذفشدهToolStripMenuItem.Click += new System.EventHandler(this.لیستثبتهایحذفشدهToolStripMenuItem_Click);

            // گزارشتغییرفاکتوروثبتToolStripMenuItem
            this.گزارشتغییرفاکتوروثبتToolStripMenuItem.Name = "گزارشتغییرفاکتوروثبتToolStripMenuItem";
            this.گزارشتغییرفاکتوروثبتToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشتغییرفاکتوروثبتToolStripMenuItem.Text = "گزارش تغییر فاکتور وثبت";
            this.گزارشتغییرفاکتوروثبتToolStripMenuItem.Click += new System.EventHandler(this.گزارشتغییرفاکتوروثبتToolStripMenuItem_Click);

            // گزارشثبتهایخارجازتاریخToolStripMenuItem
            this.گزارشثبتهایخارجازتاریخToolStripMenuItem.Name = "گزارشثبتهایخارجازتاریخToolStripMenuItem";
            this.گزارشثبتهایخارجازتاریخToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشثبتهایخارجازتاریخToolStripMenuItem.Text = "گزارش ثبتهای خارج از تاریخ";
            this.گزارشثبتهایخارجازتاریخToolStripMenuItem.Click += new System.EventHandler(this.گزارشثبتهایخارجازتاریخToolStripMenuItem_Click);

            // گزارشگردشکلبهتفکیکتاریخToolStripMenuItem
            this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem.Name = "گزارشگردشکلبهتفکیکتاریخToolStripMenuItem";
            this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem.Text = "گزارش گردش کل به تفکیک تاریخ";
            this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem.Click += new System.EventHandler(this.گزارشگردشکلبهتفکیکتاریخToolStripMenuItem_Click);

            // گزارشات کالا
            this.کالاهاToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.موجودیکالاToolStripMenuItem,
            this.toolStripMenuItem40,
            this.toolStripMenuItem46,
            this.گزارشکلیخریدوفروشکالاToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem44,
            this.کاردکسکالایامانیToolStripMenuItem,
            this.گزارشلاتلاتنامبرهاToolStripMenuItem,
            this.گزارشکالاهایمنفیToolStripMenuItem,
            this.toolStripMenuItem54,
            this.مشاهدهمحاسباتفایفدToolStripMenuItem,
            this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem,
            this.مقایسهقیمتخریدوفروش222ToolStripMenuItem,
            this.لیستبارکدهاToolStripMenuItem});
            this.کالاهاToolStripMenuItem.Name = "کالاهاToolStripMenuItem";
            this.کالاهاToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.کالاهاToolStripMenuItem.Text = "کالاها";
            // موجودیکالاToolStripMenuItem
            this.موجودیکالاToolStripMenuItem.Name = "موجودیکالاToolStripMenuItem";
            this.موجودیکالاToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.موجودیکالاToolStripMenuItem.Text = "موجودی کالا";
            this.موجودیکالاToolStripMenuItem.Click += new System.EventHandler(this.موجودیکالاToolStripMenuItem_Click);
            // toolStripMenuItem40
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem40.Text = "کاردکس سال";
            this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click_1);
            // toolStripMenuItem46
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem46.Text = "کاردکس کالا";
            this.toolStripMenuItem46.Click += new System.EventHandler(this.toolStripMenuItem46_Click_1);
            // گزارشکلیخریدوفروشکالاToolStripMenuItem
            this.گزارشکلیخریدوفروشکالاToolStripMenuItem.Name = "گزارشکلیخریدوفروشکالاToolStripMenuItem";
            this.گزارشکلیخریدوفروشکالاToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.گزارشکلیخریدوفروشکالاToolStripMenuItem.Text = "گزارش کلی خرید وفروش کالا";
            this.گزارشکلیخریدوفروشکالاToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیخریدوفروشکالاToolStripMenuItem_Click);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem2.Text = "گزارش فاکتورها";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // toolStripMenuItem44
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem44.Text = "لیست حواله های انبار";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click_1);

            

            //کاردکسکالایامانیToolStripMenuItem
            this.کاردکسکالایامانیToolStripMenuItem.Name = "کاردکسکالایامانیToolStripMenuItem";
            this.کاردکسکالایامانیToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.کاردکسکالایامانیToolStripMenuItem.Text = "کاردکس کالای امانی";
            this.کاردکسکالایامانیToolStripMenuItem.Visible = false;
            this.کاردکسکالایامانیToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالایامانیToolStripMenuItem_Click_1);

            // گزارشلاتلاتنامبرهاToolStripMenuItem
            this.گزارشلاتلاتنامبرهاToolStripMenuItem.Name = "گزارشلاتلاتنامبرهاToolStripMenuItem";
            this.گزارشلاتلاتنامبرهاToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.گزارشلاتلاتنامبرهاToolStripMenuItem.Text = "گزارش لات نامبرها";
            this.گزارشلاتلاتنامبرهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشلاتلاتنامبرهاToolStripMenuItem_Click);

            // گزارشکالاهایمنفیToolStripMenuItem
            this.گزارشکالاهایمنفیToolStripMenuItem.Name = "گزارشکالاهایمنفیToolStripMenuItem";
            this.گزارشکالاهایمنفیToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.گزارشکالاهایمنفیToolStripMenuItem.Text = "گزارش کالاهای منفی";
            this.گزارشکالاهایمنفیToolStripMenuItem.Click += new System.EventHandler(this.گزارشکالاهایمنفیToolStripMenuItem_Click_1);

            // toolStripMenuItem54
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem54.Text = "گزارش بررسی موجودی کالا- تعدادی";
            this.toolStripMenuItem54.Click += new System.EventHandler(this.toolStripMenuItem54_Click);

            // مشاهدهمحاسباتفایفدToolStripMenuItem
            this.مشاهدهمحاسباتفایفدToolStripMenuItem.Name = "مشاهدهمحاسباتفایفدToolStripMenuItem";
            this.مشاهدهمحاسباتفایفدToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.مشاهدهمحاسباتفایفدToolStripMenuItem.Text = "مشاهده محاسبات فایفو";
            this.مشاهدهمحاسباتفایفدToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمحاسباتفایفدToolStripMenuItem_Click);

            // مقایسهقیمتخریدباقیمتفروشToolStripMenuItem
            this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem.Name = "مقایسهقیمتخریدباقیمتفروشToolStripMenuItem";
            this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem.Text = "مقایسه قیمت خرید با قیمت فروش";
            this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem.Click += new System.EventHandler(this.مقایسهقیمتخریدباقیمتفروشToolStripMenuItem_Click);

            this.مقایسهقیمتخریدوفروش222ToolStripMenuItem.Name = "مقایسهقیمتخریدوفروش222ToolStripMenuItem";
            this.مقایسهقیمتخریدوفروش222ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.مقایسهقیمتخریدوفروش222ToolStripMenuItem.Text = "مقایسه قیمت خرید و فروش 2";
            this.مقایسهقیمتخریدوفروش222ToolStripMenuItem.Click += new System.EventHandler(this.مقایسهقیمتخریدوفروش222ToolStripMenuItem_Click);

            this.لیستبارکدهاToolStripMenuItem.Name = "لیستبارکدهاToolStripMenuItem";
            this.لیستبارکدهاToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.لیستبارکدهاToolStripMenuItem.Text = "لیست بارکدها";
            this.لیستبارکدهاToolStripMenuItem.Click += new System.EventHandler(this.لیستبارکدهاToolStripMenuItem_Click);


            

            // فرمتستToolStripMenuItem
            this.فرمتستToolStripMenuItem.Name = "فرمتستToolStripMenuItem";
            this.فرمتستToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.فرمتستToolStripMenuItem.Text = "فرم تست";
            this.فرمتستToolStripMenuItem.Visible = false;
            this.فرمتستToolStripMenuItem.Click += new System.EventHandler(this.فرمتستToolStripMenuItem_Click);

            // gozareshkoli
            
            gozareshkoli.BackColor = Color.Transparent;
            this.gozareshkoli.DropDownItems.AddRange(new ToolStripItem[] {
            this.گزارشاتToolStripMenuItem1,
            this.گزارشهایکانترفروشToolStripMenuItem,
            this.گزارشهایفروشToolStripMenuItem,
            this.گزارشویزیتورهاToolStripMenuItem1,
            this.گزارشهایچکهاToolStripMenuItem,
            this.گزارشهایخریدToolStripMenuItem,
            this.جستجویشرحهاToolStripMenuItem,
            this.گزارشهایحسابداریToolStripMenuItem,
            this.گزارشکالاToolStripMenuItem,
            this.گزارشاقساطToolStripMenuItem1,
            this.گزارشهایخاصToolStripMenuItem,
            this.گزارشسطوحToolStripMenuItem,
            this.گزارشهسودکالاToolStripMenuItem,
            this.گزارشمقایسهخریدوفروشToolStripMenuItem,
            this.مستردوToolStripMenuItem,
            this.گزارشحسابهایاشخاصToolStripMenuItem,
            this.گزارشفاکتورهاToolStripMenuItem});
            this.gozareshkoli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gozareshkoli.Name = "gozareshkoli";
            this.gozareshkoli.Padding = new System.Windows.Forms.Padding(0);
            this.gozareshkoli.Size = new System.Drawing.Size(55, 20);
            this.gozareshkoli.Text = "گزارشات";
            this.gozareshkoli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // گزارشاتToolStripMenuItem1
            this.گزارشاتToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بيلانكليعملكردToolStripMenuItem1,
            this.بیلانبهتفکیکروزToolStripMenuItem,
            this.سودفاكتورهایفروشToolStripMenuItem,
            this.سودفاکتورهایخریدToolStripMenuItem,
            this.سودتامینکنندگانToolStripMenuItem,
            this.گزارشاسنادToolStripMenuItem,
            this.گزارشمنابعومصارفToolStripMenuItem1,
            this.گزارشدستهبندیاسنادToolStripMenuItem1,
            this.گزارشعملیاتکاربرToolStripMenuItem1,
            this.نمودارتغییراتسرمایهToolStripMenuItem,
            this.toolStripMenuItem24,
            this.گزارشهزینهToolStripMenuItem1});
            this.گزارشاتToolStripMenuItem1.Name = "گزارشاتToolStripMenuItem1";
            this.گزارشاتToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.گزارشاتToolStripMenuItem1.Text = "گزارش هاي كلي";
            // بيلانكليعملكردToolStripMenuItem1
            this.بيلانكليعملكردToolStripMenuItem1.Name = "بيلانكليعملكردToolStripMenuItem1";
            this.بيلانكليعملكردToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.بيلانكليعملكردToolStripMenuItem1.Text = "بيلان كلي عملكرد";
            this.بيلانكليعملكردToolStripMenuItem1.Click += new System.EventHandler(this.بيلانكليعملكردToolStripMenuItem1_Click);
            // بیلانبهتفکیکروزToolStripMenuItem
            this.بیلانبهتفکیکروزToolStripMenuItem.Name = "بیلانبهتفکیکروزToolStripMenuItem";
            this.بیلانبهتفکیکروزToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.بیلانبهتفکیکروزToolStripMenuItem.Text = "بیلان به تفکیک روز";
            this.بیلانبهتفکیکروزToolStripMenuItem.Click += new System.EventHandler(this.بیلانبهتفکیکروزToolStripMenuItem_Click);
            // سودفاكتورهایفروشToolStripMenuItem
            this.سودفاكتورهایفروشToolStripMenuItem.Name = "سودفاكتورهایفروشToolStripMenuItem";
            this.سودفاكتورهایفروشToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.سودفاكتورهایفروشToolStripMenuItem.Text = "سود فاكتورهای فروش";
            this.سودفاكتورهایفروشToolStripMenuItem.Click += new System.EventHandler(this.سودفاكتورهایفروشToolStripMenuItem_Click);
            // سودفاکتورهایخریدToolStripMenuItem
            this.سودفاکتورهایخریدToolStripMenuItem.Name = "سودفاکتورهایخریدToolStripMenuItem";
            this.سودفاکتورهایخریدToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.سودفاکتورهایخریدToolStripMenuItem.Text = "سود فاکتورهای خرید";
            this.سودفاکتورهایخریدToolStripMenuItem.Click += new System.EventHandler(this.سودفاکتورهایخریدToolStripMenuItem_Click);
            // سودتامینکنندگانToolStripMenuItem
            this.سودتامینکنندگانToolStripMenuItem.Name = "سودتامینکنندگانToolStripMenuItem";
            this.سودتامینکنندگانToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.سودتامینکنندگانToolStripMenuItem.Text = "رتبه بندی تامین کنندگان";
            this.سودتامینکنندگانToolStripMenuItem.Click += new System.EventHandler(this.سودتامینکنندگانToolStripMenuItem_Click);
            // گزارشاسنادToolStripMenuItem
            this.گزارشاسنادToolStripMenuItem.Name = "گزارشاسنادToolStripMenuItem";
            this.گزارشاسنادToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.گزارشاسنادToolStripMenuItem.Text = "گزارش اسناد";
            this.گزارشاسنادToolStripMenuItem.Click += new System.EventHandler(this.گزارشاسنادToolStripMenuItem_Click);
            // گزارشمنابعومصارفToolStripMenuItem1
            this.گزارشمنابعومصارفToolStripMenuItem1.Name = "گزارشمنابعومصارفToolStripMenuItem1";
            this.گزارشمنابعومصارفToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.گزارشمنابعومصارفToolStripMenuItem1.Text = "گزارش منابع و مصارف";
            this.گزارشمنابعومصارفToolStripMenuItem1.Click += new System.EventHandler(this.گزارشمنابعومصارفToolStripMenuItem_Click);
            // گزارشدستهبندیاسنادToolStripMenuItem1
            this.گزارشدستهبندیاسنادToolStripMenuItem1.Name = "گزارشدستهبندیاسنادToolStripMenuItem1";
            this.گزارشدستهبندیاسنادToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.گزارشدستهبندیاسنادToolStripMenuItem1.Text = "گزارش دسته بندی اسناد";
            this.گزارشدستهبندیاسنادToolStripMenuItem1.Click += new System.EventHandler(this.گزارشدستهبندیاسنادToolStripMenuItem1_Click);
            // گزارشعملیاتکاربرToolStripMenuItem1
            this.گزارشعملیاتکاربرToolStripMenuItem1.Name = "گزارشعملیاتکاربرToolStripMenuItem1";
            this.گزارشعملیاتکاربرToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.گزارشعملیاتکاربرToolStripMenuItem1.Text = "گزارش عملیات کاربر";
            this.گزارشعملیاتکاربرToolStripMenuItem1.Click += new System.EventHandler(this.گزارشعملیاتکاربرToolStripMenuItem_Click);
            // نمودارتغییراتسرمایهToolStripMenuItem
            this.نمودارتغییراتسرمایهToolStripMenuItem.Name = "نمودارتغییراتسرمایهToolStripMenuItem";
            this.نمودارتغییراتسرمایهToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.نمودارتغییراتسرمایهToolStripMenuItem.Text = "نمودار تغییرات سرمایه";
            this.نمودارتغییراتسرمایهToolStripMenuItem.Click += new System.EventHandler(this.نمودارتغییراتسرمایهToolStripMenuItem_Click);
            // toolStripMenuItem24
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem24.Text = "نمودار محاسبات فایفو";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // گزارشهزینهToolStripMenuItem1
            this.گزارشهزینهToolStripMenuItem1.Name = "گزارشهزینهToolStripMenuItem1";
            this.گزارشهزینهToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.گزارشهزینهToolStripMenuItem1.Text = "گزارش هزینه";
            this.گزارشهزینهToolStripMenuItem1.Click += new System.EventHandler(this.گزارشهزینهToolStripMenuItem1_Click);
            // گزارشهایکانترفروشToolStripMenuItem
            this.گزارشهایکانترفروشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشبستنصندوقToolStripMenuItem1,
            this.گزارشفیشهایقبلToolStripMenuItem,
            this.toolStripSeparator8,
            this.گزارشکلیفروشروزجاریToolStripMenuItem,
            this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem,
            this.toolStripSeparator18,
            this.گزارشپیکهاToolStripMenuItem1,
            this.گزارشپیکهاروزهایقبلToolStripMenuItem,
            this.گزارشانتخابیفاکتورToolStripMenuItem,
            this.toolStripSeparator20,
            this.گزارشلیستفیشهایروزToolStripMenuItem1,
            this.گزارشفیشهایجاریToolStripMenuItem1,
            this.toolStripSeparator21,
            this.بستنصندوقهاToolStripMenuItem1,
            this.گزارشریزفروشکالاToolStripMenuItem,
            this.toolStripSeparator22,
            this.گزارشریزپرداختهاToolStripMenuItem,
            this.گزارشریزپرداختهایروزجاریToolStripMenuItem,
            this.toolStripSeparator23,
            this.محدودهثبتقیمتهاToolStripMenuItem,
            this.جمعبندیکالاهایفروشرفتهToolStripMenuItem,
            this.toolStripMenuItem57,
            this.گزارشبنهاToolStripMenuItem,
            this.گزارشZToolStripMenuItem});
            this.گزارشهایکانترفروشToolStripMenuItem.Name = "گزارشهایکانترفروشToolStripMenuItem";
            this.گزارشهایکانترفروشToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.گزارشهایکانترفروشToolStripMenuItem.Text = "گزارشهای کانتر فروش";
            this.گزارشهایکانترفروشToolStripMenuItem.Click += new System.EventHandler(this.گزارشهایکانترفروشToolStripMenuItem_Click);
            // گزارشبستنصندوقToolStripMenuItem1
            this.گزارشبستنصندوقToolStripMenuItem1.Name = "گزارشبستنصندوقToolStripMenuItem1";
            this.گزارشبستنصندوقToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.گزارشبستنصندوقToolStripMenuItem1.Text = "گزارش بستن صندوق";
            this.گزارشبستنصندوقToolStripMenuItem1.Click += new System.EventHandler(this.گزارشبستنصندوقToolStripMenuItem1_Click);
            // گزارشفیشهایقبلToolStripMenuItem
            this.گزارشفیشهایقبلToolStripMenuItem.Name = "گزارشفیشهایقبلToolStripMenuItem";
            this.گزارشفیشهایقبلToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشفیشهایقبلToolStripMenuItem.Text = "گزارش فیش های قبل";
            this.گزارشفیشهایقبلToolStripMenuItem.Click += new System.EventHandler(this.گزارشفیشهایقبلToolStripMenuItem_Click);
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(247, 6);
            // گزارشکلیفروشروزجاریToolStripMenuItem
            this.گزارشکلیفروشروزجاریToolStripMenuItem.Name = "گزارشکلیفروشروزجاریToolStripMenuItem";
            this.گزارشکلیفروشروزجاریToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشکلیفروشروزجاریToolStripMenuItem.Text = "گزارش کلی فروش روز جاری";
            this.گزارشکلیفروشروزجاریToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیفروشروزجاریToolStripMenuItem_Click);

            // گزارشکلیفروشدرروزهایقبلToolStripMenuItem
            this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem.Name = "گزارشکلیفروشدرروزهایقبلToolStripMenuItem";
            this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem.Text = "گزارش کلی فروش در روزهای قبل";
            this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیفروشدرروزهایقبلToolStripMenuItem_Click);
            // toolStripSeparator18
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(247, 6);
            // گزارشپیکهاToolStripMenuItem1
            this.گزارشپیکهاToolStripMenuItem1.Name = "گزارشپیکهاToolStripMenuItem1";
            this.گزارشپیکهاToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.گزارشپیکهاToolStripMenuItem1.Text = "گزارش پیکها";
            this.گزارشپیکهاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشپیکهاToolStripMenuItem1_Click);
            // گزارشپیکهاروزهایقبلToolStripMenuItem
            this.گزارشپیکهاروزهایقبلToolStripMenuItem.Name = "گزارشپیکهاروزهایقبلToolStripMenuItem";
            this.گزارشپیکهاروزهایقبلToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشپیکهاروزهایقبلToolStripMenuItem.Text = "گزارش پیکها روزهای قبل";
            this.گزارشپیکهاروزهایقبلToolStripMenuItem.Click += new System.EventHandler(this.گزارشپیکهاروزهایقبلToolStripMenuItem_Click);
            // گزارشانتخابیفاکتورToolStripMenuItem
            this.گزارشانتخابیفاکتورToolStripMenuItem.Name = "گزارشانتخابیفاکتورToolStripMenuItem";
            this.گزارشانتخابیفاکتورToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشانتخابیفاکتورToolStripMenuItem.Text = "گزارش انتخابی فاکتور";
            this.گزارشانتخابیفاکتورToolStripMenuItem.Visible = false;
            this.گزارشانتخابیفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشانتخابیفاکتورToolStripMenuItem_Click);
            // toolStripSeparator20
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(247, 6);
            // گزارشلیستفیشهایروزToolStripMenuItem1
            this.گزارشلیستفیشهایروزToolStripMenuItem1.Name = "گزارشلیستفیشهایروزToolStripMenuItem1";
            this.گزارشلیستفیشهایروزToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.گزارشلیستفیشهایروزToolStripMenuItem1.Text = "گزارش لیست فیشهای روزهای قبل";
            this.گزارشلیستفیشهایروزToolStripMenuItem1.Click += new System.EventHandler(this.گزارشلیستفیشهایروزToolStripMenuItem1_Click);
            // گزارشفیشهایجاریToolStripMenuItem1
            this.گزارشفیشهایجاریToolStripMenuItem1.Name = "گزارشفیشهایجاریToolStripMenuItem1";
            this.گزارشفیشهایجاریToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.گزارشفیشهایجاریToolStripMenuItem1.Text = "گزارش فیشهای جاری";
            this.گزارشفیشهایجاریToolStripMenuItem1.Click += new System.EventHandler(this.گزارشفیشهایجاریToolStripMenuItem1_Click);
            // toolStripSeparator21
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(247, 6);
            // بستنصندوقهاToolStripMenuItem1
            this.بستنصندوقهاToolStripMenuItem1.Name = "بستنصندوقهاToolStripMenuItem1";
            this.بستنصندوقهاToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.بستنصندوقهاToolStripMenuItem1.Text = "بستن صندوقها";
            this.بستنصندوقهاToolStripMenuItem1.Click += new System.EventHandler(this.بستنصندوقهاToolStripMenuItem1_Click);
            // گزارشریزفروشکالاToolStripMenuItem
            this.گزارشریزفروشکالاToolStripMenuItem.Name = "گزارشریزفروشکالاToolStripMenuItem";
            this.گزارشریزفروشکالاToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشریزفروشکالاToolStripMenuItem.Text = "گزارش ریز فروش کالا";
            this.گزارشریزفروشکالاToolStripMenuItem.Click += new System.EventHandler(this.گزارشریزفروشکالاToolStripMenuItem_Click);
            // toolStripSeparator22
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(247, 6);
            // گزارشریزپرداختهاToolStripMenuItem
            this.گزارشریزپرداختهاToolStripMenuItem.Name = "گزارشریزپرداختهاToolStripMenuItem";
            this.گزارشریزپرداختهاToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشریزپرداختهاToolStripMenuItem.Text = "گزارش ریز پرداختها";
            this.گزارشریزپرداختهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشریزپرداختهاToolStripMenuItem_Click);
            // گزارشریزپرداختهایروزجاریToolStripMenuItem
            this.گزارشریزپرداختهایروزجاریToolStripMenuItem.Name = "گزارشریزپرداختهایروزجاریToolStripMenuItem";
            this.گزارشریزپرداختهایروزجاریToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشریزپرداختهایروزجاریToolStripMenuItem.Text = "گزارش ریز پرداختهای روز جاری";
            this.گزارشریزپرداختهایروزجاریToolStripMenuItem.Click += new System.EventHandler(this.گزارشریزپرداختهایروزجاریToolStripMenuItem_Click);
            // toolStripSeparator23
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(247, 6);
            // محدودهثبتقیمتهاToolStripMenuItem
            this.محدودهثبتقیمتهاToolStripMenuItem.Name = "محدودهثبتقیمتهاToolStripMenuItem";
            this.محدودهثبتقیمتهاToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.محدودهثبتقیمتهاToolStripMenuItem.Text = "محدوده قیمت کالا";
            this.محدودهثبتقیمتهاToolStripMenuItem.Click += new System.EventHandler(this.محدودهثبتقیمتهاToolStripMenuItem_Click);
            // جمعبندیکالاهایفروشرفتهToolStripMenuItem
            this.جمعبندیکالاهایفروشرفتهToolStripMenuItem.Name = "جمعبندیکالاهایفروشرفتهToolStripMenuItem";
            this.جمعبندیکالاهایفروشرفتهToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.جمعبندیکالاهایفروشرفتهToolStripMenuItem.Text = "جمع بندی کالاهای فروش رفته";
            this.جمعبندیکالاهایفروشرفتهToolStripMenuItem.Click += new System.EventHandler(this.جمعبندیکالاهایفروشرفتهToolStripMenuItem_Click);

            // toolStripMenuItem57
            this.toolStripMenuItem57.Name = "toolStripMenuItem57";
            this.toolStripMenuItem57.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem57.Text = "گزارش لیست کاهای حذف شده";
            this.toolStripMenuItem57.Click += new System.EventHandler(this.toolStripMenuItem57_Click);


          
            // گزارشبنهاToolStripMenuItem
            this.گزارشبنهاToolStripMenuItem.Name = "گزارشبنهاToolStripMenuItem";
            this.گزارشبنهاToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشبنهاToolStripMenuItem.Text = "گزارش بنها";
            this.گزارشبنهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشبنهاToolStripMenuItem_Click);

            

            // گزارشZToolStripMenuItem
            this.گزارشZToolStripMenuItem.Name = "گزارشZToolStripMenuItem";
            this.گزارشZToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.گزارشZToolStripMenuItem.Text = "گزارش Z";
            this.گزارشZToolStripMenuItem.Visible = false;
            this.گزارشZToolStripMenuItem.Click += new System.EventHandler(this.گزارشZToolStripMenuItem_Click);



            // گزارشهایفروشToolStripMenuItem
            this.گزارشهایفروشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1,
            this.نمودارهایفروشToolStripMenuItem,
            this.گزارشمعوقاتفاکتورToolStripMenuItem,
            this.بررسیفروشمشتریToolStripMenuItem,
            this.گزارشعوارضومالیاتToolStripMenuItem,
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1,
            this.گزارشخلاصهخریذوفروش2ToolStripMenuItem,
            this.گزارشمشتریهایبدونفروشToolStripMenuItem});
            this.گزارشهایفروشToolStripMenuItem.Name = "گزارشهایفروشToolStripMenuItem";
            this.گزارشهایفروشToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.گزارشهایفروشToolStripMenuItem.Text = "گزارش های فروش";
            // گزارشجمعبندیفروشومرجوعیToolStripMenuItem1
            this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1.Name = "گزارشجمعبندیفروشومرجوعیToolStripMenuItem1";
            this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1.Text = "گزارش جمع بندی فروش و مرجوعی";
            this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1.Click += new System.EventHandler(this.گزارشجمعبندیفروشومرجوعیToolStripMenuItem1_Click);
            // نمودارهایفروشToolStripMenuItem
            this.نمودارهایفروشToolStripMenuItem.Name = "نمودارهایفروشToolStripMenuItem";
            this.نمودارهایفروشToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.نمودارهایفروشToolStripMenuItem.Text = "نمودار دسته بندی فروش و مرجوعی";
            this.نمودارهایفروشToolStripMenuItem.Click += new System.EventHandler(this.نمودارهایفروشToolStripMenuItem_Click);
            // گزارشمعوقاتفاکتورToolStripMenuItem
            this.گزارشمعوقاتفاکتورToolStripMenuItem.Name = "گزارشمعوقاتفاکتورToolStripMenuItem";
            this.گزارشمعوقاتفاکتورToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.گزارشمعوقاتفاکتورToolStripMenuItem.Text = "گزارش معوقات -فاکتور";
            this.گزارشمعوقاتفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشمعوقاتفاکتورToolStripMenuItem_Click);
            // بررسیفروشمشتریToolStripMenuItem
            this.بررسیفروشمشتریToolStripMenuItem.Name = "بررسیفروشمشتریToolStripMenuItem";
            this.بررسیفروشمشتریToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.بررسیفروشمشتریToolStripMenuItem.Text = "بررسی فروش مشتری";
            this.بررسیفروشمشتریToolStripMenuItem.Click += new System.EventHandler(this.بررسیفروشمشتریToolStripMenuItem_Click);
            // گزارشعوارضومالیاتToolStripMenuItem
            this.گزارشعوارضومالیاتToolStripMenuItem.Name = "گزارشعوارضومالیاتToolStripMenuItem";
            this.گزارشعوارضومالیاتToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.گزارشعوارضومالیاتToolStripMenuItem.Text = "گزارش عوارض و مالیات";
            this.گزارشعوارضومالیاتToolStripMenuItem.Click += new System.EventHandler(this.گزارشعوارضومالیاتToolStripMenuItem_Click);
            // گزارشسررسیدفاکتورهاToolStripMenuItem1
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1.Name = "گزارشسررسیدفاکتورهاToolStripMenuItem1";
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1.Text = "گزارش سررسید فاکتورهای فروش ";
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1.Visible = false;
            this.گزارشسررسیدفاکتورهاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشسررسیدفاکتورهاToolStripMenuItem_Click);
            // گزارشخلاصهخریذوفروش2ToolStripMenuItem


            this.گزارشخلاصهخریذوفروش2ToolStripMenuItem.Name = "گزارشخلاصهخریذوفروش2ToolStripMenuItem";
            this.گزارشخلاصهخریذوفروش2ToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.گزارشخلاصهخریذوفروش2ToolStripMenuItem.Text = "گزارش خلاصه خرید وفروش تامین کننده";
            this.گزارشخلاصهخریذوفروش2ToolStripMenuItem.Click += new System.EventHandler(this.گزارشخلاصهخریذوفروش2ToolStripMenuItem_Click);

            // گزارشمشتریهایبدونفروشToolStripMenuItem
            this.گزارشمشتریهایبدونفروشToolStripMenuItem.Name = "گزارشمشتریهایبدونفروشToolStripMenuItem";
            this.گزارشمشتریهایبدونفروشToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.گزارشمشتریهایبدونفروشToolStripMenuItem.Text = "گزارش مشتریهای بدون فروش";
            this.گزارشمشتریهایبدونفروشToolStripMenuItem.Click += new System.EventHandler(this.گزارشمشتریهایبدونفروشToolStripMenuItem_Click);
            // گزارشویزیتورهاToolStripMenuItem1
            this.گزارشویزیتورهاToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشعملکردویزیتورToolStripMenuItem,
            this.گزارشکلیفروشندههاToolStripMenuItem1,
            this.گزارشفروشتعدادیویزیتورToolStripMenuItem1,
            this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1,
            this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem,
            this.toolStripMenuItem16,
            this.گزارشپورسانتویزیتورToolStripMenuItem,
            this.toolStripMenuItem55,
            this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem,
            this.گزارشضریبنفوذویزیتورToolStripMenuItem,
            this.گزارشکلیماندهویزیتورToolStripMenuItem,
            this.گزارشپرداحتویزیتورToolStripMenuItem});

            this.گزارشویزیتورهاToolStripMenuItem1.Name = "گزارشویزیتورهاToolStripMenuItem1";
            this.گزارشویزیتورهاToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.گزارشویزیتورهاToolStripMenuItem1.Text = "گزارش ویزیتور ها";
            this.گزارشویزیتورهاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشویزیتورهاToolStripMenuItem1_Click);
            // گزارشعملکردویزیتورToolStripMenuItem
            this.گزارشعملکردویزیتورToolStripMenuItem.Name = "گزارشعملکردویزیتورToolStripMenuItem";
            this.گزارشعملکردویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشعملکردویزیتورToolStripMenuItem.Text = "گزارش عملکرد ویزیتور";
            this.گزارشعملکردویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشعملکردویزیتورToolStripMenuItem_Click_1);
            // گزارشکلیفروشندههاToolStripMenuItem1
            this.گزارشکلیفروشندههاToolStripMenuItem1.Name = "گزارشکلیفروشندههاToolStripMenuItem1";
            this.گزارشکلیفروشندههاToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.گزارشکلیفروشندههاToolStripMenuItem1.Text = "گزارش کلی فروشنده ها";
            this.گزارشکلیفروشندههاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشکلیفروشندههاToolStripMenuItem1_Click);
            // گزارشفروشتعدادیویزیتورToolStripMenuItem1
            this.گزارشفروشتعدادیویزیتورToolStripMenuItem1.Name = "گزارشفروشتعدادیویزیتورToolStripMenuItem1";
            this.گزارشفروشتعدادیویزیتورToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.گزارشفروشتعدادیویزیتورToolStripMenuItem1.Text = "گزارش فروش تعدادی ویزیتورو sku";
            this.گزارشفروشتعدادیویزیتورToolStripMenuItem1.Click += new System.EventHandler(this.گزارشفروشتعدادیویزیتورToolStripMenuItem1_Click);
            // گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1
            this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1.Name = "گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1";
            this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1.Text = "گزارش فروش ویزیتور به تفکیک گروه کالا";
            this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem_Click);
            // گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem
            this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem.Name = "گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem";
            this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem.Text = "گزارش مانده ویزیتور به تفکیک مشتری";
            this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem.Click += new System.EventHandler(this.گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem_Click);
            // toolStripMenuItem16
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(335, 22);
            this.toolStripMenuItem16.Text = "گزارش فاکتورهای تسویه شده ویزیتور";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // گزارشپورسانتویزیتورToolStripMenuItem
            this.گزارشپورسانتویزیتورToolStripMenuItem.Name = "گزارشپورسانتویزیتورToolStripMenuItem";
            this.گزارشپورسانتویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشپورسانتویزیتورToolStripMenuItem.Text = "گزارش پورسانت ویزیتور";
            this.گزارشپورسانتویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشپورسانتویزیتورToolStripMenuItem_Click);
            // toolStripMenuItem55
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            this.toolStripMenuItem55.Size = new System.Drawing.Size(335, 22);
            this.toolStripMenuItem55.Text = "گزارش پورسانت فاكتورهاي تسويه شده فروشنده ها";
            this.toolStripMenuItem55.Click += new System.EventHandler(this.toolStripMenuItem55_Click);
            // گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem
            this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem.Name = "گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem";
            this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem.Text = "گزارش فاکتورهای تسویه نشده ویزیتور";
            this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem_Click);
            // گزارشضریبنفوذویزیتورToolStripMenuItem
            this.گزارشضریبنفوذویزیتورToolStripMenuItem.Name = "گزارشضریبنفوذویزیتورToolStripMenuItem";
            this.گزارشضریبنفوذویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشضریبنفوذویزیتورToolStripMenuItem.Text = "گزارش ضریب نفوذ ویزیتور";
            this.گزارشضریبنفوذویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشضریبنفوذویزیتورToolStripMenuItem_Click);
            // گزارشکلیماندهویزیتورToolStripMenuItem
            this.گزارشکلیماندهویزیتورToolStripMenuItem.Name = "گزارشکلیماندهویزیتورToolStripMenuItem";
            this.گزارشکلیماندهویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشکلیماندهویزیتورToolStripMenuItem.Text = "گزارش کلی مانده ویزیتور";
            this.گزارشکلیماندهویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیماندهویزیتورToolStripMenuItem_Click);
            // گزارشپرداحتویزیتورToolStripMenuItem
            this.گزارشپرداحتویزیتورToolStripMenuItem.Name = "گزارشپرداحتویزیتورToolStripMenuItem";
            this.گزارشپرداحتویزیتورToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.گزارشپرداحتویزیتورToolStripMenuItem.Text = "گزارش دریافتهای ویزیتور";
            this.گزارشپرداحتویزیتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشپرداحتویزیتورToolStripMenuItem_Click);
            // گزارشهایچکهاToolStripMenuItem
            this.گزارشهایچکهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشمجموعچکToolStripMenuItem,
            this.toolStripMenuItem22,
            this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem,
            this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem,
            this.toolStripMenuItem23,
            this.خلاصهچکToolStripMenuItem});
            this.گزارشهایچکهاToolStripMenuItem.Name = "گزارشهایچکهاToolStripMenuItem";
            this.گزارشهایچکهاToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.گزارشهایچکهاToolStripMenuItem.Text = "گزارش های چک ها";
            this.گزارشهایچکهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشهایچکهاToolStripMenuItem_Click);
            // گزارشمجموعچکToolStripMenuItem
            this.گزارشمجموعچکToolStripMenuItem.Name = "گزارشمجموعچکToolStripMenuItem";
            this.گزارشمجموعچکToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.گزارشمجموعچکToolStripMenuItem.Text = "گزارش مجموع چک";
            this.گزارشمجموعچکToolStripMenuItem.Click += new System.EventHandler(this.گزارشمجموعچکToolStripMenuItem_Click);
            // toolStripMenuItem22
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(369, 22);
            this.toolStripMenuItem22.Text = "گزارش جمع بندی چکهای پرداختنی";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // گزارشجمعبندیچکهایدریافتنیToolStripMenuItem
            this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem.Name = "گزارشجمعبندیچکهایدریافتنیToolStripMenuItem";
            this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem.Text = "گزارش جمع بندی چکهای دریافتنی";
            this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem.Click += new System.EventHandler(this.گزارشجمعبندیچکهایدریافتنیToolStripMenuItem_Click);
            // گزارشجمعبندیچکهایخرجشدهToolStripMenuItem
            this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem.Name = "گزارشجمعبندیچکهایخرجشدهToolStripMenuItem";
            this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem.Text = "گزارش جمع بندی چکهای خرج شده بر حسب دریافت کننده";
            this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem.Click += new System.EventHandler(this.گزارشجمعبندیچکهایخرجشدهToolStripMenuItem_Click);
            // toolStripMenuItem23
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(369, 22);
            this.toolStripMenuItem23.Text = "گزارش جمع بندی چکهای خرج شده بر حسب صاحب چک";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // خلاصهچکToolStripMenuItem
            this.خلاصهچکToolStripMenuItem.Name = "خلاصهچکToolStripMenuItem";
            this.خلاصهچکToolStripMenuItem.Size = new System.Drawing.Size(369, 22);
            this.خلاصهچکToolStripMenuItem.Text = "خلاصه چک های روز";
            this.خلاصهچکToolStripMenuItem.Click += new System.EventHandler(this.خلاصهچکToolStripMenuItem_Click);
            // گزارشهایخریدToolStripMenuItem
            this.گزارشهایخریدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem,
            this.گToolStripMenuItem,
            this.toolStripMenuItem18});
            this.گزارشهایخریدToolStripMenuItem.Name = "گزارشهایخریدToolStripMenuItem";
            this.گزارشهایخریدToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.گزارشهایخریدToolStripMenuItem.Text = "گزارش های خرید";
            this.گزارشهایخریدToolStripMenuItem.Click += new System.EventHandler(this.گزارشهایخریدToolStripMenuItem_Click);
            // گزارشمجموعخریدومرجوعیخریدToolStripMenuItem
            this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem.Name = "گزارشمجموعخریدومرجوعیخریدToolStripMenuItem";
            this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem.Text = "گزارش مجموع خرید و مرجوعی خرید";
            this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem.Click += new System.EventHandler(this.گزارشمجموعخریدومرجوعیخریدToolStripMenuItem_Click);
            // گToolStripMenuItem
            this.گToolStripMenuItem.Name = "گToolStripMenuItem";
            this.گToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.گToolStripMenuItem.Text = "گزارش سررسید فاکتورهای خرید ";
            this.گToolStripMenuItem.Click += new System.EventHandler(this.گToolStripMenuItem_Click);
            // toolStripMenuItem18
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(254, 22);
            this.toolStripMenuItem18.Text = "نمودار تغییرات قیمت خرید";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // جستجویشرحهاToolStripMenuItem
            this.جستجویشرحهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جستجودرشرحاسنادToolStripMenuItem1,
            this.جستجودرشرحچکToolStripMenuItem,
            this.جستجودريادداشتكالاToolStripMenuItem,
            this.جستجودريادداشتاشخاصToolStripMenuItem});
            this.جستجویشرحهاToolStripMenuItem.Name = "جستجویشرحهاToolStripMenuItem";
            this.جستجویشرحهاToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.جستجویشرحهاToolStripMenuItem.Text = "جستجوی شرح ها";
            this.جستجویشرحهاToolStripMenuItem.Click += new System.EventHandler(this.جستجویشرحهاToolStripMenuItem_Click);
            // جستجودرشرحاسنادToolStripMenuItem1
            this.جستجودرشرحاسنادToolStripMenuItem1.Name = "جستجودرشرحاسنادToolStripMenuItem1";
            this.جستجودرشرحاسنادToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.جستجودرشرحاسنادToolStripMenuItem1.Text = "جستجو در شرح اسناد";
            this.جستجودرشرحاسنادToolStripMenuItem1.Click += new System.EventHandler(this.جستجودرشرحاسنادToolStripMenuItem_Click);
            // جستجودرشرحچکToolStripMenuItem
            this.جستجودرشرحچکToolStripMenuItem.Name = "جستجودرشرحچکToolStripMenuItem";
            this.جستجودرشرحچکToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.جستجودرشرحچکToolStripMenuItem.Text = "جستجو در شرح چک";
            this.جستجودرشرحچکToolStripMenuItem.Click += new System.EventHandler(this.جستجودرشرحچکToolStripMenuItem_Click);
            // جستجودريادداشتكالاToolStripMenuItem
            this.جستجودريادداشتكالاToolStripMenuItem.Name = "جستجودريادداشتكالاToolStripMenuItem";
            this.جستجودريادداشتكالاToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.جستجودريادداشتكالاToolStripMenuItem.Text = "جستجو در يادداشت كالا";
            this.جستجودريادداشتكالاToolStripMenuItem.Click += new System.EventHandler(this.جستجودريادداشتكالاToolStripMenuItem_Click);
            // جستجودريادداشتاشخاصToolStripMenuItem
            this.جستجودريادداشتاشخاصToolStripMenuItem.Name = "جستجودريادداشتاشخاصToolStripMenuItem";
            this.جستجودريادداشتاشخاصToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.جستجودريادداشتاشخاصToolStripMenuItem.Text = "جستجو در يادداشت اشخاص";
            this.جستجودريادداشتاشخاصToolStripMenuItem.Click += new System.EventHandler(this.جستجودريادداشتاشخاصToolStripMenuItem_Click);
            // گزارشهایحسابداریToolStripMenuItem
            this.گزارشهایحسابداریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشاتترازToolStripMenuItem1,
            this.گزارشتفکیکیحسابهاToolStripMenuItem,
            this.دفترروزنامهToolStripMenuItem1,
            this.گزارشسرمایهToolStripMenuItem,
            this.صورتسودوزیانToolStripMenuItem1,
            this.گزارشسرمایهToolStripMenuItem1,
            this.گزارشحسابهايكلToolStripMenuItem2,
            this.گزارشاتحسابهايمعينوتفصيليToolStripMenuItem,
            this.گزارشجمعبندیسرفصلهاToolStripMenuItem,
            this.toolStripMenuItem32,
            this.گزارشگردشحسابدربکروزToolStripMenuItem,
            this.tsm_datar_electronic});
            this.گزارشهایحسابداریToolStripMenuItem.Name = "گزارشهایحسابداریToolStripMenuItem";
            this.گزارشهایحسابداریToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.گزارشهایحسابداریToolStripMenuItem.Text = "گزارش های حسابداری";
            // گزارشاتترازToolStripMenuItem1
            this.گزارشاتترازToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشترازكلToolStripMenuItem1,
            this.گزارشترازبهشرحمعينToolStripMenuItem1,
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1,
            this.ترازنامهToolStripMenuItem1,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem,
            this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem,
            this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem});
            this.گزارشاتترازToolStripMenuItem1.Name = "گزارشاتترازToolStripMenuItem1";
            this.گزارشاتترازToolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.گزارشاتترازToolStripMenuItem1.Text = "گزارشات تراز";
            // گزارشترازكلToolStripMenuItem1
            this.گزارشترازكلToolStripMenuItem1.Name = "گزارشترازكلToolStripMenuItem1";
            this.گزارشترازكلToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازكلToolStripMenuItem1.Text = "گزارش تراز كل";
            this.گزارشترازكلToolStripMenuItem1.Click += new System.EventHandler(this.گزارشترازكلToolStripMenuItem_Click);
            // گزارشترازبهشرحمعينToolStripMenuItem1
            this.گزارشترازبهشرحمعينToolStripMenuItem1.Name = "گزارشترازبهشرحمعينToolStripMenuItem1";
            this.گزارشترازبهشرحمعينToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازبهشرحمعينToolStripMenuItem1.Text = "گزارش تراز به شرح معين";
            this.گزارشترازبهشرحمعينToolStripMenuItem1.Visible = false;
            this.گزارشترازبهشرحمعينToolStripMenuItem1.Click += new System.EventHandler(this.گزارشترازبهشرحمعينToolStripMenuItem_Click);
            // گزارشترازبهشرحتفصيليToolStripMenuItem1
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1.Name = "گزارشترازبهشرحتفصيليToolStripMenuItem1";
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1.Text = "گزارش تراز به شرح تفصيلي";
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1.Visible = false;
            this.گزارشترازبهشرحتفصيليToolStripMenuItem1.Click += new System.EventHandler(this.گزارشترازبهشرحتفصيليToolStripMenuItem_Click);
            // ترازنامهToolStripMenuItem1
            this.ترازنامهToolStripMenuItem1.Name = "ترازنامهToolStripMenuItem1";
            this.ترازنامهToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            this.ترازنامهToolStripMenuItem1.Text = "تراز نامه";
            this.ترازنامهToolStripMenuItem1.Click += new System.EventHandler(this.ترازنامهToolStripMenuItem_Click);
            // toolStripMenuItem11
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(346, 22);
            this.toolStripMenuItem11.Text = "گزارش تراز به تفکیک سر گروه حسابداری";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.گزارشترازبهتفکیکسرگروهحسابداریToolStripMenuItem_Click);
            // toolStripMenuItem12
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(346, 22);
            this.toolStripMenuItem12.Text = "گزارش تراز به تفکیک سرگروه حسابداری و سرفصل کل";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.گزارشترازبهتفکیکسرگروهحسابداریوسرفصلکلToolStripMenuItem_Click);
            // گزارشترازآزمایشیبهتفکیککلToolStripMenuItem
            this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem.Name = "گزارشترازآزمایشیبهتفکیککلToolStripMenuItem";
            this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem.Text = "گزارش تراز آزمایشی به تفکیک کل";
            this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem.Click += new System.EventHandler(this.گزارشترازآزمایشیبهتفکیککلToolStripMenuItem_Click);
            // گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem
            this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem.Name = "گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem";
            this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem.Text = "گزارش تراز آزمایشی به تفکیک معین";
            this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem.Click += new System.EventHandler(this.گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem_Click);
            // گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem
            this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem.Name = "گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem";
            this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem.Text = "گزارش تراز آزمایشی به تفکیک تفصیل";
            this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem.Click += new System.EventHandler(this.گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem_Click);
            // گزارشتفکیکیحسابهاToolStripMenuItem
            this.گزارشتفکیکیحسابهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28,
            this.toolStripMenuItem29});
            this.گزارشتفکیکیحسابهاToolStripMenuItem.Name = "گزارشتفکیکیحسابهاToolStripMenuItem";
            this.گزارشتفکیکیحسابهاToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.گزارشتفکیکیحسابهاToolStripMenuItem.Text = "گزارش تفکیکی حسابها";
            this.گزارشتفکیکیحسابهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشتفکیکیحسابهاToolStripMenuItem_Click);
            // toolStripMenuItem26
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem26.Text = "به تفکیک سر گروه";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // toolStripMenuItem27
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem27.Text = "به تفکیک کل";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // toolStripMenuItem28
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem28.Text = "به تفکیک معین";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // toolStripMenuItem29
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem29.Text = "به تفکیک تفصیل";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // دفترروزنامهToolStripMenuItem1
            this.دفترروزنامهToolStripMenuItem1.Name = "دفترروزنامهToolStripMenuItem1";
            this.دفترروزنامهToolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.دفترروزنامهToolStripMenuItem1.Text = "گزارش وقایع ثبتها";
            this.دفترروزنامهToolStripMenuItem1.Click += new System.EventHandler(this.دفترروزنامهToolStripMenuItem_Click);
            // گزارشسرمایهToolStripMenuItem
            this.گزارشسرمایهToolStripMenuItem.Name = "گزارشسرمایهToolStripMenuItem";
            this.گزارشسرمایهToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.گزارشسرمایهToolStripMenuItem.Text = "گزارش سرمایه";
            this.گزارشسرمایهToolStripMenuItem.Click += new System.EventHandler(this.گزارشسرمایهToolStripMenuItem_Click_1);
            // صورتسودوزیانToolStripMenuItem1
            this.صورتسودوزیانToolStripMenuItem1.Name = "صورتسودوزیانToolStripMenuItem1";
            this.صورتسودوزیانToolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.صورتسودوزیانToolStripMenuItem1.Text = "صورت سود و زیان";
            this.صورتسودوزیانToolStripMenuItem1.Click += new System.EventHandler(this.صورتسودوزیانToolStripMenuItem1_Click);
            // گزارشسرمایهToolStripMenuItem1
            this.گزارشسرمایهToolStripMenuItem1.Name = "گزارشسرمایهToolStripMenuItem1";
            this.گزارشسرمایهToolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.گزارشسرمایهToolStripMenuItem1.Text = "گزارش دارایی وبدهی جاری";
            this.گزارشسرمایهToolStripMenuItem1.Click += new System.EventHandler(this.گزارشسرمایهToolStripMenuItem_Click);
            // گزارشحسابهايكلToolStripMenuItem2
            this.گزارشحسابهايكلToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشحسابهايكلToolStripMenuItem3,
            this.گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1});
            this.گزارشحسابهايكلToolStripMenuItem2.Name = "گزارشحسابهايكلToolStripMenuItem2";
            this.گزارشحسابهايكلToolStripMenuItem2.Size = new System.Drawing.Size(251, 22);
            this.گزارشحسابهايكلToolStripMenuItem2.Text = "گزارش حسابهاي كل";
        }
    }
}
