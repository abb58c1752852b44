/*
 * Menu-click handlers for the master form, each opening one screen behind a numbered check made by
 * mainclass.cup. When the check returns false, a right-aligned message box saying the user has no
 * permission for the section appears and nothing else happens. When it passes, the handler either
 * always constructs a new form or first looks the form up by Name in Application.OpenForms and
 * focuses an open copy instead of creating another. The new form is then handed to
 * myclass.s.showf, or showf_center in one case. Payroll-related handlers wrap this in a try/catch,
 * and the production-entry handler adds two more checks that must pass in order before its form
 * can open.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        

        /// <summary>
        /// Code 82 gates this report. On refusal no form is built. On success a fresh reportprc is
        /// created on every click and passed to myclass.s.showf, with no Application.OpenForms
        /// lookup first, so nothing here stops several copies from being opened.
        /// </summary>
        private void گزارشکلیخریدوفروشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cup result is negated, so false routes to the refusal branch and true to the
            // form-opening branch. Every handler in this file uses the same shape with its own
            // code: 82 here, 79 for factors, 246 for bank balances, and so on.
            if (!mainclass.cup(82))
            {
                // Hand icon plus MessageBoxOptions.RightAlign lays the Persian text out for
                // right-to-left reading. The identical refusal call is repeated in the handlers
                // below, so changing its wording means editing each copy.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                reportprc f1 = new reportprc();
                myclass.s.showf(f1);
            }
        }

        /// <summary>
        /// Code 79 gates the factors screen. Unlike the handler above, this one reuses an open
        /// instance rather than creating a second one.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            

            if (!mainclass.cup(79))
            {

                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else
            {
                // Application.OpenForms matches on each open form's Name property and returns null
                // when none matches. Casting that null to Form just yields null, so a miss falls
                // through to construction.
                Form X = (Form)Application.OpenForms["factors"];
                if (X != null)
                {
                    // A hit means the window is already open, so it only receives focus and no
                    // second instance is made.
                    X.Focus();
                }
                else
                {
                    // Reached only when no open form has the Name factors. A later click finds
                    // this instance through the lookup above, provided its Name equals that key.
                    factors fm = new factors(); myclass.s.showf(fm);
                }
            }
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Code 246 gates frmRe_chkmandbank. It follows the same lookup-then-create pattern, with
        /// the OpenForms key spelled exactly as the class name.
        /// </summary>
        private void ماندهکلیبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(246))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmRe_chkmandbank"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRe_chkmandbank fm = new frmRe_chkmandbank(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 4 gates the bank screen. Like reportprc, it builds a new bank form on each
        /// successful click with no open-form lookup.
        /// </summary>
        private void بانکهاToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            if (!mainclass.cup(4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                
                bank b = new bank(); myclass.s.showf(b);
            }
        }

        /// <summary>
        /// Code 23 gates daynaghd. It is created fresh each time and passed straight to
        /// myclass.s.showf.
        /// </summary>
        private void toolStripMenuItem3_Click_2(object sender, EventArgs e)
        {
            if (!mainclass.cup(23))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                daynaghd a = new daynaghd(); myclass.s.showf(a);
            }
        }

        /// <summary>
        /// Code 276 gates havala. The construction and the showf call sit on two lines here but
        /// behave the same as the one-line form used elsewhere.
        /// </summary>
        private void toolStripMenuItem44_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(276))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                havala aa = new havala();
                myclass.s.showf(aa);
            }
        }

        /// <summary>
        /// Code 1109 gates totcardex_amani. An open form named totcardex_amani is focused;
        /// otherwise a new one is created.
        /// </summary>
        private void کاردکسکالایامانیToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(1109))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["totcardex_amani"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    totcardex_amani fm = new totcardex_amani(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 57 gates totcast, using the same single-instance lookup keyed by the form's Name.
        /// </summary>
        private void گزارشحسابهاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(57))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["totcast"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    totcast fm = new totcast(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1101 gates frm_mand_group. A focus-or-create step runs only after the permission
        /// check succeeds.
        /// </summary>
        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(1101))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frm_mand_group"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_mand_group fm = new frm_mand_group(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1001 gates frmSalaryItem. This is the first of the handlers that surround form
        /// creation with a try/catch.
        /// </summary>
        private void ثبتآیتمهایحقوقیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1001))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The try covers both the constructor and the showf call. An exception from either
                // is shown to the user instead of propagating out of the menu click event.
                try
                {
                    Form f = new frmSalaryItem();
                    myclass.s.showf(f);
                }
                catch (Exception ex)
                {
                    // ex.Message is passed through extention.setlenformsg before display. This
                    // error box uses only OK and the Hand icon, without the RightAlign option the
                    // refusal box uses.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Code 1002 gates frmKossoratSalaryItem. Its structure is the same as the previous
        /// handler: a new form each time, with any exception reported in a message box.
        /// </summary>
        private void ثبتایتمهایکسوراتحقوقیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1002))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    Form f = new frmKossoratSalaryItem();
                    myclass.s.showf(f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Code 1003 gates frmPersonnelItem. It has the same try/catch wrapping and no
        /// open-instance lookup.
        /// </summary>
        private void مقداردهيآيتمبرايهركارگرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1003))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    Form f = new frmPersonnelItem();
                    myclass.s.showf(f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Code 1124 gates frmCalculateSalaryNew. This handler combines the single-instance lookup
        /// with the exception handling used by the other payroll entries.
        /// </summary>
        private void محاسبهحقوقToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(1124))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    // The OpenForms lookup and Focus call are inside the try too, so a failure at
                    // any step (lookup, focus, construction or showf) reaches the same catch.
                    Form X = (Form)Application.OpenForms["frmCalculateSalaryNew"];
                    if (X != null)
                    {
                        X.Focus();
                    }
                    else
                    {
                        // The local is typed as Form rather than frmCalculateSalaryNew. That is
                        // enough here because it is only passed on to showf.
                        Form f = new frmCalculateSalaryNew();
                        myclass.s.showf(f);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Code 1006 gates ReportSalaryBill. A new instance is built on each click, inside a
        /// try/catch.
        /// </summary>
        private void چاپفیشحقوقیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1006))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    Form f = new ReportSalaryBill();
                    myclass.s.showf(f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void گزارشحقوقToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void گزارشاقساطپرداختنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Code 1005 gates frm_Vam. It follows the same try/catch pattern as the payroll handlers
        /// above.
        /// </summary>
        private void toolStripMenuItem45_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(1005))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    Form f = new frm_Vam();
                    myclass.s.showf(f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
        }

        /// <summary>
        /// Code 1059 gates sabtf_aghsat. An open form with that Name is focused rather than
        /// duplicated.
        /// </summary>
        private void ثبتفروشجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1059))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {

                Form X = (Form)Application.OpenForms["sabtf_aghsat"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sabtf_aghsat fm = new sabtf_aghsat(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1060 gates Form2. This refusal call is split across two lines but passes the same
        /// arguments as the others.
        /// </summary>
        private void دریافتاقساطToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(1060))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["Form2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    // Unlike every sibling handler, this one opens the form with
                    // myclass.s.showf_center instead of showf. The lookup key Form2 matches the
                    // class name.
                    Form2 fm = new Form2(); myclass.s.showf_center(fm);
                }
            }
        }

        /// <summary>
        /// Code 1061 gates frmreturn_faghsati. It uses the focus-or-create pattern.
        /// </summary>
        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1061))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmreturn_faghsati"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmreturn_faghsati fm = new frmreturn_faghsati(); myclass.s.showf(fm);
                }
            }
        }

        private void بایگانیاطلاعاتToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Code 1062 gates frmbaygani_allpay. Permission is checked before any open-form lookup, so
        /// a refused user cannot even bring an already open copy to focus.
        /// </summary>
        private void بایگانیفروشاقساطیکهاقساطآنتمامشدهاستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1062))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmbaygani_allpay"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmbaygani_allpay fm = new frmbaygani_allpay(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1063 gates frmbaygani_fakkeforosh, with the same check-then-lookup order.
        /// </summary>
        private void فکفروشاقساطیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1063))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmbaygani_fakkeforosh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmbaygani_fakkeforosh fm = new frmbaygani_fakkeforosh(); myclass.s.showf(fm);
                }
            }
        }

        private void انتخابپوستهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Code 269 gates frmclose_sandogh. A new instance is created on every successful click
        /// without an OpenForms lookup.
        /// </summary>
        private void گزارشبستنصندوقToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(269))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmclose_sandogh f = new frmclose_sandogh();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Code 270 gates frmclose_sandogh_report. It is constructed directly, like the previous
        /// handler.
        /// </summary>
        private void گزارشفیشهایقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(270))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmclose_sandogh_report f = new frmclose_sandogh_report();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Code 424 gates report_tot_sandogh, opened as a fresh instance each time.
        /// </summary>
        private void گزارشکلیفروشروزجاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(424))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                report_tot_sandogh f = new report_tot_sandogh();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Code 425 gates tot_sandoghclose, also created anew on each click.
        /// </summary>
        private void گزارشکلیفروشدرروزهایقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(425))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tot_sandoghclose f = new tot_sandoghclose();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Code 462 gates Frm_report_pik. The lookup key keeps the class name's capitalisation.
        /// </summary>
        private void گزارشپیکهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(462))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["Frm_report_pik"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Frm_report_pik fm = new Frm_report_pik(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 429 gates Report_selectivefactor, which is always constructed new and shown through
        /// myclass.s.showf.
        /// </summary>
        private void گزارشانتخابیفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(429))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Report_selectivefactor f = new Report_selectivefactor();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Code 1115 gates frmclose_sandogh_report2. It uses the single-instance lookup, unlike the
        /// related frmclose_sandogh_report handler, which always creates a new form.
        /// </summary>
        private void گزارشلیستفیشهایروزToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1115))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmclose_sandogh_report2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmclose_sandogh_report2 fm = new frmclose_sandogh_report2();
                    myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1116 gates frm_current_fish. An open copy is focused; otherwise one is built.
        /// </summary>
        private void گزارشفیشهایجاریToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1116))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frm_current_fish"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_current_fish fm = new frm_current_fish(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1213 gates close_s with the same focus-or-create logic.
        /// </summary>
        private void بستنصندوقهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1213))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["close_s"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    close_s fm = new close_s(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 136 gates this handler. The lookup key is sabttolidnew while the form constructed
        /// is sabttolid, so the Focus branch is taken only when an open form carries the Name
        /// sabttolidnew.
        /// </summary>
        private void ثبتآهادتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(136))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["sabttolidnew"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sabttolid fm = new sabttolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// This handler is gated by three checks tried in order. The first one that fails shows its
        /// own message, and the later checks are never evaluated.
        /// </summary>
        private void ثبتتولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            // rpti.userset is called before any check, so it runs on every click, including clicks
            // that end with a refusal.
            rpti.userset();

            // First gate, code 152. Its message text says "section" with a different Persian word
            // than the other handlers, but it has the same meaning.
            if (!mainclass.cup(152))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!run_sp.chk_permis_sanad())
            {
                // Reached only when code 152 passed but run_sp.chk_permis_sanad returned false.
                // The message says no new entry can be recorded in this period.
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                // Reached when both earlier checks passed and mainclass.Dcount over anbargardani,
                // with an empty third argument, returned more than zero. The message says a
                // stock-taking list currently exists, so production cannot be recorded. A result
                // of 0 falls through to the else branch.
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Only after all three gates pass is use_tolid focused or created, through the
                // usual OpenForms lookup.
                Form X = (Form)Application.OpenForms["use_tolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    use_tolid fm = new use_tolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 154 gates changetolid. As with the entry handler, rpti.userset runs first on every
        /// click, but neither the period check nor the anbargardani count is applied here.
        /// </summary>
        private void تغییرتولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            rpti.userset();
            if (!mainclass.cup(154))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["changetolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    changetolid fm = new changetolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 499 gates report_tolid, using the focus-or-create pattern keyed by its Name.
        /// </summary>
        private void گزارشتولیدToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(499))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["report_tolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_tolid fm = new report_tolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 138 gates frmcopytolid. Unlike the production entry above, no period or
        /// stock-taking check runs before it opens.
        /// </summary>
        private void کپیتولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(138))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmcopytolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmcopytolid fm = new frmcopytolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 140 gates frmdeltolid, with no checks beyond the permission code before lookup and
        /// creation.
        /// </summary>
        private void حذفتولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(140))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["frmdeltolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmdeltolid fm = new frmdeltolid(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1083 gates ReportTolidList. An open instance is focused instead of opening a
        /// duplicate.
        /// </summary>
        private void گزارشتولیدهایثبتشدهقبلیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1083))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["ReportTolidList"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ReportTolidList fm = new ReportTolidList(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// Code 1102 gates ReportTolidList2. It is looked up under its own Name, so it can be open
        /// alongside ReportTolidList without either being focused in place of the other.
        /// </summary>
        private void گزارشقیمتتمامشدهتولیدToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1102))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["ReportTolidList2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ReportTolidList2 fm = new ReportTolidList2(); myclass.s.showf(fm);
                }
            }
        }


    }
}
