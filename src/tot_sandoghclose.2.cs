/*
 * Shows the rows returned by the stored procedure tot_sandoghclose_sp in a Janus grid and prints
 * them through the Stimulsoft template tot_sandoghclose.mrt. The user enters a Shamsi date in
 * tb_az_date and picks one of three grouping options in cmb_grouptype. Leaving the combo box runs
 * select_dg, which maps the choice to a code of 1, 2 or 3, converts the date and refills the grid.
 * The print button reads the grid data, fills the title and date boxes of the template, and then
 * previews or prints. The shiftState field links the two print handlers: PreviewKeyDown sets it
 * and Click consumes it.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Janus.Windows.EditControls;



namespace CYVELIN
{
    public partial class tot_sandoghclose : Form
    {
         /// <summary>
         /// Set by bt_print_PreviewKeyDown and reset by bt_print_Click, so a held Shift affects
         /// only the next print action.
         /// </summary>
         bool shiftState = false;
         /// <summary>
         /// One connection is shared by the form; select_dg opens it, and its finally block closes
         /// it on every path, including a failed query.
         /// </summary>
         SqlConnection conn = new SqlConnection(mainclass.ConString());
        public tot_sandoghclose()
        {
            InitializeComponent();
        }

        private void select_dg()
        {
  
            // Defaults to 1, so a SelectedIndex of -1 or outside 0..2 still sends code 1. Example:
            // index 2 (the third item) gives st = 3.
            int st=1;
            switch (cmb_grouptype.SelectedIndex)
            {
             
                case 0:
                    {
                        st = 1;
                        break;
                    }
                case 1:
                    {
                        st = 2;
                        break;
                    }
                case 2:
                    {
                        st = 3;
                        break;
                    }
            }




            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tot_sandoghclose_sp";
                // SqlCommand measures this in seconds, which gives the procedure practically
                // unlimited time.
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // The Shamsi text is turned into a Miladi string and then parsed. A text that
                // cannot be parsed throws a non-SQL exception, which the second catch handles.
                cmd.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_az_date.Text)));
                SqlDataAdapter fadapter = new SqlDataAdapter(cmd);
                ds.Clear();
                fadapter.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tot_sandoghclose_sp", sqlex.Message.setlenformsg(), st.ToString());
                return;
            }
            catch (Exception ex)
            {
                // Non-SQL errors are only logged and no message is shown; the grid keeps whatever
                // it showed before.
                run_sp.set_exception_log(this.Name, "no_sp,select_dg()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }

            // Reached only after a successful fill; the first result set becomes the grid's
            // source.
            dg_tot_sandoghclose.DataSource = ds.Tables[0];
            ds.Dispose();

        }
        private void frmclose_sandogh_Load(object sender, EventArgs e)
        {
            // The date defaults to today in Shamsi form. With no grouping selected, the grid stays
            // empty until the user picks one and leaves the combo.
            rpti.userset();
     
            // The saved grid layout is restored only when the global setting is on.
            if (globalvarable.grid_setting)
            {
				dg_tot_sandoghclose.LoadComponentSettings();
            }
            // Lets the form's KeyDown see Escape before the focused control does, so Escape closes
            // the form from any control.
            this.KeyPreview = true;

            tb_az_date.Text = mainclass.ShamsiDateNow();

            cmb_grouptype.SelectedIndex = -1;
            
            myclass.s.frm_load(this);     
          
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_close_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_tot_sandoghclose);
                f.Show();
            }
        }

        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            myclass.s.remove_gridex_sorts(dg_tot_sandoghclose);
        }
        

        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Wired to cmb_grouptype.Leave. With no selection the grid is cleared; with any selection
        /// select_dg reloads it using the current date text.
        /// </summary>
        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (cmb_grouptype.SelectedIndex == -1)
            {
                dg_tot_sandoghclose.DataSource = null;
            }
            else
            {
                if (!String.IsNullOrEmpty(cmb_grouptype.Text))
                {
                    if (cmb_grouptype.SelectedIndex == -1)
                    {
                        dg_tot_sandoghclose.DataSource = null;
                        return;
                    }
                }
                select_dg();
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass db = new RptClass();

            // The report titles come from the first row of Get_title; both stay blank when it
            // returns no rows.
            DataTable Dt_title = db.Get_title();

            string title1 = "";
            string title2 = "";
            if (Dt_title.Rows.Count > 0)
            {
                title1 = Dt_title.Rows[0]["title1"].ToString();
                title2 = Dt_title.Rows[0]["title2"].ToString();
            }


            try
            {
          
                DataTable table = main.get_data_with_sort(dg_tot_sandoghclose);

                // Without the template file, the user is told and printing stops before a report
                // is created.
                if (!objstimal.isReportExists("tot_sandoghclose.mrt"))
                {                   
                    MessageBox.Show("در مسیر موجود نیست" + " " + "tot_sandoghclose.mrt" + " " + "فایل" + "\n!!!!" + "توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string report_path = main.getStimulReportsPath() + "tot_sandoghclose.mrt";

                StiReport report = new StiReport();
                report.Load(report_path);

                // Fills the components named txt_title1, txt_title2 and txt_dat. The casts assume
                // these are StiText; any other type throws, and the catch below reports it.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                 
                    if (c.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                  
                    if (c.Name == "txt_dat") ((Stimulsoft.Report.Components.StiText)c).Text =tb_az_date.Text;

                
                }
 
                report.RegData(table);
                
                printer_Option.Set_Stimuls_printer_Option1_landscape(report);
 
                // With Shift held, the report is previewed and the flag is reset. Otherwise it
                // prints with no dialog, but only when IPC() is positive; else nothing is printed.
                if (shiftState)
                {
                    shiftState = false;
                    report.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }

        }

        /// <summary>
        /// PreviewKeyDown fires while the button has focus, so Shift followed by Enter or Space
        /// turns the next Click into a preview.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Moving focus to the grid raises the combo's Leave event, which runs the query.
        /// </summary>
        private void cmb_grouptype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dg_tot_sandoghclose.Focus();
        }

        private void dg_tot_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_tot_sandoghclose);
                f.Show();
            }
        }

        private void dg_tot_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_tot_sandoghclose);
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Sending Tab moves focus on and raises tb_az_date_Leave, so Enter validates the
                // date.
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
           
        }

        /// <summary>
        /// An empty or invalid date only pulls focus back here. select_dg is not blocked and still
        /// reads whatever text the box holds.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_az_date.Text))
            {
                MessageBox.Show("لطفا تاریخ راوارد کنید  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else
            {
                if (!mainclass.chk_date(tb_az_date))
                {
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                }
            }
           
               
            

        }

        /// <summary>
        /// Runs before frmclose_sandogh_FormClosed, so settings are saved before frm_close is
        /// called.
        /// </summary>
        private void tot_sandoghclose_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_grouptype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_tot_sandoghclose_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tot_sandoghclose_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }

   }
}
