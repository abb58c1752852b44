/*
 * Loads a list from the chk2_sp stored procedure into a read-only grid and lets the user export it
 * to Excel, print it through the chkpReport.mrt Stimulsoft template, open help, or close the form.
 * Load restores user and grid settings, then Shown checks access right 18 and either closes the
 * form or calls list_refresh, which fills the shared dataset dsr that the grid is bound to.
 * Pressing Shift sets shiftstate, and the print handler reads it to choose between a print dialog
 * and direct printing, then resets it. Closing saves form settings and then reports the close
 * through myclass.s.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Print;


namespace CYVELIN
{
    public partial class chk2 : orginal1
    {
        /// <summary>
        /// Holds the procedure's result sets; list_refresh clears and refills it, and the grid
        /// shows only its first table.
        /// </summary>
        DataSet dsr = new DataSet();
        /// <summary>
        /// One connection per form; list_refresh opens it and its finally block closes it, so each
        /// refresh leaves it closed again.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        int st = 0;
        /// <summary>
        /// Becomes 1 when Shift is pressed here or on a button; only the print handler sets it back
        /// to 0, so one Shift press affects the next print however much later it comes.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Search state that the grid's arrow keys reset to an empty string and 1/1.
        /// </summary>
        string sstr;
        decimal up, down;

        public chk2()
        { InitializeComponent(); }

        private void list_refresh()
        {
            st = 1;
           
            
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chk2_sp";
                // The timeout is in seconds, so this allows 15000 seconds for the procedure.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
               
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                // Clearing first keeps a repeated refresh from adding rows to those already
                // loaded.
                dsr.Clear();
                sda.Fill(dsr);
            }
            catch (SqlException et)
            {

                // SQL errors are shown to the user and logged with the procedure name and @st;
                // other exceptions below are only logged.
                MessageBox.Show(et.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk2_sp", et.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ee)
            {

                run_sp.set_exception_log(this.Name, "no_sp,list_refresh()", ee.Message.setlenformsg(), "");

            }
            finally
            {

                conn.Close();
            }
            // If the first load fails, no table exists and the grid is left unbound; on later
            // failures the tables from earlier loads remain, emptied if Clear had already run.
            if (dsr.Tables.Count == 0)
                return;
            dg_listchk2.DataSource = dsr.Tables[0];
            dg_listchk2.Col = 3;//در حين لود قرار است روي پله مشخصي قرار بگيرد
            

        }


        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// The access check runs after Load has already applied settings; without right 18 the form
        /// closes before any data is read.
        /// </summary>
        private void chk2_Shown(object sender, EventArgs e)
        {

            if (mainclass.cup(18) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد" , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }

            else
            {
                list_refresh();
                rpti.userset();
            }

        }


        private void chk2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // Sets the flag that makes the next print open the print dialog.
                case Keys.ShiftKey:
                    shiftstate = 1;
                    break;

                case Keys.Escape:
                    Close();
                    break;

                case Keys.Control:
                     dg_listchk2.Focus();
                    break;
            }
        }


        /// <summary>
        /// Pause removes the grid's sort order, Escape closes the form, arrow keys reset the search
        /// state, and the Ctrl key moves focus to the exit button.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listchk2);

            if (e.KeyCode == Keys.Escape)
                Close();

            //حذف جستجو در صورتي که از اين کلید ها استفاده شود
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                sstr = "";
                up = 1;
                down = 1;
            }



            if (e.KeyCode == Keys.ControlKey)
                bt_exit.Focus();


        }


     


        private void bt_print_Click(object sender, EventArgs e)
        {



        }


        /// <summary>
        /// Left arrow sends focus back to the grid; marking it as an input key keeps it from being
        /// handled as normal dialog navigation.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:
                     dg_listchk2.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }


        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {




        }

        #region رويدادهاي کنترل ها


        private void chk2_Leave(object sender, EventArgs e)
        {

        }





        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listchk2);
        }


        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listchk2);
        }


        private void bt_exit_Enter(object sender, EventArgs e)
        {

        }


        private void bt_exit_Leave(object sender, EventArgs e)
        {

        }



        private void bt_print_Leave(object sender, EventArgs e)
        {

        }

        private void bt_print_Enter(object sender, EventArgs e)
        {

        }


        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {


        }



        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {


        }


        #endregion

        /// <summary>
        /// Applies user settings, restores saved grid layout only when the global grid_setting flag
        /// is on, then runs the shared form-load routine.
        /// </summary>
        private void chk2_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_listchk2.LoadComponentSettings();
            }


            myclass.s.frm_load(this);
        }




        private void label1_Enter(object sender, EventArgs e)
        {


        }

        private void label1_Leave(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// A right click opens a non-modal grid settings window for this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting t = new frmgridxsetting(dg_listchk2);
                t.Show();
            }

        }



        private void chk2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Saves form settings while the form is closing, before FormClosed runs frm_close.
        /// </summary>
        private void chk2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void button1_Click(object sender, EventArgs e)
        {


        }

        private void button1_Enter(object sender, EventArgs e)
        {


        }

        private void button1_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shift sets the print flag as on the form; Right arrow moves focus to the exit button.
        /// </summary>
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            switch (e.KeyCode)
            {
                case Keys.Right:

                    bt_exit.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Exports the grid's contents to Excel through myclass.s.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchk2);

        }

        private void button1_Click_2(object sender, EventArgs e)
        {

        }

        private void button1_Enter_1(object sender, EventArgs e)
        {


        }

        private void button1_Leave_1(object sender, EventArgs e)
        {

        }

        private void button1_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:

                    dg_listchk2.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Wired to the exit button's Click.
        /// </summary>
        private void bt_enseraf_newcast_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the Excel button; exports the grid as shown.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchk2);
        }

        /// <summary>
        /// Wired to the print button: reads title rows and today's Shamsi date, loads the report
        /// template, writes those texts into its title and date fields, registers the grid's data
        /// in its current sort order, and applies stored printer options; any exception shows a
        /// printer message and is logged.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                //گزارش 

                #region سربرگ گزارش

                RptClass r1 = new RptClass();
                DataTable dttl = r1.Get_title();

                string title1 = "";
                string header = "";

                //مي توان از سرصفحه استفاده کرد
                if (dttl.Rows.Count > 0)
                {
                    title1 = dttl.Rows[0]["title1"].ToString();
                    header = dttl.Rows[0]["title2"].ToString();
                }

                string Ndate = mainclass.ShamsiDateNow();//تاريخ تهيه صورتحساب



                //عنوان گزارش
                string Rname = "ليست چك هاي پرداختني";
                // Stops the print with a message when the template file is not found, before any
                // report is built.
                if (!objstimal.isReportExists("chkpReport.mrt"))
                {

                    MessageBox.Show("در مسیر موجود نیست " + "chkpReport.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }

                string ReportPath = main.getStimulReportsPath() + "chkpReport.mrt";
               




                #endregion

                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();

                //گزارش شماره يک
                Report.Load(ReportPath);



                // Text fields are found by component name; a component with one of these names
                // that is not a text component makes the cast throw, which the catch below
                // handles.
                foreach (Stimulsoft.Report.Components.StiComponent t in Report.GetComponents())
                {
                    if (t.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(t))).Text = title1;

                    if (t.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(t))).Text = header;

                    if (t.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)(t))).Text = Ndate;

                }




                //تنظیم پارامترهاي گزارش

                Report.RegData(main.get_data_with_sort(dg_listchk2));

                printer_Option.Set_Stimuls_printer_Option1(Report);


                // With Shift pressed earlier, the flag is cleared and a print dialog is shown for
                // this report.
                if (shiftstate == 1)
                {

                    shiftstate = 0;
                    frm_PrintDialog Printer = new frm_PrintDialog(Report);
                    myclass.s.showf(Printer);

                }

                else
                {
                    // Without Shift, the report prints straight away with no dialog, but only when
                    // IPC() returns more than 0; otherwise nothing prints and no message appears.
                    if (printer_Option.IPC() > 0)
                    {

                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();
                    }
                }

            }
            catch (Exception et)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", et.Message.setlenformsg(), "");
            }
        }

        private void bt_print_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Opens the help for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void chk2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
