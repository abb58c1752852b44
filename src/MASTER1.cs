/*
 * Menu click handlers for the main form. Each handler first checks a numbered permission through
 * mainclass.cup and stops with a refusal box when it returns false. Most handlers then look for a
 * window of the same name in Application.OpenForms and focus it instead of opening a second copy.
 * Otherwise they build the form and pass it to one of the myclass.s display methods. The
 * opening-document handler also runs a chain of run_sp prerequisite checks, one of which depends
 * on globalvarable.kala_sar, before its form is created.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
using TINYLib;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using Janus.Windows.GridEX;
using System.Drawing.Printing;

namespace CYVELIN
{
    public partial class master : System.Windows.Forms.Form
    {

        #region اطلاعات پایه و تعاریف
        /// <summary>
        /// Needs permission 71 and allows only one open period_change window. It derives a mode
        /// value from another open window and shows the form through showf_showdialog, and it is
        /// the only handler here that disposes what it creates.
        /// </summary>
        private void تغییردورهجاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A false result from cup for the given number ends the handler after a Hand-icon box
            // whose text says the user lacks permission for this section. RightAlign lays out the
            // Persian text from the right. Every later handler repeats this guard with its own
            // number.
            if (mainclass.cup(71) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Application.OpenForms matches a window by its Name property, so the lookup finds the
            // window only if its Name equals this string. A non-null hit is focused and the
            // handler returns, which keeps this window single-instance. The cast assumes the
            // window found under that name is a period_change.
            Form chk_form = (period_change)Application.OpenForms["period_change"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            // modea1 becomes 1 only when a window named a1 is open and its dg_agnasa1 control is
            // visible. With a1 closed, or open with that control hidden, it stays 0.
            a1 ag = (a1)Application.OpenForms["a1"];
            int modea1 = 0;
            if (ag != null)
            {
                if (ag.dg_agnasa1.Visible)
                    modea1 = 1;
            }
            // The constructor receives modea1, which is always 0 or 1 here.
            period_change asnad = new period_change(modea1);
            myclass.s.showf_showdialog(asnad);
            // Dispose runs as soon as showf_showdialog returns. If that call did not wait for the
            // window to close, the form would be disposed while still on screen, so the two calls
            // must stay a blocking pair. No other handler in this file calls Dispose on its form.
            asnad.Dispose();
        }


        /// <summary>
        /// Needs permission 375 and keeps frmperiodlock single-instance. It is shown centred and is
        /// not disposed here.
        /// </summary>
        private void فعالکردندورههاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(375) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (frmperiodlock)Application.OpenForms["frmperiodlock"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            frmperiodlock asnad = new frmperiodlock();
            myclass.s.showf_center(asnad);
        }
        /// <summary>
        /// Needs permission 464. The opening document form is created only after three stages pass:
        /// the single-instance check, a check on existing document number 1, and a chain of
        /// detail-heading checks. Any failing stage returns without creating the form.
        /// </summary>
        private void سندافتتاحیهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(464) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The open-window check runs before the run_sp calls, so focusing an existing window
            // never triggers the renumbering question or the heading lookups.
            Form chk_form = (sanad_eftetahiye)Application.OpenForms["sanad_eftetahiye"];
            if (chk_form != null) { chk_form.Focus(); return; }
            // When chk_sanadefte_tmp returns false, the user is asked a Yes/No question. The text
            // says document 1 with tracking number 1 already exists and may cause trouble, and
            // asks whether to move it to a new number. Only Yes continues; any other answer
            // returns.
            if (!run_sp.chk_sanadefte_tmp())
            {
                if (MessageBox.Show("در حال حاضر سند 1 وشماره پیگیری 1 درسیستم وجود دارد و امکان ایجاد مشکل در این سند وجود دارد\n\nآیا مایل به تغییر شماره سند 1 به یک شماره سند جدید می باشید؟", "نرم افزار حسابداري صبا",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // After change_sanadnumber runs, control falls through to the heading checks
                    // rather than returning, so a single click both renumbers and, if the headings
                    // exist, opens the form.
                    run_sp.change_sanadnumber();
                }
                else
                    return;
            }

            // Each cod_taf_auto call passes a code and 0, and a result of 0 is treated as a
            // missing detail heading for that kind of entry. The messages name received cheques
            // for 7, the opening balance for 9 and capital for 8. Because this is an else-if
            // chain, the first zero shows its message and stops. For example, if code 7 gives a
            // nonzero value and code 9 gives 0, only the opening-balance message appears, code 8
            // is never queried and no form opens.
            if (run_sp.cod_taf_auto(7, 0) == 0)
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک دریافتنی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (run_sp.cod_taf_auto(9, 0) == 0)
                MessageBox.Show(" سر فصل تفضیلی برای ثبت تراز افتتاحیه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (run_sp.cod_taf_auto(8, 0) == 0)
                MessageBox.Show(" سر فصل تفضیلی برای ثبت سرمایه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else
            {
                // Code 11, whose message names the inventory of materials and goods, is checked
                // only when kala_sar equals 1. The inner if has no else, so when kala_sar is any
                // other value, or code 11 returns nonzero, control goes straight on to create the
                // form.
                if (globalvarable.kala_sar == 1)
                    if (run_sp.cod_taf_auto(11, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت موجودی مواد وکالا تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                // This form goes to showf rather than showf_center and is not disposed here.
                sanad_eftetahiye asnad = new sanad_eftetahiye();
                myclass.s.showf(asnad);

            }
        }




        /// <summary>
        /// rpti.userset() is called before the permission check, so it runs even for a user who is
        /// then refused. Permission 11 guards a single setprog window shown centred.
        /// </summary>
        private void تنظیماتکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (mainclass.cup(11) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (setprog)Application.OpenForms["setprog"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            setprog f = new setprog();
            myclass.s.showf_center(f);
        }
        /// <summary>
        /// Needs permission 1152 and keeps setprog_local single-instance with a centred display.
        /// Unlike the handler above, it makes no rpti.userset() call.
        /// </summary>
        private void تنظیماتشخصیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1152) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (setprog_local)Application.OpenForms["setprog_local"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            setprog_local f = new setprog_local();
            myclass.s.showf_center(f);

        }
        /// <summary>
        /// Needs permission 426. There is no OpenForms lookup, so each permitted click builds and
        /// shows a new pcs_list, even when one is already open.
        /// </summary>
        private void تنظیماتشبکهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(426) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            pcs_list f = new pcs_list();
            myclass.s.showf_center(f);
        }

        /// <summary>
        /// rpti.userset() again runs before the permission check (157). No open-window lookup
        /// follows, so repeated clicks each create a new report_title.
        /// </summary>
        private void تنظیمسربرگفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (mainclass.cup(157) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            report_title asnad = new report_title();
            myclass.s.showf_center(asnad);
        }
        /// <summary>
        /// Needs permission 31. There is no single-instance lookup, so every permitted click
        /// creates another endfactor shown centred.
        /// </summary>
        private void متنانتهایفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(31) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            endfactor asnad = new endfactor();

            myclass.s.showf_center(asnad);
        }
        /// <summary>
        /// Needs permission 143 and shows a new report through showf on every permitted click, with
        /// no check for an existing window.
        /// </summary>
        private void گزارشهایخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(143) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            report asnad = new report();
            myclass.s.showf(asnad);
        }

        private void تنظيماتفرمToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        // انتقال اطلاعات وسند
        private void ارسالاطلاعاتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Needs permission 252 and keeps sendfactor single-instance with a centred display.
            if (mainclass.cup(252) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (sendfactor)Application.OpenForms["sendfactor"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            sendfactor factors = new sendfactor();
            myclass.s.showf_center(factors);
        }
        /// <summary>
        /// Needs permission 254 and keeps receivefactor single-instance, shown centred.
        /// </summary>
        private void دریافتاطلاعاتازفایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(254) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (receivefactor)Application.OpenForms["receivefactor"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            receivefactor factors = new receivefactor();
            myclass.s.showf_center(factors);
        }


        /// <summary>
        /// Needs permission 255. It reuses an open cast window by name, otherwise it creates one
        /// tagged for comparison.
        /// </summary>
        private void بررسیوثبتاطلاعاتدریافتیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(255) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (cast)Application.OpenForms["cast"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            cast analsis = new cast();
            // Tag is set before the form is handed to the display call, so the string "compare" is
            // already present when the form is shown.
            analsis.Tag = "compare";
            myclass.s.showf_center(analsis);
        }
        /// <summary>
        /// Needs permission 385 and keeps receivefactor_visitor single-instance with a centred
        /// display.
        /// </summary>
        private void دریافتاطلاعاتفروشویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(385) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (receivefactor_visitor)Application.OpenForms["receivefactor_visitor"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            receivefactor_visitor factors = new receivefactor_visitor();
            myclass.s.showf_center(factors);
        }
        
        /// <summary>
        /// Needs permission 459. compare_sabt_2 is single-instance and goes to showf rather than
        /// the centred variant.
        /// </summary>
        private void دریافتاطلاعاتفایلمتنیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(459) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (compare_sabt_2)Application.OpenForms["compare_sabt_2"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            compare_sabt_2 din = new compare_sabt_2();
            myclass.s.showf(din);
        }

        private void بررسیفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشپیکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region گزارش های صندوق
        /// <summary>
        /// As with the other settings handlers, rpti.userset() runs ahead of the permission check
        /// (467). setprog_pc is single-instance and shown centred.
        /// </summary>
        private void تنظیمانPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (mainclass.cup(467) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (setprog_pc)Application.OpenForms["setprog_pc"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            setprog_pc f = new setprog_pc();
            myclass.s.showf_center(f);
        }
        private void گزارشانتخابیفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void انتخابنوعسیستمکدینگToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تاریخمجازاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void چکهایتضمینیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشکلیچکهایتضمینیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void چToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تستاساماسToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion


        #region کارمند یابی و چک های تضمینی
        /// <summary>
        /// Needs permission 481. With no open-window lookup, each permitted click shows a new
        /// chk_tz centred.
        /// </summary>
        private void جستجویچکهایتضمینیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(481) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chk_tz f = new chk_tz();
            myclass.s.showf_center(f);
        }
        /// <summary>
        /// Needs permission 480. A new reportchk_tz goes to showf on every permitted click, with no
        /// single-instance check.
        /// </summary>
        private void گزارشکلیچکهایتضمینیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(480) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            reportchk_tz f = new reportchk_tz();
            myclass.s.showf(f);
        }

        private void ثبتچکهایتضمینیدریافتنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region حسابداری صنعتی تولیدی و فروشگاهها
        /// <summary>
        /// Needs permission 484 and opens or focuses the single ReportTotLevel window through
        /// showf.
        /// </summary>
        private void جمعبندیفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(484) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTotLevel)Application.OpenForms["ReportTotLevel"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotLevel f = new ReportTotLevel();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Uses the same permission number (484) and the same form name as the handler above.
        /// Either menu item therefore reaches one shared ReportTotLevel window, and a click on one
        /// focuses a window opened from the other.
        /// </summary>
        private void خلاصهتاریخگردشبیندوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(484) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTotLevel)Application.OpenForms["ReportTotLevel"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotLevel f = new ReportTotLevel();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Needs permission 1072 and keeps ReportTotVisitor single-instance, shown through showf.
        /// </summary>
        private void گزارشماندهویزیتوربهتفکیکمشتریپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1072) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTotVisitor)Application.OpenForms["ReportTotVisitor"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotVisitor f = new ReportTotVisitor();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Needs permission 1073 and keeps frmReportVisitor_tasvieShode single-instance, shown
        /// through showf.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1073) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (frmReportVisitor_tasvieShode)Application.OpenForms["frmReportVisitor_tasvieShode"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            frmReportVisitor_tasvieShode f = new frmReportVisitor_tasvieShode();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Needs permission 1074 and keeps ReportTotPursant single-instance, shown through showf.
        /// </summary>
        private void گزارشپورسانتویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1074) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTotPursant)Application.OpenForms["ReportTotPursant"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotPursant f = new ReportTotPursant();
            myclass.s.showf(f);
        }

        /// <summary>
        /// Needs permission 448 and keeps frmlevels_numb single-instance, shown through showf.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(448) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (frmlevels_numb)Application.OpenForms["frmlevels_numb"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            frmlevels_numb f = new frmlevels_numb();
            myclass.s.showf(f);
        }


        /// <summary>
        /// Needs permission 1075 and keeps Chart_ch_price_kala single-instance, shown through
        /// showf.
        /// </summary>
        private void نمودارتغییرقیمتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1075) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (Chart_ch_price_kala)Application.OpenForms["Chart_ch_price_kala"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            Chart_ch_price_kala f = new Chart_ch_price_kala();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Needs permission 1056 and keeps ChartKharid single-instance, shown through showf.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1056) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ChartKharid)Application.OpenForms["ChartKharid"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ChartKharid f = new ChartKharid();
            myclass.s.showf(f);
        }

        private void نمودارسودکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs permission 1078 and keeps FDetail_naghd_sum single-instance, shown through showf.
        /// </summary>
        private void گزارشجمعبندیسرفصلهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1078) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (FDetail_naghd_sum)Application.OpenForms["FDetail_naghd_sum"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            FDetail_naghd_sum f = new FDetail_naghd_sum();
            myclass.s.showf(f);
        }
        /// <summary>
        /// Needs permission 1079 and keeps ReportTotChk single-instance, shown through showf.
        /// </summary>
        private void گزارشمجموعچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1079) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTotChk)Application.OpenForms["ReportTotChk"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotChk f = new ReportTotChk();
            myclass.s.showf(f);
        }

        private void toolStripMenuItem19_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// sood.calculation() is called first, before either permission check. It therefore runs
        /// even when the user is refused or a ReportTotSud window is already open.
        /// </summary>
        private void گزارشجمعبندیسودکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sood.calculation();
            if (mainclass.cup(1081) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A second check on permission 331 must also pass. Its message says the user may not
            // see item profits and therefore cannot view this report. A user holding 1081 but not
            // 331 gets this second box and no window.
            if (mainclass.cup(331) == false)
            {
                MessageBox.Show("شما مجوز دیدن سود کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            Form chk_form = (ReportTotSud)Application.OpenForms["ReportTotSud"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTotSud f = new ReportTotSud();
            myclass.s.showf(f);
        }
        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs permission 1083 and keeps ReportTolidList single-instance, shown through showf.
        /// </summary>
        private void گزارشتولیدهایثبتشدهقبلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1083) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (ReportTolidList)Application.OpenForms["ReportTolidList"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            ReportTolidList f = new ReportTolidList();
            myclass.s.showf(f);
        }

        /// <summary>
        /// Needs permission 1084 and keeps Chart_fr_kh single-instance, shown through showf.
        /// </summary>
        private void نمودارمقایسهخریدوفروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1084) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (Chart_fr_kh)Application.OpenForms["Chart_fr_kh"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            Chart_fr_kh f = new Chart_fr_kh();
            myclass.s.showf(f);
        }

        private void نمودارکلیمقایسهخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs permission 1086 and keeps Chart_fr_kh_kol_dat single-instance, shown through
        /// showf.
        /// </summary>
        private void گزارشکلیخریدوفروشتاریخکاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1086) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form chk_form = (Chart_fr_kh_kol_dat)Application.OpenForms["Chart_fr_kh_kol_dat"];
            if (chk_form != null)
            {
                chk_form.Focus(); return;
            }
            Chart_fr_kh_kol_dat f = new Chart_fr_kh_kol_dat();
            myclass.s.showf(f);
        }

        #endregion
    }
}
