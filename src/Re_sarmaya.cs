/*
 * Shows a capital report in a grid, with a grand total in a read-only box. When the form is shown,
 * fillgridnaghd first checks whether rows in fn_mainfprc match a filter. If any do,
 * thread_calc_sood.calc must succeed before the report is read. It then runs report_sarmaya_sp
 * twice on one connection, first with @st=1 and then with @st=2, and binds the two returned
 * tables. The print handlers fill a Stimulsoft template with title texts and the grid's sorted
 * rows, then preview or print it. The field shiftstate, set by the form's KeyDown, chooses between
 * preview and print. The remaining buttons check a numbered permission through mainclass.cup
 * before opening or focusing other forms.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using System.Data;
using CYVELIN;
using System.Data.Linq;
using System.Management;
namespace CYVELIN
{
    public partial class Re_sarmaya :orginal1
    {
        public Re_sarmaya()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Gets its result in three stages: an optional calculation guard, a stored-procedure run
        /// that ends in a DataSet, and binding. When calc returns false the method returns before
        /// touching the database, and the grid keeps whatever it showed before. On any exception
        /// the DataSet holds no tables, so the final check skips binding and the old values stay on
        /// screen.
        /// </summary>
        public void fillgridnaghd()
        {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            // A count of zero skips the calculation step entirely, so calc is only needed when
            // matching rows exist.
            int count = mainclass.Dcount("id", "fn_mainfprc()", "transanbar=0 and ag=0 and stut=1 and cps=0");
            if (count > 0)
            {
                if (!thread_calc_sood.calc())
                {
                    MessageBox.Show("محاسبات فایفو کامل نشده و امکان مشاهده این گزارش وجود ندارد");
                    return;
                }
            }
            //ارزش کل============================
                try
                {
                    // The same open connection serves both commands, and the finally block closes
                    // it whether or not either command throws.
                    scon.Open();
                // برای تازه کردن جدول ارزش دارایی
                SqlCommand cmd1 = scon.CreateCommand();
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "report_sarmaya_sp";
                cmd1.CommandTimeout = 15000;//تعیین زمان براي پاسخگويي اسناد بر حسب ثانیه
                cmd1.Parameters.AddWithValue("@st", 1);
                // This @st=1 call returns nothing to the form. It must finish before the @st=2
                // read below, and ExecuteNonQuery blocks until it does.
                cmd1.ExecuteNonQuery();

                    SqlCommand cmd = scon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_sarmaya_sp";
                cmd.CommandTimeout = 15000;//تعیین زمان براي پاسخگويي اسناد بر حسب ثانیه
                // This @st=2 call is the one whose result sets fill the DataSet, one DataTable per
                // result set in order.
                cmd.Parameters.AddWithValue("@st", 2);
                
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                ds.Clear();
                sqlda.Fill(ds);

                }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", this.Name, extention.setlenformsg(ex.Message), "1,2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,fillgridnaghd()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                scon.Close();
            }
            //ارزش کل============================
            if (ds.Tables.Count == 2)
            {
                // Table 0 holds the detail rows. Binding happens only when exactly two result sets
                // came back.
                this.dg_Re_sarmaya.DataSource = ds.Tables[0];
                // Table 1's first cell is the total. Convert.ToInt64 rounds any fraction to a
                // whole number, and "N0" adds group separators with no decimals, so 1234567 shows
                // as 1,234,567 under a comma-grouping culture.
                this.tb_mand.Text = Convert.ToInt64(ds.Tables[1].Rows[0][0]).ToString("N0");
            }
        }
        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // KeyPreview sends keys to frmReport_numbprc_KeyDown before the focused control
            // handles them. Without it, Escape and Shift would be missed while the grid has focus.
            this.KeyPreview = true;
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                // Saved grid layout is restored only when the global grid_setting flag is on.
                dg_Re_sarmaya.LoadComponentSettings();
            }  
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport Report1 = new Stimulsoft.Report.StiReport();
                RptClass objrpt = new RptClass();
                DataTable dt1 = objrpt.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt1.Rows.Count > 0)
                {
                    title1 = dt1.Rows[0]["title1"].ToString();
                    title2 = dt1.Rows[0]["title2"].ToString();
                }

                // The template's existence is checked before loading, so a missing file ends the
                // method with a message instead of an exception.
                if (!objstimal.isReportExists("report_sarmaya.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست" + "report_sarmaya.mrt" + " فایل" + "\n!!!!" + "توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string sr = main.getStimulReportsPath() + "report_sarmaya.mrt";
                Report1.Load(sr);

                // Title texts are placed by component name. Components named anything other than
                // txt_title1 and txt_title2 are left unchanged.
                foreach (Stimulsoft.Report.Components.StiComponent childReport in Report1.GetComponents())
                {
                    if (((Stimulsoft.Report.Components.StiComponent)(childReport)).Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(childReport))).Text = title1;
                    if (((Stimulsoft.Report.Components.StiComponent)(childReport)).Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(childReport))).Text = title2;

                }
                // The report data comes from the grid through main.get_data_with_sort, and is
                // registered only when that call returns a table.
                DataTable dataSource2 = main.get_data_with_sort(this.dg_Re_sarmaya);
                if (dataSource2 != null)
                    Report1.RegData(dataSource2);

                printer_Option.Set_Stimuls_printer_Option1(Report1);

                // A shiftstate of 1 shows a preview and resets the flag. Otherwise the report
                // prints without a dialog, and only when printer_Option.IPC returns more than
                // zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    Report1.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        Report1.PrinterSettings.ShowDialog = false;
                        Report1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        /// <summary>
        /// Shared by the key handler and both print handlers. It is set to 1 on any key event with
        /// Shift held and goes back to 0 only in a print handler's preview branch. So one Shift
        /// press makes the next print a preview.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Escape and Shift are checked independently, so Shift+Escape both sets the preview flag
        /// and closes the form.
        /// </summary>
        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
           
        }
        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing, so settings are already saved when frm_close is called.
            myclass.s.frm_close(this);
        }
        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the settings form for this grid. Each right click creates a
            // new settings form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_Re_sarmaya);
                f.Show();
            }
        }
        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts through remove_gridex_sorts. Other keys do nothing
            // here.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_Re_sarmaya);
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loading here instead of in Load lets Refresh paint the form first. fillgridnaghd then
        /// runs on the UI thread, so the form stays unresponsive until both procedure calls finish.
        /// </summary>
        private void Re_tarazkoltype_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            this.fillgridnaghd();
        }

        private void Re_tarazkoltype_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on every close, including one started by Escape.
            myclass.s.save_form_setting(this);
        }

        private void bt_chk_dar_Click(object sender, EventArgs e)
        {
            // Permission 20 gates the received-cheques form.
            if (!mainclass.cup(20))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The new form's owner is whatever open form is named "master", or null when no
                // such form is open.
                myclass.s.showf(new chk1 { Owner = System.Windows.Forms.Application.OpenForms["master"] });
            }
        }

        private void bt_chk_par_Click(object sender, EventArgs e)
        {
            // Permission 18 gates this form. A new instance is created on every click.
            if (!mainclass.cup(18))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chk2 frm = new chk2();
                myclass.s.showf(frm);
            }
        }

        private void bt_ash_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(57))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
               // Looks up an already open form by name so that a second click focuses it instead
               // of opening a duplicate.
               Form openfrm = (totcast)Application.OpenForms["totcast"];

                if (openfrm != null)
                {
                    openfrm.Focus();
                }
                else
                {
                    totcast frm = new totcast();
                    myclass.s.showf(frm);
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Permission 51 gates this form, which reuses an open instance the same way as the
            // totcast lookup above.
            if (!mainclass.cup(51))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form openfrm = (prcview_anbar)Application.OpenForms["prcview_anbar"];

                if (openfrm != null)
                {
                    openfrm.Focus();
                }
                else
                {
                    prcview_anbar frm = new prcview_anbar();
                    myclass.s.showf(frm);
                }

            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Permission 307 gates this form. Unlike the stock and balance buttons, it does not
            // look for an already open instance.
            if (!mainclass.cup(307))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                viewSarfasl frm = new viewSarfasl();
                myclass.s.showf(frm);
            }
        }

        private void tb_mand_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mand_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Wired to the Print button. It follows the same steps as bt_print_Click: titles default
        /// to empty strings when Get_title returns no rows, and the shiftstate flag chooses preview
        /// or direct print.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport Report1 = new Stimulsoft.Report.StiReport();
                RptClass objrpt = new RptClass();
                DataTable dt1 = objrpt.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt1.Rows.Count > 0)
                {
                    title1 = dt1.Rows[0]["title1"].ToString();
                    title2 = dt1.Rows[0]["title2"].ToString();
                }

                if (!objstimal.isReportExists("report_sarmaya.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست" + "report_sarmaya.mrt" + " فایل" + "\n!!!!" + "توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string sr = main.getStimulReportsPath() + "report_sarmaya.mrt";
                Report1.Load(sr);

                foreach (Stimulsoft.Report.Components.StiComponent childReport in Report1.GetComponents())
                {
                    if (((Stimulsoft.Report.Components.StiComponent)(childReport)).Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(childReport))).Text = title1;
                    if (((Stimulsoft.Report.Components.StiComponent)(childReport)).Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(childReport))).Text = title2;

                }
                DataTable dataSource2 = main.get_data_with_sort(this.dg_Re_sarmaya);
                if (dataSource2 != null)
                    Report1.RegData(dataSource2);

                printer_Option.Set_Stimuls_printer_Option1(Report1);

                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    Report1.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        Report1.PrinterSettings.ShowDialog = false;
                        Report1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Errors from any step, including template loading, are shown as a
                // printer-settings message and logged with ex.Message shortened by
                // extention.setlenformsg.
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }


        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents to Excel through sendToExcell.
            myclass.s.sendToExcell(this.dg_Re_sarmaya);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize, which applies any layout work that is still pending.
        /// </summary>
        private void Re_sarmaya_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
