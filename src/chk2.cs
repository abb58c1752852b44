/*
 * Shows a read-only grid of rows returned by the chk2_sp stored procedure, and lets the user
 * export them to Excel or print them through a Stimulsoft report. On Load the form applies user
 * and grid settings; on Shown it checks permission 18 and either closes or fills the grid through
 * list_refresh. The shared dsr dataset and conn connection carry data from the procedure to the
 * grid, and the print handler reads the grid's sorted data back out. The shiftstate field links
 * key handling to printing: a Shift press sets it, and the next print shows a dialog and clears
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class chk2 : orginal1
    {
        /// <summary>
        /// Reused on every refresh; it is cleared before each fill, and its first table becomes the
        /// grid's data source.
        /// </summary>
        System.Data.DataSet dsr = new DataSet();
        /// <summary>
        /// A single connection for the form's lifetime, opened at the start of each refresh and
        /// closed in its finally block.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

        string sstr;
        int shiftstate = 0;
        /// <summary>
        /// Reset to 1, together with sstr and down, whenever an arrow key is pressed in the grid.
        /// </summary>
        decimal up = 1M;
        decimal down = 1M;
        int st = 0;
        public chk2()
        {
            InitializeComponent();
        }
        private void list_refresh()
        {            
            // Fixed at 1 and sent as the @st parameter; it is also written to the error log when
            // the procedure fails.
            st = 1;                                    
            try                                        
            {                                          
                conn.Open();                           
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chk2_sp";           
                // CommandTimeout is in seconds, so 15000 allows a long-running procedure before a
                // timeout SqlException.
                cmd.CommandTimeout = 15000;                       
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);                                                                                                                                                             
                // Clearing keeps the existing tables but removes their rows, so an earlier result
                // is never mixed with the new one.
                dsr.Clear();                           
                adp.Fill(dsr);                         
            }                                          
            catch (System.Data.SqlClient.SqlException ex0)
            {                                          
                // SQL errors are both shown and logged; any other exception below is only logged,
                // with no message to the user.
                MessageBox.Show(extention.setlenformsg(ex0.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk2_sp", extention.setlenformsg(ex0.Message), st.ToString());
            }                                          
            catch (Exception ex1)                      
            {                                          
                run_sp.set_exception_log(this.Name, "no_sp,list_refresh()", extention.setlenformsg(ex1.Message), "");
            }                                          
            finally                                    
            {                                          
                conn.Close();                          
            }
            // Fill adds no table if the connection or the command fails before any results arrive,
            // so the grid keeps whatever it was showing. If Open fails on a later refresh, Clear
            // has not run yet, so the old rows stay visible.
            if (dsr.Tables.Count == 0) return;
            dg_listchk2.DataSource = dsr.Tables[0];
            // Puts the current cell in column index 3 of the newly bound layout.
            dg_listchk2.Col = 3;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void chk2_Shown(object sender, EventArgs e)
        {
            // Runs after Load has applied the settings. Without permission 18 the form closes
            // before any data is queried.
            if (!mainclass.cup(18))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                list_refresh();
                // Called again after the grid is filled; Load calls it once before any data
                // exists.
                rpti.userset();
            }
        }
        private void chk2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only sets the flag; uiButton2_Click reads it and resets it to 0 when it prints.
                case Keys.ShiftKey: shiftstate = 1; break;
                case Keys.Escape: this.Close(); break;
                case Keys.Control: dg_listchk2.Focus(); break;
            }
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any column sorting the user has applied to the grid.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listchk2);
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Any arrow-key navigation resets these three fields to their starting values.
                sstr = ""; up = 1; down = 1;
            }
            if (e.KeyCode == Keys.ControlKey) bt_exit.Focus();
        }


        private void bt_print_Click(object sender, EventArgs e)
        {
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Setting IsInputKey lets the Left key reach KeyDown as an ordinary key instead of
                // being handled as dialog navigation.
                case Keys.Left: dg_listchk2.Focus(); e.IsInputKey = true; break;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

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

        private void chk2_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved grid layout is restored only when the global grid_setting flag is true;
            // otherwise the designer layout stays.
            if (globalvarable.grid_setting == true)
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

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a non-modal settings window that works on this same grid
                // instance.
                CYVELIN.frmgridxsetting df = new frmgridxsetting(dg_listchk2);
                df.Show();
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
        /// FormClosing runs before FormClosed, so settings are saved before frm_close runs.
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

        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift is read from the modifier flags here, so Shift combined with any key sets the
            // print-dialog flag.
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
            switch (e.KeyCode)
            {
                case Keys.Right: bt_exit.Focus(); e.IsInputKey = true; break;
            }
        }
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
                case Keys.Left: dg_listchk2.Focus(); e.IsInputKey = true; break;
            }
        }

        /// <summary>
        /// The exit button's Click event is wired to this handler.
        /// </summary>
        private void bt_enseraf_newcast_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Excel button's Click event is wired to this handler, and it exports the grid's
        /// current contents.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchk2);
        }

        /// <summary>
        /// The print button's Click event is wired to this handler. It builds the report from the
        /// grid, then prints directly or shows a dialog depending on shiftstate.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.RptClass r = new CYVELIN.RptClass();
                System.Data.DataTable dttbl = new System.Data.DataTable();
                dttbl = r.Get_title();
                string title1 = "";
                string title2 = "";
                // If Get_title returns no rows, both title texts on the report stay empty strings.
                if (dttbl.Rows.Count > 0)
                {
                    title1 = dttbl.Rows[0]["title1"].ToString();
                    title2 = dttbl.Rows[0]["title2"].ToString();
                }
                string datenow = mainclass.ShamsiDateNow();
                string reportname = "ليست چك هاي پرداختني";
                // The check stops printing before Load runs on a file that is not there; the path
                // below is the reports folder plus the same file name.
                if (CYVELIN.objstimal.isReportExists("chkpReport.mrt") == false)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "در مسیر موجود نیست chkpReport.mrt فایل"
                         + "\n" + "!!!!توقف عملیات چاپ",
                         "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Error,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1,
                         System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                string path = CYVELIN.main.getStimulReportsPath() + "chkpReport.mrt";
                Stimulsoft.Report.StiReport rp1 = new Stimulsoft.Report.StiReport();
                rp1.Load(path);
                foreach (Stimulsoft.Report.Components.StiComponent cp1 in rp1.GetComponents())
                {
                    // Components are matched by name, and each match is cast to StiText. A report
                    // component with one of these names that is not a text component would throw
                    // and reach the catch.
                    if (cp1.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)cp1).Text = title1;
                    if (cp1.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)cp1).Text = title2;
                    if (cp1.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)cp1).Text = datenow;
                }
                // The report gets the grid's data in its current sort order, so the printout
                // follows what the user has sorted.
                rp1.RegData(CYVELIN.main.get_data_with_sort(dg_listchk2));
                printer_Option.Set_Stimuls_printer_Option1(rp1);

                CYVELIN.frm_PrintDialog df;
                // After a Shift press the print dialog opens instead of printing, and the flag is
                // cleared so the next click prints directly again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    df = new frm_PrintDialog(rp1);
                    CYVELIN.myclass.s.showf(df);
                    return;
                }
                // A direct print happens only when IPC returns more than 0; otherwise the click
                // ends without printing and without a message.
                if (CYVELIN.printer_Option.IPC() > 0)
                {
                    rp1.PrinterSettings.ShowDialog = false;
                    rp1.Print();
                }
            }
            catch (Exception ex)
            {
                // Every failure in building or printing the report ends here with the same printer
                // message and a log entry.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void bt_print_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void chk2_Resize(object sender, EventArgs e)
        {
            // Runs on every resize of the form.
            this.
                 ResumeLayout(); 
        }

 

    }
}
