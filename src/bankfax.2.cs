/*
 * Shows bank records in an upper grid and, for the selected bank, related rows from run_sp.chkfax
 * in a lower grid. When the form is shown it checks permission 6; if granted, bank_select fills
 * the upper grid from stored procedure bankfax_sp, then calls chk_select to fill the lower grid.
 * Every selection change in the upper grid calls chk_select again. The print button builds a
 * Stimulsoft report from the lower grid and the current bank name, and shiftState chooses between
 * a print dialog and direct printing. Load restores grid settings before Shown binds data, and
 * FormClosing saves settings before FormClosed calls frm_close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;

namespace CYVELIN
{
    public partial class bankfax : orginal1
    {
        /// <summary>
        /// One connection is shared by every bank_select call; each call opens it and closes it in
        /// finally, so it must be closed again before the next call.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        int st = 0;
        string sstr;
        /// <summary>
        /// Set to true when Shift is pressed on the form or on the print button; uiButton2_Click
        /// reads it and resets it to false only when it takes the print-dialog path.
        /// </summary>
        Boolean shiftState = false;
        public bankfax()
        {
            InitializeComponent();


        }


        /// <summary>
        /// Runs bankfax_sp, binds the first result table to the upper grid, and then loads the
        /// lower grid for the current upper row.
        /// </summary>
        public void bank_select()
        {

            System.Data.DataSet dt_linq = new System.Data.DataSet();
            st = 1;
            try
            {

                conn.Open();

                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bankfax_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about four
                // hours and ten minutes before it times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dt_linq.Clear();
                da.Fill(dt_linq);
            }
            catch (System.Data.SqlClient.SqlException SQLex_sp)
            {
                // A SQL error is shown to the user in a right-aligned message box and logged with
                // the flag "1"; any other exception is only logged, with no message.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SQLex_sp.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfsts_sp", extention.setlenformsg(SQLex_sp.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            dg_bankbankfax.DataSource = dt_linq.Tables[0]; dt_linq.Dispose();
            // The upper grid's current row changes on binding, so this call keeps the lower grid
            // in step with it.
            chk_select();
        }

        /// <summary>
        /// Loads the lower grid only when the upper grid has rows; if the upper grid is empty, the
        /// lower grid keeps whatever it showed before.
        /// </summary>
        public void chk_select()
        {
            System.Data.DataSet dt_linq = new System.Data.DataSet();
            if (dg_bankbankfax.RecordCount > 0)
            {
                dt_linq.Clear();
                // The current row's id text goes through mainclass.Nz with "0" as the fallback and
                // is then converted; text that isn't numeric makes Convert.ToInt32 throw
                // FormatException.
                dt_linq = run_sp.chkfax(Convert.ToInt32(mainclass.Nz(dg_bankbankfax.GetRow().Cells["id"].Value.ToString(), "0")));
                dg_listbankfax.DataSource = dt_linq.Tables[0];
                if (dg_listbankfax.RecordCount > 0)
                {
                    // Moves the lower grid's current column to index 4, but only when the query
                    // returned rows.
                    dg_listbankfax.Col = 4;

                }
            }
        }

        /// <summary>
        /// The permission check runs before any query; when it fails, the form shows a message and
        /// closes without calling bank_select.
        /// </summary>
        private void bankfax_Shown(object sender, EventArgs e)
        {

            if (mainclass.cup(6) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
                bank_select();


        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form, Ctrl moves focus to the upper grid, and Shift sets shiftState so
        /// that the next print opens the print dialog.
        /// </summary>
        private void bankfax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.ControlKey)
            {
                dg_bankbankfax.Focus();
            }
            else if (e.KeyCode == Keys.ShiftKey)
                shiftState = true;


        }


        /// <summary>
        /// Each row move in the upper grid runs a new chkfax query for the newly selected id.
        /// </summary>
        private void dg_bank_SelectionChanged(object sender, EventArgs e)
        {
            chk_select();
        }

        /// <summary>
        /// These are separate checks rather than else-if: Escape closes the form, Ctrl or Tab moves
        /// focus to the lower grid, and Pause clears the upper grid's sorting.
        /// </summary>
        private void dg_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Tab)
                dg_listbankfax.Focus();
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_bankbankfax);
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {


        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {}

        private void Bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {}

        private void dg_list_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
          
        }

        private void Bt_print_Click(object sender, EventArgs e)
        {}

        private void dg_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_bankbankfax);
          
        }

        private void dg_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_bankbankfax);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listbankfax);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
          
        }

        private void Bt_print_Enter(object sender, EventArgs e)
        {
            
        }

        private void Bt_print_Leave(object sender, EventArgs e)
        {
          
        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The saved layouts of both grids are loaded only when globalvarable.grid_setting is true;
        /// frm_load runs in either case.
        /// </summary>
        private void bankfax_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_listbankfax.LoadComponentSettings();
                dg_bankbankfax.LoadComponentSettings();
               
            }
            myclass.s.frm_load(this);
        }

        private void bankfax_Leave(object sender, EventArgs e)
        {
        }

        private void label2_Enter(object sender, EventArgs e)
        {
          
        }

        private void label2_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// A right-click opens a settings window for this grid, shown non-modally so the form stays
        /// usable.
        /// </summary>
        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting(dg_bankbankfax);
                frmg.Show();
            }
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting(dg_listbankfax);
                frmg.Show();
            }
        }

        private void bankfax_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            
        }

        private void Bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so the form's settings are saved before frm_close
        /// runs.
        /// </summary>
        private void bankfax_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Prints only when the upper grid has rows. The bank name comes from the current row's
        /// "nam" cell, and the titles come from the first row of Get_title, staying empty when that
        /// table has no rows. Exceptions thrown before the try block are not caught by this
        /// handler.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            #region print repair
            if (dg_bankbankfax.RowCount > 0)
            {
                string title1 = "";
                string title2 = "";
                string bank_nam = "";
                bank_nam = dg_bankbankfax.GetRow().Cells["nam"].Value.ToString();
                RptClass rc = new RptClass();

                DataTable dt_title = rc.Get_title();
                // The report data is taken from the lower grid in the order it is currently sorted
                // on screen.
                DataTable dt_List = main.get_data_with_sort(dg_listbankfax);
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }
                try
                {
                    // Stops before anything is loaded when the report file cannot be found,
                    // showing an error message.
                    if (!objstimal.isReportExists("bankfax.mrt"))
                    {

                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست bankfax.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();

                    string reppath = main.getStimulReportsPath() + "bankfax.mrt";
                    rep.Load(reppath);
                    // Fills text components by name. The two title names are matched with else-if,
                    // while the bank-name and date names are checked on their own; components with
                    // other names are left unchanged. A matching component that is not an StiText
                    // makes the cast throw, and the catch below handles it.
                    foreach (Stimulsoft.Report.Components.StiComponent item in rep.GetComponents())
                    {

                        if (item.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)item).Text = title1;
                        else if (item.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)item).Text = title2;
                        if (item.Name == "txt_banknam")
                            ((Stimulsoft.Report.Components.StiText)item).Text = bank_nam;
                        if (item.Name == "txt_date_now")
                            ((Stimulsoft.Report.Components.StiText)item).Text = mainclass.ShamsiDateNow();
                    }

                    rep.RegData(dt_List);
                    printer_Option.Set_Stimuls_printer_Option1(rep);
                    frm_PrintDialog frmp;
                    // With shiftState set, the flag is cleared and a print dialog opens for the
                    // report. Otherwise the report is sent straight to the printer without a
                    // dialog, and only when printer_Option.IPC() is above zero; at zero or below
                    // nothing prints and no message is shown.
                    if (shiftState)
                    {
                        shiftState = false;
                        frmp = new frm_PrintDialog(rep);
                        myclass.s.showf(frmp);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            rep.PrinterSettings.ShowDialog = false;
                            rep.Print();
                        }
                    }

                }
                catch (Exception EX)
                {
                    // Any failure while loading, filling or printing the report is shown to the
                    // user and also logged under the name btn_print_Click.
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", extention.setlenformsg(EX.Message), "");
                }
            }
            #endregion
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Exports the lower grid's contents to Excel.
            myclass.s.sendToExcell(dg_listbankfax);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void bankfax_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
