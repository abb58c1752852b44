/*
 * Menu-item click handlers of the main form master, each of which opens one screen of the program
 * after a short chain of checks. Most handlers first pass a number to mainclass.cup; when the
 * result is false they show a right-aligned hand-icon message box and return before any form is
 * built. A few handlers add a second cup check, a Dcount test or run_sp.chk_permis_sanad, and each
 * of these must also pass. After the checks, a handler either focuses an instance found by name in
 * Application.OpenForms or constructs a new form and passes it to v.s.showf or one of its
 * variants. In the handlers that check, the checks come before both the lookup and the creation.
 * The only state kept here is flag_clmaster, which the exit handler sets before closing the
 * application.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CYVELIN.Properties;
using v = CYVELIN.myclass;

namespace CYVELIN
{
    public partial class master : System.Windows.Forms.Form
    {
        /// <summary>
        /// In this file it is written only by the exit handler, which sets it to true just before
        /// Application.Exit. Nothing here sets it back to false, so once set it stays true for the
        /// rest of the run.
        /// </summary>
        public bool flag_clmaster;

        /// <summary>
        /// Opens setting_tolid once cup(1100) passes, and reuses an open instance instead of
        /// building a second one.
        /// </summary>
        private void سرباروافتToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // The result of cup is cast to bool here. A false result ends the handler at the
            // refusal box, so no form is looked up or created.
            if (!(bool)mainclass.cup(1100))
            {
                // The box uses a hand icon and the RightAlign option, so its text is laid out
                // right-aligned, and Button1 is the default button.
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            // Application.OpenForms is indexed by each form's Name property. The as-cast yields
            // null both when no open form has that Name and when the form found is not a
            // setting_tolid, and either case falls through to creating a new instance.
            var frmtx = System.Windows.Forms.Application.OpenForms["setting_tolid"] as setting_tolid;

            if (frmtx != null)
            {
                // Focusing the window that is already open keeps this screen to a single instance
                // instead of stacking copies.
                frmtx.Focus();
            }
            else
            {
                // A new form is built only when the lookup returned null, and showing it is left
                // to v.s.showf.
                var sf = new setting_tolid();
                v.s.showf(sf);
            }
        }

        /// <summary>
        /// Opens free_tolid behind two checks: cup(163) must pass, and Dcount must report nothing.
        /// Only then is an open instance reused or a new one created.
        /// </summary>
        private void ثبتتولیدآزادToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            if (!(bool)mainclass.cup(163))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // Dcount is called with the field id2, the source anbargardani and an empty criterion,
            // and any result above zero stops the handler. For example, a count of 1 shows the
            // refusal and returns, while 0 lets the lookup go ahead.
            if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                // This box is reached only after the permission check has passed, so a user
                // without permission never sees this second message.
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            var frmtx = System.Windows.Forms.Application.OpenForms["free_tolid"] as free_tolid;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                // As with setting_tolid, a new free_tolid is built only when no open form named
                // free_tolid of that type was found.
                var sf = new free_tolid();
                v.s.showf(sf);
            }
        }
        /// <summary>
        /// Closes the whole application rather than only this form.
        /// </summary>
        private void خروجToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The flag is set before Application.Exit because Exit raises the closing events of
            // the open forms, and anything that reads flag_clmaster during those events then
            // already sees true.
            flag_clmaster = true; System.Windows.Forms.Application.Exit();
        }
        /// <summary>
        /// Opens frm_appointment_rep once cup(1013) passes. It makes no OpenForms lookup, so each
        /// click that passes the check constructs another instance.
        /// </summary>
        private void گزارشیاداشتهاToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1013))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // The try covers both the constructor and v.s.showf, so an exception from either is
            // reported in a message box instead of escaping the click handler.
            try
            {
                var f = new frm_appointment_rep();
                v.s.showf(f);
            }
            catch (Exception ex)
            {
                // The exception text passes through the string extension setlenformsg before it is
                // shown. This box has no RightAlign option and no default-button argument, unlike
                // the refusal boxes.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Has the same shape as the previous handler but is gated by cup(1211) and opens
        /// frm_appointment_list, again creating a new instance on every click that passes.
        /// </summary>
        private void لیستیاداشتهاToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1211))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                var f = new frm_appointment_list();
                v.s.showf(f);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens viewsanad once cup(96) passes. There is no instance lookup and no try block, so an
        /// exception from the constructor propagates out of the handler.
        /// </summary>
        private void گزارشلیستثبتهاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(96))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var sf = new viewsanad();
            v.s.showf(sf);
        }
        /// <summary>
        /// Shows the cast form tagged "bay" behind two gates: cup(8) must pass and
        /// run_sp.chk_permis_sanad must return true. An open bay form takes precedence over
        /// everything else. Failing that, an open cast form is retagged and focused; otherwise a
        /// new cast form is shown and then disposed.
        /// </summary>
        private void خریدToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(8))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            // This gate is independent of the user check, so even a user who passes cup(8) is
            // stopped when chk_permis_sanad returns false. The message then says no new entry can
            // be made in this period.
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // frmtx is typed as Form so the same variable can hold either the bay lookup result or
            // the cast lookup result.
            System.Windows.Forms.Form frmtx = System.Windows.Forms.Application.OpenForms["bay"] as bay;


            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                // This is reached only when no bay form is open, and the search then moves on to a
                // cast form.
                frmtx = System.Windows.Forms.Application.OpenForms["cast"] as cast;
                if (frmtx != null)
                {
                    // Whatever Tag the open cast form had before, it holds "bay" after this line
                    // and before it gets focus.
                    frmtx.Tag = "bay";
                    frmtx.Focus();
                }
                else
                {
                    var sf = new cast();
                    // Tag and Owner are both set before the form is shown, so both are in place
                    // when showing begins. Setting Owner makes WinForms keep the new window in
                    // front of master and minimize and close it together with master.
                    sf.Tag = "bay";
                    sf.Owner = this;
                    v.s.showf_showdialog(sf);
                    // The form is disposed as soon as v.s.showf_showdialog returns, so this
                    // instance is not kept for later clicks.
                    sf.Dispose();
                }
            }
        }
        /// <summary>
        /// Opens frmTadilMojoodi once cup(1125) passes. No open instance is looked up, and the try
        /// turns construction or display errors into a message box.
        /// </summary>
        private void تعدیلموجودیToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1125))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                // The variable is typed as Form, so only Form members are used on it before it is
                // handed to v.s.showf.
                System.Windows.Forms.Form ff = new frmTadilMojoodi();
                v.s.showf(ff);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }








        /// <summary>
        /// Opens report_lotnumbers once cup(1229) passes. A new instance is built on each passing
        /// click, and any exception propagates to the caller.
        /// </summary>
        private void گزارشلاتلاتنامبرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1229))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            report_lotnumbers f = new report_lotnumbers();
            v.s.showf(f);
        }

     


      
        /// <summary>
        /// Gated by cup(1024). It then reuses an open report_factor_neg_sood found by name or
        /// creates one.
        /// </summary>
        private void گزارToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1024))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            var frmtx = System.Windows.Forms.Application.OpenForms["report_factor_neg_sood"] as report_factor_neg_sood;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new report_factor_neg_sood();
                v.s.showf(sf);
            }
        }

        /// <summary>
        /// Gated by cup(1010). It focuses an open frm_SMS_Setting if the name lookup finds one;
        /// otherwise it creates one and hands it to v.s.showf.
        /// </summary>
        private void ارسالاساماسToolStripMenuItem_Click(object sender, System.EventArgs e)
        {


            if (!(bool)mainclass.cup(1010))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["frm_SMS_Setting"] as frm_SMS_Setting;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new frm_SMS_Setting();
                v.s.showf(sf);
            }



        }

        /// <summary>
        /// Gated by cup(1048). The lookup string is FDetail_MFC_AvarezMaliat, so an instance is
        /// reused only when its Name equals that string and its type matches.
        /// </summary>
        private void گزارشعوارضومالیاتToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1048))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frm = System.Windows.Forms.Application.OpenForms["FDetail_MFC_AvarezMaliat"] as FDetail_MFC_AvarezMaliat;

            if (frm != null)
            {
                frm.Focus();
            }
            else
            {
                var sf = new FDetail_MFC_AvarezMaliat();
                v.s.showf(sf);
            }
        }







        /// <summary>
        /// This handler and the next two share one shape: a distinct cup number, then a new summery
        /// form passed to v.s.showf without any lookup, so repeated clicks open more windows.
        /// </summary>
        private void toolStripMenuItem49_Click(object sender, System.EventArgs e)
        {
            if (!(bool)mainclass.cup(1105))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            // No try surrounds this construction, so an exception in summery_type_level reaches
            // the caller unhandled.
            var sf = new summery_type_level();
            v.s.showf(sf);
        }

        /// <summary>
        /// Gated by cup(1106), and opens summery_kol_level.
        /// </summary>
        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1106))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var sf = new summery_kol_level();
            v.s.showf(sf);
        }

        /// <summary>
        /// Gated by cup(1107), and opens summery_moein_level.
        /// </summary>
        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1107))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var sf = new summery_moein_level();
            v.s.showf(sf);
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmReport_negetivenumb once cup(396) passes, creating a new instance each time.
        /// </summary>
        private void گزارشکالاهایمنفیToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(396))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            frmReport_negetivenumb fff = new frmReport_negetivenumb();
            v.s.showf(fff);
        }

        


        /// <summary>
        /// Needs two passes of cup: first 1044 for the screen, then 331, whose refusal says the
        /// user may not see goods profit. Failing either check returns before the lookup.
        /// </summary>
        private void گزارشمجموعتخفیفاتوسودخالصToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1044))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            // Because this check comes after the screen gate, a user who fails both sees only the
            // first refusal.
            if (!(bool)mainclass.cup(331))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز دیدن سود کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            // Reached only when both gates pass; an open FDetail_MainFPrc_sood is focused instead
            // of being duplicated.
            var frmtx = System.Windows.Forms.Application.OpenForms["FDetail_MainFPrc_sood"] as FDetail_MainFPrc_sood;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new FDetail_MainFPrc_sood();
                v.s.showf(sf);
            }

        }

        /// <summary>
        /// Uses the same two-gate order as the previous handler, with 1077 first and 331 second,
        /// before reusing or creating ChartSud.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1077))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            if (!(bool)mainclass.cup(331))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز دیدن سود کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            var frmtx = System.Windows.Forms.Application.OpenForms["ChartSud"] as ChartSud;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new ChartSud();
                v.s.showf(sf);
            }
        }

        /// <summary>
        /// Gated by cup(1080). It reuses an open ReportTotSales or creates one.
        /// </summary>
        private void toolStripMenuItem52_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1080))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            var frmtx = System.Windows.Forms.Application.OpenForms["ReportTotSales"] as ReportTotSales;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new ReportTotSales();
                v.s.showf(sf);
            }
        }

        /// <summary>
        /// Opens GraphForoosh once cup(1126) passes, inside a try. No lookup is made, so each click
        /// creates another instance.
        /// </summary>
        private void نمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1126))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                System.Windows.Forms.Form ff = new GraphForoosh();
                v.s.showf(ff);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Gated by cup(1120). It reuses an open FDetail_MainFPrc_sum_NewChart found by name or
        /// creates one.
        /// </summary>
        private void نمودارهایفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1120))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            var frmtx = System.Windows.Forms.Application.OpenForms["FDetail_MainFPrc_sum_NewChart"] as FDetail_MainFPrc_sum_NewChart;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new FDetail_MainFPrc_sum_NewChart();
                v.s.showf(sf);
            }
        }

        private void گزارشقیمتتمامشدهتولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gated by cup(1085). It reuses an open Chart_fr_kh_kol_dat or builds a new one.
        /// </summary>
        private void گزارشمقایسهجمعخریدوفروشکلیToolStripMenuItem_Click(object sender, EventArgs e)
        {


            if (!(bool)mainclass.cup(1085))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }



            var frmtx = System.Windows.Forms.Application.OpenForms["Chart_fr_kh_kol_dat"] as Chart_fr_kh_kol_dat;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new Chart_fr_kh_kol_dat();
                v.s.showf(sf);
            }


        }

        /// <summary>
        /// Opens frm_YekVamYekNafar once cup(1007) passes. The try reports construction or display
        /// errors in a message box.
        /// </summary>
        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {

            if (!(bool)mainclass.cup(1007))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                var f = new frm_YekVamYekNafar();
                v.s.showf(f);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens frm_ReportSalary once cup(1008) passes, with the same try-and-report pattern and
        /// no lookup of an open instance.
        /// </summary>
        private void گزارشحقوقووامToolStripMenuItem1_Click(object sender, EventArgs e)
        {
			if (!(bool)mainclass.cup(1008))
			{
				System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				return;
			}
			try
			{
				var f = new frm_ReportSalary();
				v.s.showf(f);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}



        }

        /// <summary>
        /// Gated by cup(247). It focuses an open frmRe_mandcast or creates one.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(247))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            var frmtx = System.Windows.Forms.Application.OpenForms["frmRe_mandcast"] as frmRe_mandcast;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var sf = new frmRe_mandcast();
                v.s.showf(sf);
            }

        }

        /// <summary>
        /// Opens frmReport_numbprc once cup(245) passes, with no lookup and no try.
        /// </summary>
        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(245))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            frmReport_numbprc fff = new frmReport_numbprc();
            v.s.showf(fff);
        }

        /// <summary>
        /// Opens frm_report_tot_in_out once cup(1231) passes, with no lookup and no try.
        /// </summary>
        private void گزارشمجموعخریدوفروشانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1231))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            frm_report_tot_in_out fff = new frm_report_tot_in_out();
            v.s.showf(fff);
        }

        /// <summary>
        /// Gated by cup(1233), whose result is used here without the bool cast.
        /// </summary>
        private void تعریفوتغییرپروفایلهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1233))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["userpermisson_profile"] as userpermisson_profile;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {


                var sf = new userpermisson_profile();
                // A new userpermisson_profile goes to v.s.showf_center rather than v.s.showf, and
                // only when no open one was found.
                v.s.showf_center(sf);
            }
        }

        /// <summary>
        /// Gated by cup(372). It reuses or creates report_visitor_porsant_tasvie.
        /// </summary>
        private void toolStripMenuItem55_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(372))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["report_visitor_porsant_tasvie"] as report_visitor_porsant_tasvie;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new report_visitor_porsant_tasvie();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1234). It reuses or creates err_prc_coding.
        /// </summary>
        private void بررسیکدینگکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1234))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["err_prc_coding"] as err_prc_coding;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new err_prc_coding();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1243). It reuses or creates frm_report_startup.
        /// </summary>
        private void لیستگزارشهایورودبهبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1243))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["frm_report_startup"] as frm_report_startup;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new frm_report_startup();
                v.s.showf(f);
            }

        }

        /// <summary>
        /// Has no cup gate and no lookup of an open instance.
        /// </summary>
        private void دربارهماToolStripMenuItem_Click(object sender, EventArgs e)
        {

            about_us frm = new about_us();
            // ShowDialog shows the window modally and blocks this handler until the dialog closes.
            frm.ShowDialog();


        }

        /// <summary>
        /// Gated by cup(10279). It reuses an open pic2 found by name or creates one.
        /// </summary>
        private void gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(10279))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["pic2"] as pic2;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new pic2();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1278). It reuses or creates report_cast_takh.
        /// </summary>
        private void گزارشتخفیفمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1278))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["report_cast_takh"] as report_cast_takh;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new report_cast_takh();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1250). It reuses or creates goback_resid.
        /// </summary>
        private void حذفاطلاعاتربالیرسیدباحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1250))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["goback_resid"] as goback_resid;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new goback_resid();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1254). It reuses or creates report_prctmp2_close.
        /// </summary>
        private void گزارشریزفروشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1254))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["report_prctmp2_close"] as report_prctmp2_close;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new report_prctmp2_close();
                v.s.showf(f);
            }
        }

        /// <summary>
        /// Gated by cup(1255). It reuses or creates report_pay_close.
        /// </summary>
        private void گزارشریزپرداختهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(bool)mainclass.cup(1255))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            var frmtx = System.Windows.Forms.Application.OpenForms["report_pay_close"] as report_pay_close;

            if (frmtx != null)
            {
                frmtx.Focus();
            }
            else
            {
                var f = new report_pay_close();
                v.s.showf(f);
            }
        }
    }
}
