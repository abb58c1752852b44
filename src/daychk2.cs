/*
 * Lists the cheques for one date typed as a Shamsi date into tb_date and fills the grid plus two
 * read-only totals. It can print the list through a Stimulsoft report or send it to Excel. Load
 * sets the date to today and loads the list. Later changes are checked and loaded only when focus
 * leaves tb_date. Holding Shift on any key sets shiftState, which makes the next print open a
 * dialog instead of printing directly, and most focus events are passed to the shared myclass.s
 * helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class daychk2 : CYVELIN.orginal1
    {
        private string title1;
        private string title2;
        /// <summary>
        /// Set to 1 by daychk2_KeyDown when Shift is held and reset to 0 only by bt_print_Click on
        /// the dialog path, so the flag stays set across keystrokes until the next print.
        /// </summary>
        private int shiftState = 0;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        bool islandscap = false;

        public daychk2()
        {

            InitializeComponent();
            // With KeyPreview on, daychk2_KeyDown sees keys before the focused control, so Escape,
            // Ctrl and Shift are handled wherever focus is.
            KeyPreview = true;


        }

        /// <summary>
        /// Expects dat as a date string that mainclass.ToMiladiDate accepts; tb_date_Leave
        /// validates and normalizes the text before calling, and Load passes today's date. The same
        /// Shamsi-to-Miladi conversion is repeated for the grid query and both totals.
        /// </summary>
        private void list_refresh(string dat)
        {
            DataSet ds;
            ds = run_sp.daychk3(Convert.ToDateTime(mainclass.ToMiladiDate(dat)));
           
                dg_listdaychk2.DataSource = ds.Tables[0];
                // The two totals come from Dsum_chkpr for the same date, with code 2 here and code
                // 4 below; they are converted to decimal to fill the Int64 numeric boxes.
                this.ntb_pasnashode.Value = Convert.ToDecimal(mainclass.Dsum_chkpr(Convert.ToDateTime(mainclass.ToMiladiDate(dat)), 2));
            this.ntb_passhode.Value= Convert.ToDecimal(mainclass.Dsum_chkpr(Convert.ToDateTime(mainclass.ToMiladiDate(dat)), 4));

        }

        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            { this.dg_listdaychk2.Focus(); }
        }

        private void daychk2_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the list is already filled when the permission check
            // runs; without permission 27 the user gets an error message and the form closes.
            if (!mainclass.cup(27))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void daychk2_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Ctrl held, such as Ctrl+A, moves focus to the grid before the
            // rest of this handler runs.
            if (e.Control == true )
            {
                dg_listdaychk2.Focus();
            }


            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else
                if (e.Shift)
                {
                    this.shiftState = 1;
                }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sort order through the shared helper, which also changes the
            // row order that bt_print_Click reads.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(this.dg_listdaychk2);
            if (e.KeyCode == Keys.ControlKey)
            { bt_exit.Focus(); }
                if (e.KeyCode == Keys.Escape) Close();

        }

        private void daychk2_Load(object sender, EventArgs e)
        {
            rpti.userset();
            
            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting) { dg_listdaychk2.LoadComponentSettings(); }

            // Today's Shamsi date is passed through main.machdate, the same normalizer
            // tb_date_Leave uses, so the first list_refresh gets text in the same form as later
            // ones. tb_day_week stays blank until tb_date_Leave runs.
            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            list_refresh(tb_date.Text);
            this.tb_date.Focus();
            // Selecting all text lets the user type a new date over today's without clearing it
            // first.
            tb_date.SelectAll();
       myclass.s.frm_load(this);
            

        }

        private void daychk2_Leave(object sender, EventArgs e)
        {

        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter((object)sender);
            myclass.s.tb_date(this.tb_date);
                }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave((object)sender);


                  // An empty date only shows a message; the grid and totals keep the rows of the
                  // last loaded date.
                  if ((string.IsNullOrEmpty(tb_date.Text.Trim())))
                {
                    MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
                    
                    else
                    {

                        string s = main.machdate(tb_date.Text);
                    // Validity is tested on the normalized text; invalid input is cleared and the
                    // method returns before myclass.s.tb_l runs.
                    if (!(main.isdatep(s)))
                    {
                        MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_date.Text = "";
                        return;
                    }
                    else
                    {
                        // The normalized text is written back before the refresh, so list_refresh
                        // and later printing see the same string.
                        tb_date.Text = s;
                        this.tb_day_week.Text = mainclass.get_day(s);
                        list_refresh(tb_date.Text);
                         myclass.s.tb_l(tb_date);
                    }
                }
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_listdaychk2);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_listdaychk2);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_exit);
        }

        private void ntb_pasnashode_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label2);

        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label2);

        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label3);

        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label3);

        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click opens the grid settings window for this grid without blocking the
                // form.
                CYVELIN.frmgridxsetting m = new CYVELIN.frmgridxsetting(this.dg_listdaychk2);
                m.Show();
            }
        }

        private void daychk2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {

            try
            {

                // Tests the current box text, which tb_date_Leave has already normalized when it
                // was valid.
                if (!(main.isdatep(tb_date.Text)))
                {

                    MessageBox.Show("تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if ((dg_listdaychk2.RowCount == 0))
                {

                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass rc = new RptClass();
                DataTable dtitle = rc.Get_title();
                DateTime dt =CYVELIN.main.ptoe(tb_date.Text);
                string t1 = "";
                string t2 = "";
                // Titles come from the first row of Get_title and stay empty when it returns no
                // rows.
                if (dtitle.Rows.Count > 0)
                {
                    t1 = dtitle.Rows[0]["title1"].ToString();
                    t2 = dtitle.Rows[0]["title2"].ToString();
                }

                // The report's date fields get the current Shamsi date, not the date chosen in
                // tb_date.
                string s_date = mainclass.ShamsiDateNow();

                string txt_head = "ليست چك هاي پرداختنی روز";
                if(!objstimal.isReportExists("chk4Report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk4Report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string path = CYVELIN.main.getStimulReportsPath() + "chk4Report.mrt";
                Stimulsoft.Report.StiReport m = new Stimulsoft.Report.StiReport();
                m.Load(path);

                // Report text components are matched by name; a matching component that is not
                // StiText makes the cast throw, which ends in the catch block below.
                foreach (Stimulsoft.Report.Components.StiComponent item in m.GetComponents())
                {
                    if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)item).Text = t1;
                    if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)item).Text = t2;
                    if (item.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)item).Text = s_date;
                    if (item.Name == "txt_date_now") ((Stimulsoft.Report.Components.StiText)item).Text = mainclass.ShamsiDateNow();
                }

                // Rows are taken from the grid in its current sort order, so the printout follows
                // what the user sees.
                DataTable dt1 = main.get_data_with_sort(dg_listdaychk2);
                m.RegData(dt1);
                printer_Option.Set_Stimuls_printer_Option1(m);
                // After a Shift press the print dialog form is shown and the flag is cleared;
                // otherwise the report prints straight away, but only when printer_Option.IPC() is
                // above zero, and nothing is shown when it is not.
                if ((this.shiftState == 1))
                {
                    this.shiftState = 0;
                    frm_PrintDialog f = new frm_PrintDialog(m);
                    myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        m.PrinterSettings.ShowDialog = false;
                        m.Print();
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure in this method, including loading the report file, gets the same
                // printer message, and the exception text is logged after setlenformsg.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }



        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key keeps Enter from reaching tb_date_KeyPress. The Tab then
                // moves focus on, which raises tb_date_Leave with its validation and refresh.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_listdaychk2);
        }

        private void daychk2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved in FormClosing, before FormClosed calls myclass.s.frm_close.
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
            helpsaba.show(this);
        }

        private void daychk2_Resize(object sender, EventArgs e)
        {

            // ResumeLayout is called on every resize to resume the form's layout logic.
            ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
