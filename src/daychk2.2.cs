/*
 * Shows the records returned for one Shamsi date typed into tb_date, with two totals below the
 * grid. Load fills in today's date and runs list_refresh. Leaving the date box checks and
 * normalizes the date, then refreshes. Print loads chk4Report.mrt, fills its title components and
 * registers the grid's rows as data. The Shift key sets shiftState, which sends the next print to
 * a dialog instead of straight to the printer.
 */
using System;
using System.Data;
using Persia;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class daychk2 : orginal1
    {
        /// <summary>
        /// KeyPreview lets daychk2_KeyDown see keys before the focused control does, so Escape,
        /// Shift and Control work from any field.
        /// </summary>
        public daychk2()
        {
            InitializeComponent();
            this.KeyPreview = true;
        }
        string title1;
        string title2;
        /// <summary>
        /// The form's KeyDown sets this to 1 when Shift is pressed. bt_print_Click reads it and
        /// sets it back to 0, so only the next print goes through frm_PrintDialog.
        /// </summary>
        int shiftState = 0;

        /// <summary>
        /// dat is Shamsi text. It goes through ToMiladiDate and then Convert.ToDateTime before each
        /// of the three queries. The grid is bound to the first table only, and the two boxes get
        /// Dsum_chkpr for arguments 2 and 4. Callers pass either today's date or text that has
        /// already passed main.isdatep.
        /// </summary>
        private void list_refresh(string dat)
        {
            DataSet dts2 = CYVELIN.run_sp.daychk3(Convert.ToDateTime(mainclass.ToMiladiDate(dat)));
            dg_listdaychk2.DataSource = dts2.Tables[0];

            ntb_pasnashode.Value = Convert.ToDecimal(mainclass.Dsum_chkpr(Convert.ToDateTime(mainclass.ToMiladiDate(dat)),2));
            ntb_passhode.Value = Convert.ToDecimal(mainclass.Dsum_chkpr(Convert.ToDateTime(mainclass.ToMiladiDate(dat)), 4));

        }

        /// <summary>
        /// Enter moves focus to the grid. That fires tb_date_Leave, which checks the date and
        /// refreshes the list.
        /// </summary>
        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dg_listdaychk2.Focus();
            }
        }

        /// <summary>
        /// If cup(27) is false, the user sees an error and the form closes. This runs on Shown,
        /// after Load has already filled the grid.
        /// </summary>
        private void daychk2_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(27))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        /// <summary>
        /// The Control and Escape checks are separate. So Ctrl+Escape first focuses the grid and
        /// then closes the form. Shift only counts when the key is not Escape.
        /// </summary>
        private void daychk2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                dg_listdaychk2.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Shift)
            {
                shiftState = 1;
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pressing Ctrl inside the grid reaches the form handler first, which keeps focus on the
        /// grid. The key then reaches this handler, which moves focus to bt_exit. Pause removes
        /// every sort applied to the grid.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_listdaychk2);
            if (e.KeyCode == Keys.ControlKey)
            {
                bt_exit.Focus();
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Steps run in this order: user settings, saved grid layout if enabled, today's date
        /// normalized by machdate, first refresh, focus and select the date box, then frm_load.
        /// </summary>
        private void daychk2_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listdaychk2.LoadComponentSettings();
            }
            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            list_refresh(tb_date.Text);
            tb_date.Focus();
            tb_date.SelectAll();


            myclass.s.frm_load(this);
        
        }
        private void daychk2_Leave(object sender, EventArgs e)
        {
        }
        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_date);
        }

        /// <summary>
        /// Three outcomes. If the box is empty, a message appears, the list is not refreshed and
        /// the grid keeps the previous date's rows. If the date is invalid, a message appears and
        /// the box is cleared, so the next Leave takes the empty branch. If it is valid, the
        /// normalized date is written back, the weekday name is filled in and the list is
        /// refreshed.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {

                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري نمونه",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                
            }
            else
            {
                string tempdate = main.machdate(tb_date.Text);
                if (!main.isdatep(tempdate))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_date.Text = "";

                }
                else
                {
                    tb_date.Text = tempdate;
                    tb_day_week.Text = mainclass.get_day(tempdate);
                    list_refresh(tb_date.Text);
                    myclass.s.tb_l(tb_date);
                }
            }


        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listdaychk2);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listdaychk2);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }



        private void ntb_pasnashode_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        /// <summary>
        /// A right-click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listdaychk2);
                f.Show();
            }
        }

        private void daychk2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        bool islandscap = false;
        /// <summary>
        /// Printing stops with a message in three cases: tb_date fails isdatep, the grid has no
        /// rows, or the report file is missing. Any exception inside the block is shown as a
        /// printer error and logged with this form's name.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {

                if (!main.isdatep(tb_date.Text))
                {
                    MessageBox.Show("تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                         MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                    return;
                }
                if (dg_listdaychk2.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري نمونه",
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass grt = new RptClass();
                DataTable dt_title = grt.Get_title();

                DateTime nowd = main.ptoe(tb_date.Text);
                string title1 = "";
                string title2 = "";
                // If the title table is empty, both titles stay empty strings and the report still
                // prints.
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }
                string xdate = mainclass.ShamsiDateNow();
                string xchkdate = "ليست چك هاي پرداختنی روز";
                if (!objstimal.isReportExists(("chk4Report.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست chk4Report.mrt فایل\n!!!!توقف عملیات چاپ",
                          "نرم افزار حسابداري نمونه",
                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign); return;
                }
                string relppath = main.getStimulReportsPath() + ("chk4Report.mrt");
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.Load(relppath);
                // Report text components are matched by exact name. Components with any other name
                // keep whatever text the .mrt file gives them.
                foreach (Stimulsoft.Report.Components.StiComponent c in rep.GetComponents())
                {

                    if (c.Name == "txt_title1") (c as Stimulsoft.Report.Components.StiText).Text = title1;
                    if (c.Name == "txt_title2") (c as Stimulsoft.Report.Components.StiText).Text = title2;
                    if (c.Name == "txt_date") (c as Stimulsoft.Report.Components.StiText).Text = xdate;
                    if (c.Name == "txt_date_now") (c as Stimulsoft.Report.Components.StiText).Text = mainclass.ShamsiDateNow();
                }

                // The report data is taken from the grid itself, not queried again, so it matches
                // what the user currently sees.
                DataTable dt1 = main.get_data_with_sort(dg_listdaychk2);

                

                rep.RegData(dt1);

                printer_Option.Set_Stimuls_printer_Option1(rep);
                // With Shift pressed earlier, the flag is cleared and the report opens in
                // frm_PrintDialog. The method then returns, so nothing is printed directly.
                if (shiftState == 1)
                {
                    shiftState = 0;

                    frm_PrintDialog fp = new frm_PrintDialog(rep);
                    myclass.s.showf(fp); return;
                }

                // A direct print without a dialog happens only when IPC() is positive. Otherwise
                // the method ends without printing and without a message.
                if (printer_Option.IPC() > 0)
                {
                    rep.PrinterSettings.ShowDialog = false;

                    rep.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid's contents to Excel through the shared helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listdaychk2);
        }


        /// <summary>
        /// Form settings are saved while the form is closing. frm_close runs afterwards, in
        /// FormClosed.
        /// </summary>
        private void daychk2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void ntb_pasnashode_Click(object sender, EventArgs e)
        {
        }

        private void ntb_pasnashode_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_passhode_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_passhode_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        /// <summary>
        /// Every resize calls ResumeLayout on the form.
        /// </summary>
        private void daychk2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
