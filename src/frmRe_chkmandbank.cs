/*
 * Shows bank balances and check totals as of a date the user picks. When the date box loses focus,
 * the text is checked and converted into the hidden t1 box, and filldg runs the stored procedure
 * check_mand_bank_sp. The first result table fills the grid, and the first row of the second fills
 * the four read-only total boxes. Printing feeds the grid's rows, in their current sort order,
 * into a Stimulsoft report. The shiftState flag, set by the Shift key, decides whether a print
 * dialog opens or the report goes straight to the printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class frmRe_chkmandbank : Form
    {
        // تعریف متغیر
        private bool shiftState = false;

        public frmRe_chkmandbank()
        {
            InitializeComponent();
        }
        //کلید های میانبر
        private void frmRe_chkmandbank_Load(object sender, EventArgs e)
        {
            rpti.userset();//قراردادن تنضیمات ماشین چاپگر
            // Saved grid layout is restored only when the global grid_setting flag is on;
            // FormClosing saves form settings through save_form_setting.
            if (globalvarable.grid_setting == true)
            {
                dg_check_bank.LoadComponentSettings();
            }
           
            //جهت کلید های میان بر
             this.KeyPreview = true;
             // The date box starts at today's date, but nothing is loaded here: the grid and
             // totals stay empty until tb_az_date_Leave runs filldg.
             tb_az_date.Text = mainclass.ShamsiDateNow();
             CYVELIN.myclass.s.frm_load(this);
        }
        //کلید های میان بر
        private void frmRe_chkmandbank_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }

                // Enter acts like Tab: the key press is suppressed and a Tab is simulated, so
                // focus moves to the next control. KeyPreview lets the form see the key before the
                // focused control does.
                case Keys.Return:
                    {
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{tab}");
                        break;
                    }
                // The flag stays true until bt_print_Click uses and clears it, so a Shift press at
                // any time before printing makes that print open the dialog.
                case Keys.ShiftKey:
                    {
                        shiftState = true;
                        break;
                    }
            }
        }

        //تاریخ از
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // With an empty date, t1 is cleared and nothing is reloaded, so the grid keeps
            // whatever an earlier date loaded.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ  را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t1.Text = "";
                return;
            }
            else
            {
                // The typed text is normalised by main.machdate before validation, and the
                // normalised form is written back into the box only when it passes isdatep.
                string date = main.machdate(tb_az_date.Text);
                if (!main.isdatep(date))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // An invalid date clears t1 and skips filldg, leaving the earlier rows and
                    // totals on screen.
                    t1.Text = "";
                    
                }
                else
                {
                    // t1 must hold the converted date before filldg runs, because filldg reads its
                    // @date1 parameter from t1.Text, not from the visible box.
                    t1.Text = mainclass.ToSmalMiladiDate(date);
                    tb_az_date.Text = date;
                    
                    // The value 1 is passed to the procedure unchanged as @st.
                    filldg(1);

                    CYVELIN.myclass.s.tb_lw(tb_az_date);
                }

            }
        }

        //تابع نمایش اطلاعات
        private void filldg(int st)
        {// variable
            // The connection is opened inside try and closed in finally, so it is released even
            // when the query or a conversion throws.
            SqlConnection sq = new SqlConnection(mainclass.ConString());


            DataSet dates = new DataSet();

            try
            {
                sq.Open();
                SqlCommand cm = sq.CreateCommand();
                cm.CommandText = "check_mand_bank_sp";
                // CommandTimeout is in seconds, so 15000 allows the procedure to run for over four
                // hours.
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                // If t1 holds text that Convert.ToDateTime cannot parse, the resulting
                // FormatException goes to the general catch, where it is logged but not shown.
                cm.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));

                SqlDataAdapter dt = new SqlDataAdapter(cm);
                dt.Fill(dates);
                // بارگزاری در گرید ویو
                if (dates.Tables[0].Rows.Count > 0)
                {
                    // The DataSource is replaced only when rows come back, so a date with no rows
                    // leaves the previous rows in the grid.
                    dg_check_bank.DataSource = dates.Tables[0];
                }
                // The totals come from the first row of the second result table; columns sumdar,
                // smandfinal, smandnow and sumpar go into the four boxes as Int64.
                if (dates.Tables[1].Rows.Count > 0)
                {
                    tb_sum_dar.Value = Convert.ToInt64(dates.Tables[1].Rows[0]["sumdar"]);
                    tb_sum_mandfinal.Value = Convert.ToInt64(dates.Tables[1].Rows[0]["smandfinal"]);
                    tb_sum_mandnow.Value = Convert.ToInt64(dates.Tables[1].Rows[0]["smandnow"]);
                    tb_sum_par.Value = Convert.ToInt64(dates.Tables[1].Rows[0]["sumpar"]);
                }
                else
                {
                    // With no totals row, each box is reset to zero through its Text.
                    tb_sum_dar.Text = "0";
                    tb_sum_mandfinal.Text = "0";
                    tb_sum_mandnow.Text = "0";
                    tb_sum_par.Text = "0"; 
                }
                
               
            }
            // اگر اسکیوال با مشکل مواجه شد

            catch (SqlException sqle)
            {
                // SQL errors are shown to the user and logged; any other exception is only logged,
                // with st as the extra detail.
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "check_mand_bank_sp", extention.setlenformsg(sqle.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "check_mand_bank_sp", extention.setlenformsg(ex.Message), st.ToString());
            }

            finally
            {
                //بستن ارتباط

                sq.Close();
            }
        }

        //خروج
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRe_chkmandbank_FormClosed(object sender, FormClosedEventArgs e)
        {

                CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Inside this method, t1 is a local title string that hides the form's t1 text box.
            string t1 = ""; string t2 = "";
            RptClass rpt = new RptClass();

            // Both titles stay empty when Get_title returns no rows.
            DataTable dt = rpt.Get_title();
            if (dt.Rows.Count > 0)
            {
                t1 = dt.Rows[0]["title1"].ToString();
                t2 = dt.Rows[0]["title2"].ToString();
            }

            try
            {
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                // The template's existence is checked before Load, so a missing file stops
                // printing with a message instead of an exception.
                if (!objstimal.isReportExists("Re_ChkMandBankReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Re_ChkMandBankReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                //add=1- پیکر بندی و انتخاب فایل چاپی
                string filename = main.getStimulReportsPath() + "Re_ChkMandBankReport.mrt";
                Report.Load(filename);
                //add=2- تنظیم عنوان و تاریخ

                foreach (Stimulsoft.Report.Components.StiComponent pr in Report.GetComponents())
                {
                    // Text components are matched by name: txt_title1 and txt_title2 get the
                    // titles, txt_dat gets today's date, and txt_dat_barasi gets the date typed in
                    // the box.
                    if (pr.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)pr).Text = t1;
                    else if (pr.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)pr).Text = t2;
                    else if (pr.Name == "txt_dat") ((Stimulsoft.Report.Components.StiSimpleText)pr).Text = mainclass.ShamsiDateNow().ToString();
                    else if (pr.Name == "txt_dat_barasi") ((Stimulsoft.Report.Components.StiSimpleText)pr).Text = tb_az_date.Text.Trim();
                }
                //add=3 -مرتب سازی دیتاگرید براساس ترتیب نمایشی
               

                if (dg_check_bank.DataSource != null)
                {
                    DataTable d1 = new DataTable();
                    // The rows are taken in the grid's current sort order, so the report lists
                    // them as they appear on screen.
                    d1 = main.get_data_with_sort((Janus.Windows.GridEX.GridEX)dg_check_bank);
                    Report.RegData(d1);

                }

                printer_Option.Set_Stimuls_printer_Option1(Report);
                // Shift held before printing: the flag is cleared and a print dialog form takes
                // the report.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog P1 = new frm_PrintDialog(Report);
                    myclass.s.showf(P1);
                }
                else
                {
                    // Without Shift, the report prints straight away with no dialog, but only when
                    // printer_Option.IPC() is above zero; otherwise nothing is printed.
                    if (printer_Option.IPC() > 0)
                    {
                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();

                    }
                }
               
            }
            catch (Exception ex)
            {
                // Any failure while loading or printing the report is shown and logged under the
                // name "no_sp,bt_print_Click".
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click", extention.setlenformsg(ex.Message), "");
            }
           
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // Holding Shift on this button sets the same flag that bt_print_Click reads.
            if (e.Shift)
                shiftState = true;
        }

        private void dg_check_bank_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void dg_check_bank_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click on the grid opens the grid settings form for this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f1 = new frmgridxsetting((Janus.Windows.GridEX.GridEX)dg_check_bank);
                f1.Show();
            }

        }

        private void dg_check_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting through the shared helper.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_check_bank);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents through the shared sendToExcell helper.
            CYVELIN.myclass.s.sendToExcell(dg_check_bank);
        }

        private void frmRe_chkmandbank_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Every Leave handler, like every Enter handler, calls the shared helper with the control
        /// that raised it.
        /// </summary>
        private void tb_sum_mandnow_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sum_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sum_par_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sum_mandfinal_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sum_mandnow_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sum_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sum_par_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sum_mandfinal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Shows help for this form.
            helpsaba.show(this);
        }

        private void frmRe_chkmandbank_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout on the form.
            this.ResumeLayout();
        }

    
    }
}
