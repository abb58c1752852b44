/*
 * Shows the goods of one warehouse, each with a "selected" flag. Toggling a flag writes it to the
 * database at once through the choicpricerq stored procedure. The form can print the list in three
 * report layouts or send the grid to Excel. Shown checks permission 52, runs
 * run_sp.choiceprice_ins, fills the warehouse combo and loads the grid. Every later reload goes
 * through run_sp.list_entekhabikala with the warehouse id, the typed filter text sstr wrapped in %
 * signs, and a mode number (0 for the plain list, 1 to 3 from the bottom buttons). Holding Shift
 * before a print opens a print dialog instead of printing directly.
 */
using System;
using System.Data;
using System.Windows.Forms ;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class choicprice : CYVELIN.orginal1 
    {
        /// <summary>
        /// Filter text typed into the grid. dg_list_KeyPress appends one character at a time, and
        /// Left in the grid empties it. Every list_entekhabikala call sends it as "%" + sstr + "%",
        /// so an empty filter becomes "%%".
        /// </summary>
        string sstr = "";
        DataSet dsr = new DataSet();
        /// <summary>
        /// Set by a Shift press, either as a plain ShiftKey KeyDown or any form key with the Shift
        /// modifier. Nothing clears it on key release. Only a print handler resets it, and only on
        /// the path that opens the print dialog, so one Shift press turns the next print of any of
        /// the three layouts into a dialog.
        /// </summary>
        bool shiftstate = false;
        public choicprice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the warehouse combo with rows of fn_anbar() whose stut is 0, sorted by name. It
        /// shows nam and carries id as the value that select_list and the print handlers read back.
        /// Disposing the DataSet afterwards does not clear the table already bound as DataSource.
        /// </summary>
        void select_anbar()
        {
            DataSet ds = mainclass.selsql("SELECT id, nam FROM fn_anbar() WHERE (stut = 0) ORDER BY nam");
            mcb_anbar.DataSource = ds.Tables[0];
            mcb_anbar.DisplayMember = "nam";
            mcb_anbar.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Reloads the grid in mode 0 for the selected warehouse and the current filter. With no
        /// warehouse selected it returns at once and the grid keeps its old rows. On a failed query
        /// it shows the error text and leaves the grid as it was.
        /// </summary>
        void select_list()
        {
            DataSet ds = new DataSet();
            ds.Clear();
            if (mcb_anbar.SelectedIndex == -1)
                return;
            try
            {
                // Example: with warehouse id 5 selected and sstr "12", this sends (5, "%12%", 0).
                ds = run_sp.list_entekhabikala((int)mcb_anbar.SelectedValue, "%" + sstr + "%", 0);
                dg_listchoiceprice.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                        "نرم افزار حسابداري talbedor", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                ds.Dispose();
                return;
            }
            dg_listchoiceprice.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Escape closes the form. A Shift press is recorded for the next print.
        /// </summary>
        private void choicprice_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            { 
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.ShiftKey:
                    shiftstate = true;
                    break;
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Permission 52 gates the whole form; without it the form closes before any data is read.
        /// The order matters: select_anbar must fill the combo before select_list, which returns
        /// without loading anything while SelectedIndex is -1. choiceprice_ins runs first so its
        /// work is in place before the first list is read.
        /// </summary>
        private void choicprice_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(52) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري talbedor",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                this.Close();

            }
            else
            {
                run_sp.choiceprice_ins();
                select_anbar();
                select_list();
            }
            
        }
        /// <summary>
        /// Left empty, so picking a warehouse does not reload the grid. The reload happens in
        /// mcb_anbar_Leave when focus leaves the combo.
        /// </summary>
        private void mcb_anbar_ValueChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Prints choicepriceReport.mrt. The company header lines come from the first row of
        /// Get_title and stay empty when it has no rows. The list title is the fixed text plus the
        /// warehouse name shown in the combo, and the date is today's Shamsi date. These four
        /// strings go into the text components with the matching names; components with other names
        /// are left unchanged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass classrp = new RptClass();
            DataTable dt = classrp.Get_title();
            string str_title1, str_title2;
            string str_title = "";
            string str_title_date = "";
            str_title1 = " -ليست انتخابي كالا ها از انبار " + mcb_anbar.Text;
            str_title2 = mainclass.ShamsiDateNow();


            if (dt.Rows.Count > 0)
            {
                str_title = dt.Rows[0]["title1"].ToString();
                str_title_date = dt.Rows[0]["title2"].ToString();
            }
           
           
            
            try
            {
                // A missing report file stops the print with a message before anything is loaded.
                if (!objstimal.isReportExists("choicepriceReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست choicepriceReport.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                    return;
                }
                String path = main.getStimulReportsPath() + "choicepriceReport.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                //page header
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title;
                    if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title_date;
                    if (c.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title1;
                    if (c.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title2;
                   
                }
                // The rows come from classrp.choiceprice for the selected warehouse id. If no
                // warehouse is selected, SelectedValue is null and the int cast throws, which the
                // catch below reports as a printer problem.
                report.RegData(classrp.choiceprice((int)mcb_anbar.SelectedValue));
                printer_Option.Set_Stimuls_printer_Option1(report);
                // A Shift press since the last dialog print sends the report to frm_PrintDialog
                // and clears the flag.
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    myclass.s.showf(f);
                }
                else
                {
                    // Without a dialog, the report prints straight to the printer only when IPC()
                    // is above 0. Otherwise nothing is printed and no message appears.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
              
                
            }
            catch (Exception ex)
            {
                // Any failure in loading, filling or printing ends here: the user sees a generic
                // printer-settings message and the real exception text goes to the exception log.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                               "talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Reloads the grid in mode 2 with the current filter. Convert.ToInt32 turns a null
        /// SelectedValue into 0, so with no warehouse selected id 0 is sent. This call is not
        /// wrapped in try/catch the way select_list is.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
           
            int id;
            DataSet ds;
            id = Convert.ToInt32(mcb_anbar.SelectedValue);
            ds = run_sp.list_entekhabikala(id, "%" + sstr + "%", 2); 
            dg_listchoiceprice.DataSource= ds.Tables[0] ;
        }
        /// <summary>
        /// Reloads the grid in mode 3 with the current filter, by the same steps as button2_Click.
        /// </summary>
        private void whitoutselectall_Click(object sender, EventArgs e)
        {
            int id;
            DataSet ds;
            id = Convert.ToInt32(mcb_anbar.SelectedValue);
            ds = run_sp.list_entekhabikala(id, "%" + sstr + "%", 3);
            dg_listchoiceprice.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Wired to the kalayemojood button. It reloads the grid in mode 1 with the current filter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            int id;
            DataSet ds;
            id = Convert.ToInt32(mcb_anbar.SelectedValue);
            ds = run_sp.list_entekhabikala(id, "%" + sstr + "%", 1); 
            dg_listchoiceprice.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Pause clears the grid's sort order. Left clears the typed filter and reloads mode 0.
        /// Enter flips the current row's "selected" value and saves that row at once.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listchoiceprice);
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                select_list();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the grid from handling Enter itself and stops a
                // KeyPress from following.
                e.SuppressKeyPress = true;
                bool val = Convert.ToBoolean(dg_listchoiceprice.GetValue("selected"));
                val = !val;
                dg_listchoiceprice.SetValue("selected", val);
                // save_data reads id and selected from the current row, so it must run while the
                // toggled row is still current.
                save_data();
                e.SuppressKeyPress = true;

            }
            
        }
        /// <summary>
        /// The arrow handlers below link the bottom buttons into one focus chain: grid, bt_exit,
        /// bt_print, kalayemojood, button2, whitoutselectall, then mcb_anbar. Left moves along that
        /// order and Right moves back. Setting IsInputKey keeps the arrow key from being taken for
        /// normal dialog navigation. The print-layout, Excel and help buttons are not in this
        /// chain.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dg_listchoiceprice.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                kalayemojood.Focus();
                e.IsInputKey = true;
            }
        }
        private void button2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                kalayemojood.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                whitoutselectall.Focus();
                e.IsInputKey = true;
            }
        }
        private void kalayemojood_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                button2.Focus();
                e.IsInputKey = true;
            }
        }
        private void whitoutselectall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                button2.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                mcb_anbar.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Saves right after an in-grid edit, so a change made with the mouse is stored like one
        /// made with Enter.
        /// </summary>
        private void dg_list_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            save_data();
        }
        private void save_data()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = cn.CreateCommand();
            cm.CommandType  =System.Data.CommandType.StoredProcedure  ;
            cm.CommandText = "choicpricerq";
            cm.CommandTimeout  =15000 ;
            cm.Parameters.AddWithValue("@st", 2);
            cm.Parameters.AddWithValue("@id", dg_listchoiceprice.GetValue("id"));
            cm.Parameters.AddWithValue("@va", dg_listchoiceprice.GetValue("selected"));
            cn.Open();
            cm.ExecuteNonQuery();
            cm.Dispose();
            cn.Close();
            cn.Dispose();
        }

        /// <summary>
        /// Applies the shared form setup and user settings. It restores the saved grid layout only
        /// when the global grid_setting option is on.
        /// </summary>
        private void choicprice_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listchoiceprice.LoadComponentSettings();
            }
        }

        private void choicprice_Leave(object sender, EventArgs e)
        {
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listchoiceprice);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listchoiceprice);
        }

        private void tb_sreach_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_sreach);
        }

        private void tb_sreach_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_sreach);
            
        }

        private void mcb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// Text that does not match any warehouse (non-empty text with SelectedIndex -1) gets a
        /// warning and focus returns to the combo without a reload. An empty combo or a valid
        /// choice goes on to select_list, which skips the query when nothing is selected.
        /// </summary>
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_anbar.Text.Trim()))
            {
                if (mcb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري talbedor",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    mcb_anbar.Focus();
                    return;
                }
            }
            
            // This is where a newly chosen warehouse gets its list, because the value-changed
            // handler does nothing.
            select_list();
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void kalayemojood_Enter(object sender, EventArgs e)
        {
            
        }

        private void kalayemojood_Leave(object sender, EventArgs e)
        {
         
        }

        private void button2_Enter(object sender, EventArgs e)
        {
        
        }

        private void button2_Leave(object sender, EventArgs e)
        {
          
        }

        private void whitoutselectall_Enter(object sender, EventArgs e)
        {
         
        }

        private void whitoutselectall_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Only digits 48–57 and characters in 128–254 or 1515–1740 extend the filter. Other keys,
        /// including Latin letters and space, are ignored. Each accepted key runs a new query.
        /// Example: typing 1 then 2 makes sstr "12" and the final query uses "%12%". Left in the
        /// grid resets it.
        /// </summary>
        private void dg_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                (e.KeyChar > 47 && e.KeyChar < 58))
            {
                sstr += e.KeyChar;
                select_list();
            }
        }

        /// <summary>
        /// A right click opens the grid settings window without blocking the form.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting giss = new frmgridxsetting(dg_listchoiceprice);
                giss.Show(); 
            }
        }

        private void choicprice_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter in the combo moves focus to the grid. Leaving the combo runs mcb_anbar_Leave, so
        /// the list reloads on the way.
        /// </summary>
        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dg_listchoiceprice.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchoiceprice);
        }

        /// <summary>
        /// Saves the form's settings while closing; FormClosed then runs the shared close step.
        /// </summary>
        private void choicprice_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void choicprice_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout ();
        }

        /// <summary>
        /// Prints the second layout, choicepriceReport2.mrt, with the same header strings, data and
        /// Shift/dialog rule as bt_print_Click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            RptClass classrp = new RptClass();
            DataTable dt = classrp.Get_title();
            string str_title1, str_title2;
            string str_title = "";
            string str_title_date = "";
            str_title1 = " -ليست انتخابي كالا ها از انبار " + mcb_anbar.Text;
            str_title2 = mainclass.ShamsiDateNow();


            if (dt.Rows.Count > 0)
            {
                str_title = dt.Rows[0]["title1"].ToString();
                str_title_date = dt.Rows[0]["title2"].ToString();
            }
            

            try
            {
                if (!objstimal.isReportExists("choicepriceReport2.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست choicepriceReport2.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                    return;
                }
                String path = main.getStimulReportsPath() + "choicepriceReport2.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                //page header
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title;
                    if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title_date;
                    if (c.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title1;
                    if (c.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title2;

                }
                report.RegData(classrp.choiceprice((int)mcb_anbar.SelectedValue));
                printer_Option.Set_Stimuls_printer_Option1(report);
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    myclass.s.showf(f);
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
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                               "talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Prints the third layout, choicepriceReport3.mrt. The titles, data source, dialog choice
        /// and error path are the same as bt_print_Click.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            RptClass classrp = new RptClass();
            DataTable dt = classrp.Get_title();
            string str_title1, str_title2;
            string str_title = "";
            string str_title_date = "";
            str_title1 = " -ليست انتخابي كالا ها از انبار " + mcb_anbar.Text;
            str_title2 = mainclass.ShamsiDateNow();


            if (dt.Rows.Count > 0)
            {
                str_title = dt.Rows[0]["title1"].ToString();
                str_title_date = dt.Rows[0]["title2"].ToString();
            }
           


            try
            {
                if (!objstimal.isReportExists("choicepriceReport3.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست choicepriceReport3.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                    return;
                }
                String path = main.getStimulReportsPath() + "choicepriceReport3.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                //page header
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title;
                    if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title_date;
                    if (c.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title1;
                    if (c.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)c).Text = str_title2;

                }
                report.RegData(classrp.choiceprice((int)mcb_anbar.SelectedValue));
                printer_Option.Set_Stimuls_printer_Option1(report);
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    myclass.s.showf(f);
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
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                               "talbedor", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Any key pressed while Shift is held arms the next print to open the print dialog.
        /// </summary>
        private void choicprice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift )
                shiftstate = true;
        }

    }
}
