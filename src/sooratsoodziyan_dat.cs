/*
 * Lets the user pick a start and end date and turns that range into one of two Stimulsoft reports.
 * Loading fills the start date from the mindat column that soorat_soodziyan_sp returns for @st =
 * 3, and fills the end date with today's Shamsi date. Each view button converts both boxes to
 * DateTime and calls a report method. That method shows the sooratsoodziyan wait window, runs
 * sood.calculation, fills a DataSet from a stored procedure, binds it to an .mrt file and opens
 * frm_PrintDialog, after which this form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

using System.Windows.Forms;

namespace CYVELIN
{
    public partial class sooratsoodziyan_dat : orginal1
    {
        public sooratsoodziyan_dat()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Entering a date box calls myclass.s.enter with the sender, then myclass.s.tb_date with
        /// the box. Leaving calls leave, then tb_l, in the same order for both boxes.
        /// </summary>
        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_azdate);
        }

        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_azdate);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_tadate);
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Only the end date is checked on leave. When mainclass.chk_date_janus returns false,
            // focus goes back to tb_tadate, and tb_l still runs because it sits outside the if.
            if (!mainclass.chk_date_janus(tb_tadate))
                tb_tadate.Focus();
            myclass.s.tb_l(tb_tadate);
        }

        private void bt_view_Enter(object sender, EventArgs e)
        {
            // btn_e and btn_l are paired on enter and leave for bt_view and bt_exit only.
            myclass.s.btn_e(bt_view);
        }

        private void bt_view_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_view);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }


        private void pivotdate1_Load(object sender, EventArgs e)
        {
            // myclass.s.frm_load runs before the query, so both date boxes are still empty when it
            // runs.
            myclass.s.frm_load(this);

            DataSet ds=new DataSet();
            // The connection is closed in finally, so it is released whether Fill succeeds or
            // throws.
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand cmd = myConnection.CreateCommand();
                cmd.CommandText = "soorat_soodziyan_sp";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // The code sends only @st = 3 here and afterwards reads only mindat from the first
                // row of the first table.
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException sqlErr)
            {
                // A SqlException is shown and logged with "3", the @st value sent. Other
                // exceptions are only logged. In both cases Load continues and fills the boxes.
                MessageBox.Show(extention.setlenformsg(sqlErr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "soorat_soodziyan_sp", extention.setlenformsg(sqlErr.Message), "3");

            }
            catch (Exception eror)
            {
                run_sp.set_exception_log(this.Name, "no_sp,pivotdate1_Load()", extention.setlenformsg(eror.Message), "");

            }
            finally
            {
                myConnection.Close();
            }
            // This runs even after a failed query; then ds has no tables and the start date
            // becomes today. A NULL mindat reaches mainclass.Nz as an empty string, since
            // DBNull.ToString returns one, with today's Shamsi date as the second argument.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                tb_azdate.Text = mainclass.Nz(ds.Tables[0].Rows[0]["mindat"].ToString(), mainclass.ShamsiDateNow());

            }
            else
            {
                tb_azdate.Text = mainclass.ShamsiDateNow();

            }
            tb_tadate.Text = mainclass.ShamsiDateNow();
        }

        private void pivotdate1_Enter(object sender, EventArgs e)
        {
        }

        private void pivotdate1_Leave(object sender, EventArgs e)
        {
        }

        private void pivotdate1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab press, so the user moves through the controls in tab
            // order. SuppressKeyPress stops the focused control from also handling Enter.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;

            }
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }
        void show_report_sooratsoodziyan(DateTime fd,DateTime ed)
        {
            // The wait window is shown and repainted with Refresh before the calculation because
            // the calculation and the query run on this same thread. Without Refresh, its label
            // may not be drawn until they finish.
            sooratsoodziyan frm = new sooratsoodziyan();
            frm.Show();
            frm.BringToFront();
            frm.Refresh();

            // When sood.calculation returns false, the method shows an error and returns before
            // any query runs.
            bool tt=   sood.calculation();
            if (!tt)
            {
                MessageBox.Show("اشكال در اجراي پروسژور calculation", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataSet ds = new DataSet();
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand cmd = myConnection.CreateCommand();
                cmd.CommandText = "soorat_soodziyan_sp";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // @st = 2 with @fd and @ed asks for the report rows. The range is sent as DateTime
                // values, not as the text from the boxes.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@fd", fd);
                cmd.Parameters.AddWithValue("@ed", ed);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(extention.setlenformsg(sqlErr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "soorat_soodziyan_sp", extention.setlenformsg(sqlErr.Message), "2");

            }
            catch (Exception eror)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_report_sooratsoodziyan()", extention.setlenformsg(eror.Message), "");

            }
            finally
            {
                myConnection.Close();
            }

            try
            {
                //اگر گزارشي با اين نام وجود نداشته باشد خطا مي دهد
                if (!objstimal.isReportExists("report_sooratsoodziyan.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_sooratsoodziyan.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string rptpath = main.getStimulReportsPath() + "report_sooratsoodziyan.mrt";
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                rpt.Load(rptpath);
                rpt.RegData(ds); //ثبت منبع داده برای گزارش پویا
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                // The wait window is closed here, after the report is bound and configured, just
                // before frm_PrintDialog is handed to myclass.s.showf.
                frm.Close();
                frm_PrintDialog frm1 = new frm_PrintDialog(rpt);
                myclass.s.showf(frm1);

            }
            catch (Exception eror)
            {
                // Any exception while loading, binding or showing the report lands here. It is
                // shown to the user in a fixed message and logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,show_report_sooratsoodziyan()", extention.setlenformsg(eror.Message), "");

            }
        }
        void show_report_sooratsoodziyan2(DateTime fd, DateTime ed)
        {
            // This follows the same steps as show_report_sooratsoodziyan, but it reads
            // soorat_sood2 with @dat1 and @dat2 and no @st, binds soorat_sodziyan.mrt, and logs
            // SQL errors with "0". Changes to the shared steps must be made in both methods.
            sooratsoodziyan frm = new sooratsoodziyan();
            frm.Show();
            frm.BringToFront();
            frm.Refresh();

            bool tt = sood.calculation();
            if (!tt)
            {
                MessageBox.Show("اشكال در اجراي پروسژور calculation", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataSet ds = new DataSet();
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand cmd = myConnection.CreateCommand();
                cmd.CommandText = "soorat_sood2";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat1", fd);
                cmd.Parameters.AddWithValue("@dat2", ed);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(extention.setlenformsg(sqlErr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "soorat_sood2", extention.setlenformsg(sqlErr.Message), "0");

            }
            catch (Exception eror)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_report_sooratsoodziyan2()", extention.setlenformsg(eror.Message), "");

            }
            finally
            {
                myConnection.Close();
            }

            try
            {
                //اگر گزارشي با اين نام وجود نداشته باشد خطا مي دهد
                if (!objstimal.isReportExists("soorat_sodziyan.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست soorat_sodziyan.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string rptpath = main.getStimulReportsPath() + "soorat_sodziyan.mrt";
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                rpt.Load(rptpath);
                rpt.RegData(ds); //ثبت منبع داده برای گزارش پویا
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                frm.Close();
                frm_PrintDialog frm1 = new frm_PrintDialog(rpt);
                myclass.s.showf(frm1);

            }
            catch (Exception eror)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,show_report_sooratsoodziyan2()", extention.setlenformsg(eror.Message), "");

            }
        }

        private void bt_view_Click(object sender, EventArgs e)
        {
            // Each failing check sends focus to its box. If both fail, tb_tadate ends up focused
            // because it is checked second.
            if (!mainclass.chk_date_janus(tb_azdate))
                tb_azdate.Focus();
            if (!mainclass.chk_date_janus(tb_tadate))
                tb_tadate.Focus();
            // mainclass.ToSmalMiladiDate converts the box text into a string that
            // Convert.ToDateTime parses with the current culture.
            DateTime fd = System.Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_azdate.Text));
            DateTime ed = System.Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_tadate.Text));

            show_report_sooratsoodziyan(fd, ed);

            // This form closes once the report method returns, whichever path that method took.
            this.Close();
        }

        private void tb_tadate_TextChanged(object sender, EventArgs e)
        {

        }

        private void pivotdate1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing fires before FormClosed, so save_form_setting runs before
            // myclass.s.frm_close. bt_exit, Escape and the view buttons all reach both handlers
            // through Close.
            myclass.s.frm_close(this);
        }

        private void sooratsoodziyan_dat_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this); 

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sooratsoodziyan_dat_Resize(object sender, EventArgs e)
        {
            ResumeLayout();

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The designer creates uiButton1 disabled, so this runs only after it is enabled. It
            // repeats the checks and conversion of bt_view_Click but calls
            // show_report_sooratsoodziyan2.
            if (!mainclass.chk_date_janus(tb_azdate))
                tb_azdate.Focus();
            if (!mainclass.chk_date_janus(tb_tadate))
                tb_tadate.Focus();
            DateTime fd = System.Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_azdate.Text));
            DateTime ed = System.Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_tadate.Text));
            show_report_sooratsoodziyan2(fd, ed);
            this.Close();

        }

    }


}
