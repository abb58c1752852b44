/*
 * Sets up part of the master form's menus: item names, sizes, captions, visibility, nested
 * submenus and click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.Data.SqlClient;
using Janus.Data;
using Janus.Windows.UI.CommandBars;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// The resource manager is used only to load the menu icons, and some items share another
        /// item's click handler.
        /// </summary>
        private  void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(master));
            گزارشحسابهايكلToolStripMenuItem2.Visible = false;
            گزارشحسابهايكلToolStripMenuItem2.Click += new System.EventHandler(گزارشحسابهايكلToolStripMenuItem2_Click);
            گزارشحسابهايكلToolStripMenuItem3.Name = "گزارشحسابهايكلToolStripMenuItem3";
            گزارشحسابهايكلToolStripMenuItem3.Size = new System.Drawing.Size(255, 22);
            گزارشحسابهايكلToolStripMenuItem3.Text = "گزارش حسابهاي كل";
            گزارشحسابهايكلToolStripMenuItem3.Click += new System.EventHandler(گزارشحسابهايكلToolStripMenuItem1_Click);
            // 
            // گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1
            // 
            گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1.Name = "گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1";
            گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1.Size = new System.Drawing.Size(255, 22);
            گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1.Text = "گزارش حسابهاي كل به تفكيك معين";
            گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem1.Click += new System.EventHandler(گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem_Click);
            // 
            // گزارشاتحسابهايمعينوتفصيليToolStripMenuItem
            // 
            گزارشاتحسابهايمعينوتفصيليToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            گزارشحسابهايمعينToolStripMenuItem1,
            گزارشحسابهايتفصيليToolStripMenuItem1,
            گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem});
            گزارشاتحسابهايمعينوتفصيليToolStripMenuItem.Name = "گزارشاتحسابهايمعينوتفصيليToolStripMenuItem";
            گزارشاتحسابهايمعينوتفصيليToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            گزارشاتحسابهايمعينوتفصيليToolStripMenuItem.Text = "گزارشات حسابهاي معين و تفصيلي";
            // 
            // گزارشحسابهايمعينToolStripMenuItem1
            // 
            گزارشحسابهايمعينToolStripMenuItem1.Name = "گزارشحسابهايمعينToolStripMenuItem1";
            گزارشحسابهايمعينToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            گزارشحسابهايمعينToolStripMenuItem1.Text = "گزارش حسابهاي معين";
            گزارشحسابهايمعينToolStripMenuItem1.Click += new System.EventHandler(گزارشحسابهايمعينToolStripMenuItem_Click);
            // 
            // گزارشحسابهايتفصيليToolStripMenuItem1
            // 
            گزارشحسابهايتفصيليToolStripMenuItem1.Name = "گزارشحسابهايتفصيليToolStripMenuItem1";
            گزارشحسابهايتفصيليToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            گزارشحسابهايتفصيليToolStripMenuItem1.Text = "گزارش حسابهاي تفصيلي";
            گزارشحسابهايتفصيليToolStripMenuItem1.Click += new System.EventHandler(گزارشحسابهايتفصيليToolStripMenuItem_Click);
            // 
            // گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem
            // 
            گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem.Name = "گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem";
            گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem.Text = "گزارش حسابهاي معين به تفكيك تفصيلي";
            گزارشحسابهايمعينبهتفكيكتفصيليToolStripMenuItem.Click += new System.EventHandler(گزارشحسابهايمعينبهتفكيكتToolStripMenuItem_Click);
            // 
            // گزارشجمعبندیسرفصلهاToolStripMenuItem
            // 
            گزارشجمعبندیسرفصلهاToolStripMenuItem.Name = "گزارشجمعبندیسرفصلهاToolStripMenuItem";
            گزارشجمعبندیسرفصلهاToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            گزارشجمعبندیسرفصلهاToolStripMenuItem.Text = "گزارش جمع بندی سرفصلها";
            گزارشجمعبندیسرفصلهاToolStripMenuItem.Click += new System.EventHandler(گزارشجمعبندیسرفصلهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem32
            // 
            toolStripMenuItem32.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            دفترکلToolStripMenuItem1,
            دفترروزنامهToolStripMenuItem});
            toolStripMenuItem32.Name = "toolStripMenuItem32";
            toolStripMenuItem32.Size = new System.Drawing.Size(251, 22);
            toolStripMenuItem32.Text = "دفاتر قانونی";
           
            // 
            // دفترکلToolStripMenuItem1
            // 
            دفترکلToolStripMenuItem1.Name = "دفترکلToolStripMenuItem1";
            دفترکلToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            دفترکلToolStripMenuItem1.Text = "دفتر کل";
            دفترکلToolStripMenuItem1.Click += new System.EventHandler(دفترکلToolStripMenuItem1_Click);
            // 
            // دفترروزنامهToolStripMenuItem
            // 
            دفترروزنامهToolStripMenuItem.Name = "دفترروزنامهToolStripMenuItem";
            دفترروزنامهToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            دفترروزنامهToolStripMenuItem.Text = "دفتر روزنامه";
            دفترروزنامهToolStripMenuItem.Click += new System.EventHandler(دفترروزنامهToolStripMenuItem_Click_1);
            // 
            // گزارشگردشحسابدربکروزToolStripMenuItem
            // 
            گزارشگردشحسابدربکروزToolStripMenuItem.Name = "گزارشگردشحسابدربکروزToolStripMenuItem";
            گزارشگردشحسابدربکروزToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            گزارشگردشحسابدربکروزToolStripMenuItem.Text = "گزارش گردش حساب در بک روز";
            گزارشگردشحسابدربکروزToolStripMenuItem.Click += new System.EventHandler(گزارشگردشحسابدربکروزToolStripMenuItem_Click);
            // 
            // tsm_datar_electronic
            // 
            tsm_datar_electronic.Name = "tsm_datar_electronic";
            tsm_datar_electronic.Size = new System.Drawing.Size(251, 22);
            tsm_datar_electronic.Text = "دفاتر الکترونیک";
            tsm_datar_electronic.Click += new System.EventHandler(دفاترالکترونیکToolStripMenuItem_Click);
            // 
            // گزارشکالاToolStripMenuItem
            // 
            گزارشکالاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            گزارشاطلاعاتپايهكالاهاToolStripMenuItem,
            گزارشحداقلموجودیکالاToolStripMenuItem1,
            گزارشحداکToolStripMenuItem,
            گزارشToolStripMenuItem,
            گزارToolStripMenuItem,
            رتبهبندیکالاToolStripMenuItem1,
            گزارشوزنخریدوفروشToolStripMenuItem,
            گزارشکالاهایفروشنرفتهToolStripMenuItem,
            گزارشپیشبینیخریدToolStripMenuItem,
            toolstripmenue_report_expdat1,
            نمودارتغییرقیمتهاToolStripMenuItem,
            گزارشورودوخروجکالاهاToolStripMenuItem,
            نمToolStripMenuItem,
            گزارشمجموعخریدوفروشانبارToolStripMenuItem,
            گزارشگردشحسابدایکالاToolStripMenuItem,
            گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem});
            گزارشکالاToolStripMenuItem.Name = "گزارشکالاToolStripMenuItem";
            گزارشکالاToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشکالاToolStripMenuItem.Text = "گزارش کالا";
            // 
            // گزارشاطلاعاتپايهكالاهاToolStripMenuItem
            // 
            گزارشاطلاعاتپايهكالاهاToolStripMenuItem.Name = "گزارشاطلاعاتپايهكالاهاToolStripMenuItem";
            گزارشاطلاعاتپايهكالاهاToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشاطلاعاتپايهكالاهاToolStripMenuItem.Text = "گزارش اطلاعات پايه كالاها";
            گزارشاطلاعاتپايهكالاهاToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem12_Click);
            // 
            // گزارشحداقلموجودیکالاToolStripMenuItem1
            // 
            گزارشحداقلموجودیکالاToolStripMenuItem1.Name = "گزارشحداقلموجودیکالاToolStripMenuItem1";
            گزارشحداقلموجودیکالاToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            گزارشحداقلموجودیکالاToolStripMenuItem1.Text = "گزارش حداقل موجودی کالا";
            گزارشحداقلموجودیکالاToolStripMenuItem1.Visible = false;
            گزارشحداقلموجودیکالاToolStripMenuItem1.Click += new System.EventHandler(گزارشحداقلموجودیکالاToolStripMenuItem_Click);
            // 
            // گزارشحداکToolStripMenuItem
            // 
            گزارشحداکToolStripMenuItem.Name = "گزارشحداکToolStripMenuItem";
            گزارشحداکToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشحداکToolStripMenuItem.Text = "گزارش حداکثر موجودی";
            گزارشحداکToolStripMenuItem.Visible = false;
            گزارشحداکToolStripMenuItem.Click += new System.EventHandler(گزارشحداکToolStripMenuItem_Click);
            // 
            // گزارشToolStripMenuItem
            // 
            گزارشToolStripMenuItem.Name = "گزارشToolStripMenuItem";
            گزارشToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشToolStripMenuItem.Text = "گزارش تغییر قیمت های فروش";
            گزارشToolStripMenuItem.Click += new System.EventHandler(گزارشToolStripMenuItem_Click);
            // 
            // گزارToolStripMenuItem
            // 
            گزارToolStripMenuItem.Name = "گزارToolStripMenuItem";
            گزارToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارToolStripMenuItem.Text = "گزارش کالا با سود منفی";
            گزارToolStripMenuItem.Click += new System.EventHandler(گزارToolStripMenuItem_Click);
            // 
            // رتبهبندیکالاToolStripMenuItem1
            // 
            رتبهبندیکالاToolStripMenuItem1.Name = "رتبهبندیکالاToolStripMenuItem1";
            رتبهبندیکالاToolStripMenuItem1.Size = new System.Drawing.Size(316, 22);
            رتبهبندیکالاToolStripMenuItem1.Text = "رتبه بندی کالا";
            رتبهبندیکالاToolStripMenuItem1.Click += new System.EventHandler(رتبهبندیکالاToolStripMenuItem_Click);
            // 
            // گزارشوزنخریدوفروشToolStripMenuItem
            // 
            گزارشوزنخریدوفروشToolStripMenuItem.Name = "گزارشوزنخریدوفروشToolStripMenuItem";
            گزارشوزنخریدوفروشToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشوزنخریدوفروشToolStripMenuItem.Text = "گزارش وزن خرید و فروش";
            گزارشوزنخریدوفروشToolStripMenuItem.Click += new System.EventHandler(گزارشوزنخریدوفروشToolStripMenuItem_Click);
            // 
            // گزارشکالاهایفروشنرفتهToolStripMenuItem
            // 
            گزارشکالاهایفروشنرفتهToolStripMenuItem.Name = "گزارشکالاهایفروشنرفتهToolStripMenuItem";
            گزارشکالاهایفروشنرفتهToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشکالاهایفروشنرفتهToolStripMenuItem.Text = "گزارش کالاهای کم فروش";
            گزارشکالاهایفروشنرفتهToolStripMenuItem.Click += new System.EventHandler(گزارشکالاهایفروشنرفتهToolStripMenuItem_Click);
            // 
            // گزارشپیشبینیخریدToolStripMenuItem
            // 
            گزارشپیشبینیخریدToolStripMenuItem.Name = "گزارشپیشبینیخریدToolStripMenuItem";
            گزارشپیشبینیخریدToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشپیشبینیخریدToolStripMenuItem.Text = "گزارش پیش بینی خرید";
            گزارشپیشبینیخریدToolStripMenuItem.Visible = false;
            گزارشپیشبینیخریدToolStripMenuItem.Click += new System.EventHandler(گزارشپیشبینیخریدToolStripMenuItem_Click);
            // 
            // toolstripmenue_report_expdat1
            // 
            toolstripmenue_report_expdat1.Name = "toolstripmenue_report_expdat1";
            toolstripmenue_report_expdat1.Size = new System.Drawing.Size(316, 22);
            toolstripmenue_report_expdat1.Text = "گزارش تاریخ انقضا";
            toolstripmenue_report_expdat1.Click += new System.EventHandler(گزارشتاریخانقضاToolStripMenuItem_Click);
            // 
            // نمودارتغییرقیمتهاToolStripMenuItem
            // 
            نمودارتغییرقیمتهاToolStripMenuItem.Name = "نمودارتغییرقیمتهاToolStripMenuItem";
            نمودارتغییرقیمتهاToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            نمودارتغییرقیمتهاToolStripMenuItem.Text = "نمودار مقایسه  تغییرات قیمت خرید و فروش";
            نمودارتغییرقیمتهاToolStripMenuItem.Click += new System.EventHandler(نمودارتغییرقیمتهاToolStripMenuItem_Click);
            // 
            // گزارشورودوخروجکالاهاToolStripMenuItem
            // 
            گزارشورودوخروجکالاهاToolStripMenuItem.Name = "گزارشورودوخروجکالاهاToolStripMenuItem";
            گزارشورودوخروجکالاهاToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشورودوخروجکالاهاToolStripMenuItem.Text = "کاردکس ورود و خروج کالا(کاردکس دارایی)";
            گزارشورودوخروجکالاهاToolStripMenuItem.Click += new System.EventHandler(گزارشورودوخروجکالاهاToolStripMenuItem_Click);
            // 
            // نمToolStripMenuItem
            // 
            نمToolStripMenuItem.Name = "نمToolStripMenuItem";
            نمToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            نمToolStripMenuItem.Text = "نمودارها";
            نمToolStripMenuItem.Click += new System.EventHandler(نمToolStripMenuItem_Click);
            // 
            // گزارشمجموعخریدوفروشانبارToolStripMenuItem
            // 
            گزارشمجموعخریدوفروشانبارToolStripMenuItem.Name = "گزارشمجموعخریدوفروشانبارToolStripMenuItem";
            گزارشمجموعخریدوفروشانبارToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشمجموعخریدوفروشانبارToolStripMenuItem.Text = "گزارش کلی ورود وخروج انبار";
            گزارشمجموعخریدوفروشانبارToolStripMenuItem.Click += new System.EventHandler(گزارشمجموعخریدوفروشانبارToolStripMenuItem_Click);
            // 
            // گزارشگردشحسابدایکالاToolStripMenuItem
            // 
            گزارشگردشحسابدایکالاToolStripMenuItem.Name = "گزارشگردشحسابدایکالاToolStripMenuItem";
            گزارشگردشحسابدایکالاToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشگردشحسابدایکالاToolStripMenuItem.Text = "گزارش گردش حسابدای کالا";
            گزارشگردشحسابدایکالاToolStripMenuItem.Click += new System.EventHandler(گزارشگردشحسابدایکالاToolStripMenuItem_Click);
            // 
            // گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem
            // 
            گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem.Name = "گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem";
            گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem.Text = "گزارش خارج کردن عوارض ومالیات از قیمت فروش";
            گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem.Click += new System.EventHandler(گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem_Click);
            // 
            // گزارشاقساطToolStripMenuItem1
            // 
            گزارشاقساطToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem,
            گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem,
            گزارشToolStripMenuItem1,
            toolStripMenuItem15,
            اسنادبایگانیToolStripMenuItem1,
            گزارشاقساطToolStripMenuItem2,
            لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem});
            گزارشاقساطToolStripMenuItem1.Name = "گزارشاقساطToolStripMenuItem1";
            گزارشاقساطToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            گزارشاقساطToolStripMenuItem1.Text = "گزارش اقساط";
            // 
            // گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem
            // 
            گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem.Name = "گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem";
            گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem.Text = "گزارش فروش اقساطی به تفکیک شماره حساب خریدار-(مجموع)";
            گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem.Click += new System.EventHandler(گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem_Click);
            // 
            // گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem
            // 
            گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem.Name = "گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem";
            گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem.Text = "گزارش فروش اقساطی به تفکیک شماره حساب شخص و شماره ثبت اقساط";
            گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem.Click += new System.EventHandler(گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem_Click);
            // 
            // گزارشToolStripMenuItem1
            // 
            گزارشToolStripMenuItem1.Name = "گزارشToolStripMenuItem1";
            گزارشToolStripMenuItem1.Size = new System.Drawing.Size(458, 22);
            گزارشToolStripMenuItem1.Text = "گزارش  فروش اقساطی (لیست)";
            گزارشToolStripMenuItem1.Click += new System.EventHandler(گزارشToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(458, 22);
            toolStripMenuItem15.Text = "فروشهای جاری";
            toolStripMenuItem15.Click += new System.EventHandler(toolStripMenuItem15_Click);
            // 
            // اسنادبایگانیToolStripMenuItem1
            // 
            اسنادبایگانیToolStripMenuItem1.Name = "اسنادبایگانیToolStripMenuItem1";
            اسنادبایگانیToolStripMenuItem1.Size = new System.Drawing.Size(458, 22);
            اسنادبایگانیToolStripMenuItem1.Text = "اسناد بایگانی";
            اسنادبایگانیToolStripMenuItem1.Click += new System.EventHandler(اسنادبایگانیToolStripMenuItem1_Click);
            // 
            // گزارشاقساطToolStripMenuItem2
            // 
            گزارشاقساطToolStripMenuItem2.Name = "گزارشاقساطToolStripMenuItem2";
            گزارشاقساطToolStripMenuItem2.Size = new System.Drawing.Size(458, 22);
            گزارشاقساطToolStripMenuItem2.Text = "گزارش اقساط پرداخت نشده";
            گزارشاقساطToolStripMenuItem2.Click += new System.EventHandler(گزارشاقساطToolStripMenuItem2_Click);
            // 
            // لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem
            // 
            لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem.Name = "لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem";
            لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem.Text = "لیست اقساط دریافتی بین دو تاریخ مشخص";
            لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem.Click += new System.EventHandler(لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem_Click);
            // 
            // گزارشهایخاصToolStripMenuItem
            // 
            گزارشهایخاصToolStripMenuItem.Name = "گزارشهایخاصToolStripMenuItem";
            گزارشهایخاصToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشهایخاصToolStripMenuItem.Text = "گزارشهای خاص";
            گزارشهایخاصToolStripMenuItem.Click += new System.EventHandler(گزارشهایخاصToolStripMenuItem_Click);
            // 
            // گزارشسطوحToolStripMenuItem
            // 
            گزارشسطوحToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            خلاصهتاریخگردشبیندوToolStripMenuItem,
            toolStripMenuItem17,
            گزارشگردشسطوحToolStripMenuItem,
            گزارشمحدودسطوحToolStripMenuItem,
            toolStripMenuItem48,
            گزارشسودسطوحToolStripMenuItem});
            گزارشسطوحToolStripMenuItem.Name = "گزارشسطوحToolStripMenuItem";
            گزارشسطوحToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشسطوحToolStripMenuItem.Text = "گزارش سطوح";
            // 
            // خلاصهتاریخگردشبیندوToolStripMenuItem
            // 
            خلاصهتاریخگردشبیندوToolStripMenuItem.Name = "خلاصهتاریخگردشبیندوToolStripMenuItem";
            خلاصهتاریخگردشبیندوToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            خلاصهتاریخگردشبیندوToolStripMenuItem.Text = "خلاصه  گردش بین دو تاریخ";
            خلاصهتاریخگردشبیندوToolStripMenuItem.Click += new System.EventHandler(خلاصهتاریخگردشبیندوToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new System.Drawing.Size(255, 22);
            toolStripMenuItem17.Text = "گزارش تعدادی سطح  پنجم و ششم";
            toolStripMenuItem17.Click += new System.EventHandler(toolStripMenuItem17_Click);
            // 
            // گزارشگردشسطوحToolStripMenuItem
            // 
            گزارشگردشسطوحToolStripMenuItem.Name = "گزارشگردشسطوحToolStripMenuItem";
            گزارشگردشسطوحToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            گزارشگردشسطوحToolStripMenuItem.Text = "گزارش گردش سطوح";
            گزارشگردشسطوحToolStripMenuItem.Click += new System.EventHandler(گزارشگردشسطوحToolStripMenuItem_Click);
            // 
            // گزارشمحدودسطوحToolStripMenuItem
            // 
            گزارشمحدودسطوحToolStripMenuItem.Name = "گزارشمحدودسطوحToolStripMenuItem";
            گزارشمحدودسطوحToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            گزارشمحدودسطوحToolStripMenuItem.Text = "گزارش محدود سطوح";
            گزارشمحدودسطوحToolStripMenuItem.Click += new System.EventHandler(گزارشمحدودسطوحToolStripMenuItem_Click);
            // 
            // toolStripMenuItem48
            // 
            toolStripMenuItem48.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem49,
            toolStripMenuItem50,
            toolStripMenuItem51});
            toolStripMenuItem48.Name = "toolStripMenuItem48";
            toolStripMenuItem48.Size = new System.Drawing.Size(255, 22);
            toolStripMenuItem48.Text = "گزلرش تفکیکی سطوح";
            toolStripMenuItem48.Visible = false;
            toolStripMenuItem48.Click += new System.EventHandler(گزلرشتفکیکیسطوحToolStripMenuItem_Click);
            // 
            // toolStripMenuItem49
            // 
            toolStripMenuItem49.Name = "toolStripMenuItem49";
            toolStripMenuItem49.Size = new System.Drawing.Size(178, 22);
            toolStripMenuItem49.Text = "گزارش کل سطوح";
            toolStripMenuItem49.Click += new System.EventHandler(toolStripMenuItem49_Click);
            // 
            // toolStripMenuItem50
            // 
            toolStripMenuItem50.Name = "toolStripMenuItem50";
            toolStripMenuItem50.Size = new System.Drawing.Size(178, 22);
            toolStripMenuItem50.Text = "گزارش معین سطوح";
            toolStripMenuItem50.Click += new System.EventHandler(toolStripMenuItem50_Click);
            // 
            // toolStripMenuItem51
            // 
            toolStripMenuItem51.Name = "toolStripMenuItem51";
            toolStripMenuItem51.Size = new System.Drawing.Size(178, 22);
            toolStripMenuItem51.Text = "گزارش تفضیل سطوح";
            toolStripMenuItem51.Click += new System.EventHandler(toolStripMenuItem51_Click);
            // 
            // گزارشسودسطوحToolStripMenuItem
            // 
            گزارشسودسطوحToolStripMenuItem.Name = "گزارشسودسطوحToolStripMenuItem";
            گزارشسودسطوحToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            گزارشسودسطوحToolStripMenuItem.Text = "گزارش سود سطوح";
            گزارشسودسطوحToolStripMenuItem.Click += new System.EventHandler(گزارشسودسطوحToolStripMenuItem_Click);
            // 
            // گزارشهسودکالاToolStripMenuItem
            // 
            گزارشهسودکالاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            گزارشجمعبندیسودکالاToolStripMenuItem,
            toolStripMenuItem21,
            نمودارسودکلکالاهاToolStripMenuItem,
            گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2,
            toolStripMenuItem7});
            گزارشهسودکالاToolStripMenuItem.Name = "گزارشهسودکالاToolStripMenuItem";
            گزارشهسودکالاToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشهسودکالاToolStripMenuItem.Text = "گزارش سود کالا";
            // 
            // گزارشجمعبندیسودکالاToolStripMenuItem
            // 
            گزارشجمعبندیسودکالاToolStripMenuItem.Name = "گزارشجمعبندیسودکالاToolStripMenuItem";
            گزارشجمعبندیسودکالاToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            گزارشجمعبندیسودکالاToolStripMenuItem.Text = "گزارش جمع بندی سود کالا";
            گزارشجمعبندیسودکالاToolStripMenuItem.Click += new System.EventHandler(گزارشجمعبندیسودکالاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new System.Drawing.Size(258, 22);
            toolStripMenuItem21.Text = "نمودار مقایسه سود و فروش کالا";
            toolStripMenuItem21.Click += new System.EventHandler(toolStripMenuItem21_Click);
            // 
            // نمودارسودکلکالاهاToolStripMenuItem
            // 
            نمودارسودکلکالاهاToolStripMenuItem.Name = "نمودارسودکلکالاهاToolStripMenuItem";
            نمودارسودکلکالاهاToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            نمودارسودکلکالاهاToolStripMenuItem.Text = "نمودار مقایسه سود وفروش کل";
            نمودارسودکلکالاهاToolStripMenuItem.Click += new System.EventHandler(نمودارسودکلکالاهاToolStripMenuItem_Click);
            // 
            // گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2
            // 
            گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2.Name = "گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2";
            گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2.Size = new System.Drawing.Size(258, 22);
            گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2.Text = "گزارش مجموع تخفیفات و سود خالص";
            گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2.Click += new System.EventHandler(گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(258, 22);
            toolStripMenuItem7.Text = "نمودار تغییرات درصد سود کالا";
            toolStripMenuItem7.Click += new System.EventHandler(toolStripMenuItem7_Click);
            // 
            // گزارشمقایسهخریدوفروشToolStripMenuItem
            // 
            گزارشمقایسهخریدوفروشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem52,
            گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem,
            نمودارمقایسهخریدوفروToolStripMenuItem,
            گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem});
            گزارشمقایسهخریدوفروشToolStripMenuItem.Name = "گزارشمقایسهخریدوفروشToolStripMenuItem";
            گزارشمقایسهخریدوفروشToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشمقایسهخریدوفروشToolStripMenuItem.Text = "گزارش مقایسه خرید وفروش";
            گزارشمقایسهخریدوفروشToolStripMenuItem.Click += new System.EventHandler(گزارشمقایسهخریدوفروشToolStripMenuItem_Click);
            // 
            // toolStripMenuItem52
            // 
            toolStripMenuItem52.Name = "toolStripMenuItem52";
            toolStripMenuItem52.Size = new System.Drawing.Size(409, 22);
            toolStripMenuItem52.Text = "گزارش مقایسه جمع خرید و جمع فروش";
            toolStripMenuItem52.Click += new System.EventHandler(toolStripMenuItem52_Click);
            // 
            // گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem
            // 
            گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem.Name = "گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem";
            گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem.Text = "نمودار مقایسه جمع فروش وقیمت خرید کالای فروش رفته( کلی)";
            گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem.Click += new System.EventHandler(گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem_Click);
            // 
            // نمودارمقایسهخریدوفروToolStripMenuItem
            // 
            نمودارمقایسهخریدوفروToolStripMenuItem.Name = "نمودارمقایسهخریدوفروToolStripMenuItem";
            نمودارمقایسهخریدوفروToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            نمودارمقایسهخریدوفروToolStripMenuItem.Text = "نمودار مقایسه  فروش و قیمت خرید کالای فروش رفته به تفکیک کالا";
            نمودارمقایسهخریدوفروToolStripMenuItem.Click += new System.EventHandler(نمودارمقایسهخریدوفروToolStripMenuItem_Click);
            // 
            // گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem
            // 
            گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem.Name = "گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem";
            گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem.Text = "گزارش گردش و مبلغ و مقداری کالا بر اساس بهای تمام شده";
            گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem.Click += new System.EventHandler(گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem_Click);
            // 
            // مستردوToolStripMenuItem
            // 
            مستردوToolStripMenuItem.Name = "مستردوToolStripMenuItem";
            مستردوToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            مستردوToolStripMenuItem.Text = "مستر دو";
            مستردوToolStripMenuItem.Visible = false;
            مستردوToolStripMenuItem.Click += new System.EventHandler(مستردوToolStripMenuItem_Click);
            // 
            // گزارشحسابهایاشخاصToolStripMenuItem
            // 
            گزارشحسابهایاشخاصToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            لیستمشترهایروزToolStripMenuItem,
            رتبهبندیاشخاصToolStripMenuItem1,
            گزارشفاکتورهایتسویهنشدهToolStripMenuItem1,
            گزارشتخفیفمشتریToolStripMenuItem,
            گزارشمنطقهومسیرToolStripMenuItem});
            گزارشحسابهایاشخاصToolStripMenuItem.Name = "گزارشحسابهایاشخاصToolStripMenuItem";
            گزارشحسابهایاشخاصToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشحسابهایاشخاصToolStripMenuItem.Text = "گزارش حسابهای اشخاص";
            // 
            // لیستمشترهایروزToolStripMenuItem
            // 
            لیستمشترهایروزToolStripMenuItem.Name = "لیستمشترهایروزToolStripMenuItem";
            لیستمشترهایروزToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            لیستمشترهایروزToolStripMenuItem.Text = "لیست مشترهای روز";
            لیستمشترهایروزToolStripMenuItem.Click += new System.EventHandler(لیستمشترهایروزToolStripMenuItem_Click);
            // 
            // رتبهبندیاشخاصToolStripMenuItem1
            // 
            رتبهبندیاشخاصToolStripMenuItem1.Name = "رتبهبندیاشخاصToolStripMenuItem1";
            رتبهبندیاشخاصToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            رتبهبندیاشخاصToolStripMenuItem1.Text = "رتبه بندی اشخاص";
            رتبهبندیاشخاصToolStripMenuItem1.Click += new System.EventHandler(رتبهبندیاشخاصToolStripMenuItem1_Click);
            // 
            // گزارشفاکتورهایتسویهنشدهToolStripMenuItem1
            // 
            گزارشفاکتورهایتسویهنشدهToolStripMenuItem1.Name = "گزارشفاکتورهایتسویهنشدهToolStripMenuItem1";
            گزارشفاکتورهایتسویهنشدهToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            گزارشفاکتورهایتسویهنشدهToolStripMenuItem1.Text = "گزارش فاکتورهای تسویه نشده";
            گزارشفاکتورهایتسویهنشدهToolStripMenuItem1.Click += new System.EventHandler(گزارشفاکتورهایتسویهنشدهToolStripMenuItem1_Click);
            // 
            // گزارشتخفیفمشتریToolStripMenuItem
            // 
            گزارشتخفیفمشتریToolStripMenuItem.Name = "گزارشتخفیفمشتریToolStripMenuItem";
            گزارشتخفیفمشتریToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            گزارشتخفیفمشتریToolStripMenuItem.Text = "گزارش تخفیف مشتری";
            گزارشتخفیفمشتریToolStripMenuItem.Click += new System.EventHandler(گزارشتخفیفمشتریToolStripMenuItem_Click);
            // 
            // گزارشمنطقهومسیرToolStripMenuItem
            // 
            گزارشمنطقهومسیرToolStripMenuItem.Name = "گزارشمنطقهومسیرToolStripMenuItem";
            گزارشمنطقهومسیرToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            گزارشمنطقهومسیرToolStripMenuItem.Text = "گزارش منطقه و مسیر";
            گزارشمنطقهومسیرToolStripMenuItem.Click += new System.EventHandler(گزارشمنطقهومسیرToolStripMenuItem_Click);
            // 
            // گزارشفاکتورهاToolStripMenuItem
            // 
            گزارشفاکتورهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            گزارشجمعبندیفاکتورهاToolStripMenuItem1,
            بررسیفاکتورهاToolStripMenuItem1,
            گزارشسررسیدفروشToolStripMenuItem});
            گزارشفاکتورهاToolStripMenuItem.Name = "گزارشفاکتورهاToolStripMenuItem";
            گزارشفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            گزارشفاکتورهاToolStripMenuItem.Text = "گزارش فاکتورها";
            // 
            // گزارشجمعبندیفاکتورهاToolStripMenuItem1
            // 
            گزارشجمعبندیفاکتورهاToolStripMenuItem1.Name = "گزارشجمعبندیفاکتورهاToolStripMenuItem1";
            گزارشجمعبندیفاکتورهاToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            گزارشجمعبندیفاکتورهاToolStripMenuItem1.Text = "گزارش جمع بندی فاکتورها";
            گزارشجمعبندیفاکتورهاToolStripMenuItem1.Click += new System.EventHandler(گزارشجمعبندیفاکتورهاToolStripMenuItem1_Click);
            // 
            // بررسیفاکتورهاToolStripMenuItem1
            // 
            بررسیفاکتورهاToolStripMenuItem1.Name = "بررسیفاکتورهاToolStripMenuItem1";
            بررسیفاکتورهاToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            بررسیفاکتورهاToolStripMenuItem1.Text = "بررسی فاکتورها";
            بررسیفاکتورهاToolStripMenuItem1.Click += new System.EventHandler(بررسیفاکتورهاToolStripMenuItem1_Click);
            // 
            // گزارشسررسیدفروشToolStripMenuItem
            // 
            گزارشسررسیدفروشToolStripMenuItem.Name = "گزارشسررسیدفروشToolStripMenuItem";
            گزارشسررسیدفروشToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            گزارشسررسیدفروشToolStripMenuItem.Text = "گزارش سررسید فاکتورهای فروش ";
            گزارشسررسیدفروشToolStripMenuItem.Click += new System.EventHandler(گزارشسررسیدفاکتورهاToolStripMenuItem_Click);
            // 
            // motefareghe
            // 
            motefareghe.BackColor = System.Drawing.Color.Transparent;
            motefareghe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            اموركاربرToolStripMenuItem,
            تهيهنسخهپشتيبانToolStripMenuItem,
            ارسالودریافتاطلاعاتToolStripMenuItem,
            تغييرتصويرزمينهToolStripMenuItem,
            factor_design_ToolStripMenuItem,
            مشاهدهليستخطاهاToolStripMenuItem,
            gToolStripMenuItem,
            چاپبنToolStripMenuItem,
            toolStripSeparator7,
            راهنماToolStripMenuItem,
            ثبتکدریجسترToolStripMenuItem,
            دربارهماToolStripMenuItem});
            motefareghe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            motefareghe.Name = "motefareghe";
            motefareghe.ShowShortcutKeys = false;
            motefareghe.Size = new System.Drawing.Size(74, 20);
            motefareghe.Text = "امور متفرقه";
            motefareghe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // اموركاربرToolStripMenuItem
            // 
            اموركاربرToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            كاربرجديدToolStripMenuItem,
            تغييررمزوروديكاربرفعليToolStripMenuItem,
            دسترسيكاربرهاToolStripMenuItem,
            دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem,
            حذفكاربرToolStripMenuItem,
            تعریفوتغییرپروفایلهاToolStripMenuItem,
            toolStripMenuItem56});
            اموركاربرToolStripMenuItem.Name = "اموركاربرToolStripMenuItem";
            اموركاربرToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            اموركاربرToolStripMenuItem.Text = "امور كاربر";
            // 
            // كاربرجديدToolStripMenuItem
            // 
            كاربرجديدToolStripMenuItem.Name = "كاربرجديدToolStripMenuItem";
            كاربرجديدToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            كاربرجديدToolStripMenuItem.Text = "كاربر جديد";
            كاربرجديدToolStripMenuItem.Click += new System.EventHandler(كاربرجديدToolStripMenuItem_Click);
            // 
            // تغييررمزوروديكاربرفعليToolStripMenuItem
            // 
            تغييررمزوروديكاربرفعليToolStripMenuItem.Name = "تغييررمزوروديكاربرفعليToolStripMenuItem";
            تغييررمزوروديكاربرفعليToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            تغييررمزوروديكاربرفعليToolStripMenuItem.Text = "تغيير رمز ورودي كاربر فعلي";
            تغييررمزوروديكاربرفعليToolStripMenuItem.Click += new System.EventHandler(تغييررمزوروديكاربرفعليToolStripMenuItem_Click);
            // 
            // دسترسيكاربرهاToolStripMenuItem
            // 
            دسترسيكاربرهاToolStripMenuItem.Name = "دسترسيكاربرهاToolStripMenuItem";
            دسترسيكاربرهاToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            دسترسيكاربرهاToolStripMenuItem.Text = "دسترسي كاربرها";
            دسترسيكاربرهاToolStripMenuItem.Click += new System.EventHandler(دسترسيكاربرهاToolStripMenuItem_Click);
            // 
            // دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem
            // 
            دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem.Name = "دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem";
            دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem.Text = "دسترسی کاربران به سر فصل های حسابداری";
            دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem.Click += new System.EventHandler(دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem_Click);
            // 
            // حذفكاربرToolStripMenuItem
            // 
            حذفكاربرToolStripMenuItem.Name = "حذفكاربرToolStripMenuItem";
            حذفكاربرToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            حذفكاربرToolStripMenuItem.Text = "حذف كاربر";
            حذفكاربرToolStripMenuItem.Click += new System.EventHandler(حذفكاربرToolStripMenuItem_Click);
            // 
            // تعریفوتغییرپروفایلهاToolStripMenuItem
            // 
            تعریفوتغییرپروفایلهاToolStripMenuItem.Name = "تعریفوتغییرپروفایلهاToolStripMenuItem";
            تعریفوتغییرپروفایلهاToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            تعریفوتغییرپروفایلهاToolStripMenuItem.Text = "تعریف و تغییر پروفایلها";
            تعریفوتغییرپروفایلهاToolStripMenuItem.Click += new System.EventHandler(تعریفوتغییرپروفایلهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem56
            // 
            toolStripMenuItem56.Name = "toolStripMenuItem56";
            toolStripMenuItem56.Size = new System.Drawing.Size(306, 22);
            toolStripMenuItem56.Text = "تغییر پروفایل کاربر";
            toolStripMenuItem56.Click += new System.EventHandler(toolStripMenuItem56_Click);
            // 
            // تهيهنسخهپشتيبانToolStripMenuItem
            // 
            تهيهنسخهپشتيبانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            تهيهنسخهپشتيبانToolStripMenuItem1,
            انتقالبهفلشمموريToolStripMenuItem,
            تنظيممسيرنسخهپشتيبانToolStripMenuItem,
            بازخوانينسخهپشتيبانToolStripMenuItem,
            تنظیماتپشتیباناتوماتیکToolStripMenuItem});
            تهيهنسخهپشتيبانToolStripMenuItem.Name = "تهيهنسخهپشتيبانToolStripMenuItem";
            تهيهنسخهپشتيبانToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            تهيهنسخهپشتيبانToolStripMenuItem.Text = "تهيه نسخه پشتيبان";
            تهيهنسخهپشتيبانToolStripMenuItem.Click += new System.EventHandler(تهيهنسخهپشتيبانToolStripMenuItem_Click);
            // 
            // تهيهنسخهپشتيبانToolStripMenuItem1
            // 
            تهيهنسخهپشتيبانToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تهيهنسخهپشتيبانToolStripMenuItem1.Image")));
            تهيهنسخهپشتيبانToolStripMenuItem1.Name = "تهيهنسخهپشتيبانToolStripMenuItem1";
            تهيهنسخهپشتيبانToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            تهيهنسخهپشتيبانToolStripMenuItem1.Text = "تهيه نسخه پشتيبان";
            تهيهنسخهپشتيبانToolStripMenuItem1.Click += new System.EventHandler(تهيهنسخهپشتيبانToolStripMenuItem1_Click);
            // 
            // انتقالبهفلشمموريToolStripMenuItem
            // 
            انتقالبهفلشمموريToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("انتقالبهفلشمموريToolStripMenuItem.Image")));
            انتقالبهفلشمموريToolStripMenuItem.Name = "انتقالبهفلشمموريToolStripMenuItem";
            انتقالبهفلشمموريToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            انتقالبهفلشمموريToolStripMenuItem.Text = "انتقال به فلش مموري";
            انتقالبهفلشمموريToolStripMenuItem.Click += new System.EventHandler(انتقالبهفلشمموريToolStripMenuItem_Click);
            // 
            // تنظيممسيرنسخهپشتيبانToolStripMenuItem
            // 
            تنظيممسيرنسخهپشتيبانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظيممسيرنسخهپشتيبانToolStripMenuItem.Image")));
            تنظيممسيرنسخهپشتيبانToolStripMenuItem.Name = "تنظيممسيرنسخهپشتيبانToolStripMenuItem";
            تنظيممسيرنسخهپشتيبانToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            تنظيممسيرنسخهپشتيبانToolStripMenuItem.Text = "تنظيم مسير نسخه پشتيبان";
            تنظيممسيرنسخهپشتيبانToolStripMenuItem.Click += new System.EventHandler(تنظيممسيرنسخهپشتيبانToolStripMenuItem_Click);
            // 
            // بازخوانينسخهپشتيبانToolStripMenuItem
            // 
            بازخوانينسخهپشتيبانToolStripMenuItem.Name = "بازخوانينسخهپشتيبانToolStripMenuItem";
            بازخوانينسخهپشتيبانToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            بازخوانينسخهپشتيبانToolStripMenuItem.Text = "بازخواني نسخه پشتيبان";
            بازخوانينسخهپشتيبانToolStripMenuItem.Click += new System.EventHandler(بازخوانينسخهپشتيبانToolStripMenuItem_Click);
            // 
            // تنظیماتپشتیباناتوماتیکToolStripMenuItem
            // 
            تنظیماتپشتیباناتوماتیکToolStripMenuItem.Name = "تنظیماتپشتیباناتوماتیکToolStripMenuItem";
            تنظیماتپشتیباناتوماتیکToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            تنظیماتپشتیباناتوماتیکToolStripMenuItem.Text = "تنظیمات پشتیبان اتوماتیک";
            تنظیماتپشتیباناتوماتیکToolStripMenuItem.Click += new System.EventHandler(تنظیماتپشتیباناتوماتیکToolStripMenuItem_Click);
            // 
            // ارسالودریافتاطلاعاتToolStripMenuItem
            // 
            ارسالودریافتاطلاعاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ارسالاطلاعاتToolStripMenuItem1,
            دریافتاطلاعاتازفایToolStripMenuItem,
            بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1,
            دریافتاطلاعاتفروشویزیتورToolStripMenuItem,
            تشکیلفایلTTmsToolStripMenuItem,
            سامانهموعدیانToolStripMenuItem,
            گزارشسامانهToolStripMenuItem});
            ارسالودریافتاطلاعاتToolStripMenuItem.Name = "ارسالودریافتاطلاعاتToolStripMenuItem";
            ارسالودریافتاطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            ارسالودریافتاطلاعاتToolStripMenuItem.Text = "ارسال ودریافت اطلاعات";
            // 
            // ارسالاطلاعاتToolStripMenuItem1
            // 
            ارسالاطلاعاتToolStripMenuItem1.Name = "ارسالاطلاعاتToolStripMenuItem1";
            ارسالاطلاعاتToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            ارسالاطلاعاتToolStripMenuItem1.Text = "ارسال اطلاعات به فایل mdb";
            ارسالاطلاعاتToolStripMenuItem1.Click += new System.EventHandler(ارسالاطلاعاتToolStripMenuItem1_Click);
            // 
            // دریافتاطلاعاتازفایToolStripMenuItem
            // 
            دریافتاطلاعاتازفایToolStripMenuItem.Name = "دریافتاطلاعاتازفایToolStripMenuItem";
            دریافتاطلاعاتازفایToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            دریافتاطلاعاتازفایToolStripMenuItem.Text = "دریافت اطلاعات از فایل mdb";
            دریافتاطلاعاتازفایToolStripMenuItem.Click += new System.EventHandler(دریافتاطلاعاتازفایToolStripMenuItem_Click);
            // 
            // بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1
            // 
            بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1.Name = "بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1";
            بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1.Text = "بررسی وثبت اطلاعات دریافتی";
            بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1.Click += new System.EventHandler(بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1_Click);
            // 
            // دریافتاطلاعاتفروشویزیتورToolStripMenuItem
            // 
            دریافتاطلاعاتفروشویزیتورToolStripMenuItem.Name = "دریافتاطلاعاتفروشویزیتورToolStripMenuItem";
            دریافتاطلاعاتفروشویزیتورToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            دریافتاطلاعاتفروشویزیتورToolStripMenuItem.Text = "دریافت اطلاعات فروش ویزیتور";
            دریافتاطلاعاتفروشویزیتورToolStripMenuItem.Click += new System.EventHandler(دریافتاطلاعاتفروشویزیتورToolStripMenuItem_Click);
            // 
            // تشکیلفایلTTmsToolStripMenuItem
            // 
            تشکیلفایلTTmsToolStripMenuItem.Name = "تشکیلفایلTTmsToolStripMenuItem";
            تشکیلفایلTTmsToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            تشکیلفایلTTmsToolStripMenuItem.Text = "تشکیل فایل TTms";
            تشکیلفایلTTmsToolStripMenuItem.Click += new System.EventHandler(تشکیلفایلTTmsToolStripMenuItem_Click);
            // 
            // سامانهموعدیانToolStripMenuItem
            // 
            سامانهموعدیانToolStripMenuItem.Name = "سامانهموعدیانToolStripMenuItem";
        }
    }
}
