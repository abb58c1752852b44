/*
 * Searches stored records for text typed into txt_sharh and shows the matches in a read-only grid,
 * which can then be printed through a Stimulsoft report or exported to Excel. search_res wraps the
 * trimmed text in % wildcards and sends it to the stored procedure Main_sharh_search_sp, binding
 * the first result table to the grid. Any edit to the search text clears the grid, so printing or
 * exporting only works on results from the current text. Printing takes the grid rows in their
 * displayed sort order and fills the report titles. The shiftState flag, set by btn_prn_KeyDown
 * and read by btn_prn_Click, decides between a print dialog and direct printing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace CYVELIN
{
    public partial class MainFprc_sharh_search : Form
    {
        /// <summary>
        /// Set when a key is pressed on the print button with Shift held. It stays true until a
        /// print reaches the dialog branch in btn_prn_Click, which clears it.
        /// </summary>
        bool shiftState = false;
        public MainFprc_sharh_search()
        {
            InitializeComponent();
        } PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        int shiftstate = 0;

        /// <summary>
        /// Example: input " abc " becomes "%abc%", so the procedure receives a contains-style
        /// pattern. Blank or whitespace-only input clears the grid and returns before any
        /// connection is opened.
        /// </summary>
        void search_res()
        {string userstr = "%" + txt_sharh.Text.Trim() + "%";
            
     
            DataSet ds = new DataSet();
     
            if (string.IsNullOrEmpty(txt_sharh.Text.Trim())) { Mainfprc_sharh_search_gridRes.DataSource = null; return; }
           
            
            SqlConnection sqlconnection1 = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconnection1.Open();
                SqlCommand command = sqlconnection1.CreateCommand();
               

                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "Main_sharh_search_sp";

                command.Parameters.AddWithValue("@userstr", userstr);

                SqlDataAdapter adapter = new SqlDataAdapter(command);

                ds.Clear();
                adapter.Fill(ds);




               
                // Only the first result table is bound. If the procedure returns no result set,
                // Tables[0] throws, and the general catch below logs the error without telling the
                // user.
                Mainfprc_sharh_search_gridRes.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                // SQL errors are both shown and logged, while other exceptions are only logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Main_sharh_search_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_search_res()", extention.setlenformsg(ex.Message), "");

          
            }
            finally
            {
                // Runs on every path, including failures, so the connection is always closed. The
                // DataSet is disposed afterwards.
                sqlconnection1.Close();

            }
            ds.Dispose();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            search_res();
        }

        private void naghd_sharh_Load(object sender, EventArgs e)
        {
            // KeyPreview makes the form's KeyDown see Escape, Enter and F5 before the focused
            // control does.
            myclass.s.frm_load(this);
            this.KeyPreview = true;

            txt_sharh.Focus();
            rpti.userset();
           
            // The saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                Mainfprc_sharh_search_gridRes.LoadComponentSettings();

            }

        }

        private void naghd_sharh_gridRes_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window without blocking this form.
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting form = new frmgridxsetting(Mainfprc_sharh_search_gridRes);
                form.Show();
            }
        }
        private void btn_prn_Click(object sender, EventArgs e)
        {
            // An empty grid, including one cleared by editing the search text, makes printing a
            // no-op.
            if (Mainfprc_sharh_search_gridRes.RowCount == 0) return;
            DataTable dtable = new DataTable();
            dtable.Clear();

             // Rows are taken in the grid's current sort order, so the report matches what is
             // displayed.
             dtable = main.get_data_with_sort(Mainfprc_sharh_search_gridRes); 
            
            if (dtable.Rows.Count > 0)
            {
                RptClass rpti1 = new RptClass();

                DataTable dtable1 = rpti1.Get_title();
                string title1 = "";
                string title2 = "";
                // If no title row exists, both titles stay empty strings.
                if (dtable1.Rows.Count > 0)
                {
                    title1 = dtable1.Rows[0]["title1"].ToString();
                    title2 = dtable1.Rows[0]["title2"].ToString();
                }
                // If the report template is missing, a message is shown and printing stops before
                // any report is built.
                if (!objstimal.isReportExists("Rpt_MainFprc_sharh_search.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Rpt_MainFprc_sharh_search.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "Rpt_MainFprc_sharh_search.mrt";
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.Load(path);

                // Only components named txt_title1, txt_title2 and txt_title3 are changed. The
                // third gets the user-typed report title.
                foreach (Stimulsoft.Report.Components.StiComponent item in report1.GetComponents())
                {
                    if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)item).Text = title1;
                    if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)item).Text = title2;

                    if (item.Name == "txt_title3") ((Stimulsoft.Report.Components.StiText)item).Text = Txt_prn.Text.Trim();
                }


                report1.RegData(dtable);
                printer_Option.Set_Stimuls_printer_Option1(report1);

                // With Shift held on the print button, the user picks printer options in a dialog.
                // Otherwise the report prints directly without a dialog, and only when IPC()
                // returns more than zero; if not, nothing is printed.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog frm = new frm_PrintDialog(report1);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();
                    }
                }

      

            }
        }
        private void btn_filter_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently holds.
            myclass.s.sendToExcell(Mainfprc_sharh_search_gridRes);
           
        }

        private void cb_sel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Tab:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

     

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Both Left arrow and Enter move focus onward. Enter's key press is suppressed, so
                // it inserts nothing into the box.
                case Keys.Left: SendKeys.Send("{tab}"); break;
                case Keys.Return: SendKeys.Send("{tab}"); e.SuppressKeyPress = true; break;

            }
        }

        private void naghd_sharh_gridRes_KeyDown(object sender, KeyEventArgs e)
        {
          
            // Pause drops all column sorts on the grid. Enter leaves the grid instead of moving
            // between rows.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(Mainfprc_sharh_search_gridRes);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }


        private void MainFprc_sharh_search_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                case Keys.Return: SendKeys.Send("{tab}"); break;
                    // F5 runs the same search as the display button.
                    case Keys.F5: btn_search_Click(sender,e); break;
            }
        }

        

        private void MainFprc_sharh_search_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
           
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed on the focused print button while Shift is held arms the dialog mode
            // for the next print click.
            if (e.Shift) shiftState = true;

        }

        private void MainFprc_sharh_search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed releases the form.
            myclass.s.save_form_setting(this);
        }

        private void txt_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }



        private void Txt_prn_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Txt_prn_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void MainFprc_sharh_search_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void txt_sharh_TextChanged(object sender, EventArgs e)
        {
            // Clearing the results here keeps a printout or export from pairing old rows with new
            // search text.
            Mainfprc_sharh_search_gridRes.DataSource = null;
        }

        private void Txt_prn_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control without typing into the title box.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
