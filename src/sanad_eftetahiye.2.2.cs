/*
 * Event handlers for one part of a partial Windows Forms class. The focus Enter handlers each pass
 * the entered control to myclass.s.enter. Four print buttons share one path. Each checks that its
 * grid has rows, then reads the title rows from RptClass.Get_title and checks that its .mrt
 * template exists. It then loads the template into a Stimulsoft StiReport, fills the txt_title1
 * and txt_title2 text components, and registers the grid's sorted data. After applying printer
 * options, it either opens frm_PrintDialog or prints directly, chosen by the shared shiftstate
 * field. Any exception shows one printer message and is logged through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : orginal1
    {
        /// <summary>
        /// Each of the fifteen Enter handlers here does the same thing: it forwards the control
        /// that received focus as sender, so shared handling lives in a single place.
        /// </summary>
        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_l6_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_monprice_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void ntb_bed2_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void ntb_bes2_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void ntb_mand_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_tsh_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void cb_amaliat_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_search_factor_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_search_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_summabfactor_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_sumpar_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        private void tb_sumdar_Enter(object sender, EventArgs e)
        {
          myclass.s.enter(sender);
        }
        /// <summary>
        /// Prints the dg_chkdar_eftetahiye grid with the chk_dar_eft.mrt template. The other three
        /// print buttons repeat this sequence step for step and differ only in their grid, template
        /// name and log label.
        /// </summary>
        private void uiButton1_Click_2(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here, before any title lookup or template loading, so
                // nothing is printed and no dialog opens.
                if (dg_chkdar_eftetahiye.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                RptClass rp = new RptClass();
                // Only the first row of the title table is read. If the table has no rows, both
                // titles stay empty strings and the report still prints with blank header texts.
                DataTable tittle = rp.Get_title();
                string title1 = "";
                string title2 = "";
                if (tittle.Rows.Count > 0)
                {
                    title1 = tittle.Rows[0]["title1"].ToString();
                    title2 = tittle.Rows[0]["title2"].ToString();

                }
                string date = mainclass.ShamsiDateNow();
                string titlefrom = "ليست چك هاي دريافتني سند افتتاحیه";
                // Checking for the template before Load means a missing file gets its own message
                // naming the file, rather than ending up in the catch block's printer message.
                if (!objstimal.isReportExists("chk_dar_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk_dar_eft.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The folder path and file name are joined by plain concatenation, so
                // getStimulReportsPath has to return a path ending in a directory separator.
                // Otherwise the name is glued onto the last folder name.
                string strreport = main.getStimulReportsPath() + "chk_dar_eft.mrt";
                Stimulsoft.Report.StiReport str = new Stimulsoft.Report.StiReport();
                str.Load(strreport);
                // Components are matched by exact name and cast to StiText. A template whose
                // txt_title1 is some other component type throws InvalidCastException here, which
                // the catch below reports as a printer problem. A template without these names
                // simply keeps its own texts.
                foreach (Stimulsoft.Report.Components.StiComponent ct in str.GetComponents())
                {
                    if (ct.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ct).Text = title1;
                    if (ct.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ct).Text = title2;
                }

                DataTable dt = main.get_data_with_sort(dg_chkdar_eftetahiye); //گرفتن اطلاعاتی که جانوس روی صفحه میبینیم
                // The table is registered as the report's data source, so the report prints the
                // rows in the order get_data_with_sort returned them.
                str.RegData(dt);
                // Printer options are applied before the branch, so the preview dialog and direct
                // printing both use them.
                printer_Option.Set_Stimuls_printer_Option1(str);
                // A shiftstate of 1 routes this one print to the preview dialog. It is reset to 0
                // first, so the next click prints directly unless something sets it to 1 again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(str);
                    myclass.s.showf(frm);
                }
                else
                {
                    // When IPC returns 0 or less, the method ends here without printing and
                    // without any message.
                    if (printer_Option.IPC() > 0)
                    {
                        // Turning off the report's own printer dialog makes Print send the job
                        // straight to the configured printer.
                        str.PrinterSettings.ShowDialog = false;
                        str.Print();
                    }
                }
            }
            catch (Exception er)
            {
                // Every exception from the steps above lands here, whether from the title lookup,
                // loading, casting or printing. The user always sees the same printer-settings
                // message whatever the real cause.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The error text is passed through extention.setlenformsg before logging. The
                // second argument is a fixed label that identifies where the failure happened.
                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", extention.setlenformsg(er.Message), "");
            }
        }
        /// <summary>
        /// Same print sequence for the dg_chkpar_eftetahiye grid and the chk_par_eft.mrt template.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_chkpar_eftetahiye.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                RptClass rp = new RptClass();
                DataTable tittle = rp.Get_title();
                string title1 = "";
                string title2 = "";
                if (tittle.Rows.Count > 0)
                {
                    title1 = tittle.Rows[0]["title1"].ToString();
                    title2 = tittle.Rows[0]["title2"].ToString();

                }
                string date = mainclass.ShamsiDateNow();
                string titlefrom = "ليست چك هاي دريافتني سند افتتاحیه";
               
                if (!objstimal.isReportExists("chk_par_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk_par_eft.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string strreport = main.getStimulReportsPath() + "chk_par_eft.mrt";
                Stimulsoft.Report.StiReport str = new Stimulsoft.Report.StiReport();
                str.Load(strreport);
                foreach (Stimulsoft.Report.Components.StiComponent ct in str.GetComponents())
                {
                    if (ct.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ct).Text = title1;
                    if (ct.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ct).Text = title2;
                }

                DataTable dt = main.get_data_with_sort(dg_chkpar_eftetahiye);
                str.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(str);
                // As in the other print buttons, shiftstate is cleared when the preview dialog
                // opens, so the preview choice covers a single print.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(str);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        str.PrinterSettings.ShowDialog = false;
                        str.Print();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This label is what tells the log entries of the four print buttons apart.
                run_sp.set_exception_log(this.Name, "no_sp,uiButton2_Click()", extention.setlenformsg(er.Message), "");
            }
        }

        /// <summary>
        /// Same print sequence for the dg_factora1_efte grid and the kala_eft.mrt template.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_factora1_efte.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                RptClass rp = new RptClass();
                DataTable tittle = rp.Get_title();
                string title1 = "";
                string title2 = "";
                if (tittle.Rows.Count > 0)
                {
                    title1 = tittle.Rows[0]["title1"].ToString();
                    title2 = tittle.Rows[0]["title2"].ToString();

                }
                string date = mainclass.ShamsiDateNow();
                string titlefrom = "ليست چك هاي دريافتني سند افتتاحیه";
               
                // Each button checks for its own template, so a missing kala_eft.mrt does not
                // affect the other three print buttons.
                if (!objstimal.isReportExists("kala_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kala_eft.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string strreport = main.getStimulReportsPath() + "kala_eft.mrt";
                Stimulsoft.Report.StiReport str = new Stimulsoft.Report.StiReport();
                str.Load(strreport);
                foreach (Stimulsoft.Report.Components.StiComponent ct in str.GetComponents())
                {
                    if (ct.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ct).Text = title1;
                    if (ct.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ct).Text = title2;
                }

                // The rows come from the grid through main.get_data_with_sort, so what prints
                // follows the grid's current order.
                DataTable dt = main.get_data_with_sort(dg_factora1_efte);
                str.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(str);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(str);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        str.PrinterSettings.ShowDialog = false;
                        str.Print();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,uiButton3_Click()", extention.setlenformsg(er.Message), "");
            }
        }

        /// <summary>
        /// Same print sequence for the dg_listsand_eft grid and the sayer_eft.mrt template.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_listsand_eft.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                RptClass rp = new RptClass();
                DataTable tittle = rp.Get_title();
                string title1 = "";
                string title2 = "";
                if (tittle.Rows.Count > 0)
                {
                    title1 = tittle.Rows[0]["title1"].ToString();
                    title2 = tittle.Rows[0]["title2"].ToString();

                }
                string date = mainclass.ShamsiDateNow();
                string titlefrom = "ليست چك هاي دريافتني سند افتتاحیه";
                // The existence check and the path built below use the same file name, and both
                // have to change together if the template is renamed.
                if (!objstimal.isReportExists("sayer_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست sayer_eft.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string strreport = main.getStimulReportsPath() + "sayer_eft.mrt";
                Stimulsoft.Report.StiReport str = new Stimulsoft.Report.StiReport();
                str.Load(strreport);
                foreach (Stimulsoft.Report.Components.StiComponent ct in str.GetComponents())
                {
                    if (ct.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ct).Text = title1;
                    if (ct.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ct).Text = title2;
                }

                DataTable dt = main.get_data_with_sort(dg_listsand_eft);
                str.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(str);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(str);
                    myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing again depends on IPC being greater than 0. Otherwise the
                    // click ends without output.
                    if (printer_Option.IPC() > 0)
                    {
                        str.PrinterSettings.ShowDialog = false;
                        str.Print();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged label names this button, so failures can be traced back to the
                // sayer_eft.mrt print.
                run_sp.set_exception_log(this.Name, "no_sp,uiButton4_Click()", extention.setlenformsg(er.Message), "");
            }
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            // The form itself is passed in, so helpsaba.show receives the calling form.
            helpsaba.show(this);
        }
        private void sanad_eftetahiye_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// The designer's components container is disposed only when disposing is true, meaning
        /// Dispose was called explicitly rather than from a finalizer. base.Dispose runs in both
        /// cases so the form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
} //---end
