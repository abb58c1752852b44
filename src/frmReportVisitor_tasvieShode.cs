/*
 * Builds a report of a visitor's settled invoices. The visitor and the two dates picked on the
 * form go to a stored procedure, and its first result table fills the grid. The user types Shamsi
 * dates into the visible boxes, while the hidden boxes t1 and t2 hold the converted dates that
 * become the query's date parameters, so each date box's Leave handler must refresh its hidden box
 * before filldg runs. The grid reloads when focus leaves the visitor box or the end-date box. Both
 * print buttons send the grid's sorted rows to a Stimulsoft template, printing directly or through
 * a print dialog chosen by the shared shiftstate flag.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class frmReportVisitor_tasvieShode : orginal1
    {
        /// <summary>
        /// Print mode flag shared by both print buttons: 1 after Shift is pressed while either
        /// print button has focus, otherwise 0. The next print of either kind reads it and resets
        /// it to 0 when it opens the dialog.
        /// </summary>
        int shiftstate = 0;

        public frmReportVisitor_tasvieShode()
        {
            InitializeComponent();
        }
        #region 
        /// <summary>
        /// Reloads the grid for the selected visitor and date range. Each guard empties the grid
        /// before returning, so stale rows never stay visible once an input becomes invalid.
        /// </summary>
        private void filldg()
        {
            // The checks run on the visible date boxes, but the query itself uses the hidden t1/t2
            // values.
            if (!mainclass.chk_date(tb_az_date))
            {
                dg_visitor_tasvie.DataSource = null;
                return;
            }

            if (!mainclass.chk_date(tb_ta_date))
            {
                dg_visitor_tasvie.DataSource = null;
                return;
            }

            // With no visitor selected there is no id to send, so the grid is left empty. This is
            // also the state right after the form loads.
            if (mcb_visitor.SelectedIndex == -1)
            {
                dg_visitor_tasvie.DataSource = null;
                return;
            }

              int st = 1;

            if (mcb_visitor.SelectedIndex != -1)
                st = 1;

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "visitor_tasvie_rep_sp2";
                // CommandTimeout is measured in seconds, so a long-running report is not cut off
                // by the default 30-second limit.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // SelectedValue is the visitor's id, because select_visitor sets ValueMember to
                // "id".
                cmd.Parameters.AddWithValue("@idvisitor", Convert.ToInt32(mcb_visitor.SelectedValue));
                // If t1 or t2 holds text that Convert.ToDateTime cannot parse, the FormatException
                // falls to the general catch below. That catch only logs it, and the grid keeps
                // whatever source it had before.
                cmd.Parameters.AddWithValue("@date1",Convert.ToDateTime(t1.Text));
                cmd.Parameters.AddWithValue("@date2",Convert.ToDateTime(t2.Text));
                cmd.Parameters.AddWithValue("@dis", 0);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // Only the procedure's first result set is shown; any other tables it returns are
                // ignored.
                dg_visitor_tasvie.DataSource = ds.Tables[0];


            }
            catch (System.Data.SqlClient.SqlException se)
            {
                // SQL errors are shown to the user and logged with the st value as extra context.
                // Other exceptions are logged without any message.
                MessageBox.Show(se.Message.setlenformsg(), globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "visitor_tasvie_rep_sp2", se.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed in finally, so it is released whether the fill succeeds
                // or throws.
                conn.Close();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void select_visitor()
        {

            // Loads the visitor list from tafseal, keeping rows where isf = 1 and stut is not 1,
            // sorted by name for the combo.
            DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) AND (stut <>1)  ORDER BY nam  ");

            // Binding uses nam as the shown text and id as the value read by filldg.
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.DisplayMember = "nam";
            mcb_visitor.ValueMember = "id";

            ds.Dispose();
        }
        #endregion
        #region event

        /// <summary>
        /// Prepares the form on open. Visitors are loaded first, then the selection is cleared, so
        /// no visitor is preselected and the grid starts empty until one is chosen.
        /// </summary>
        private void frmReportVisitor_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown see Escape even when a child control has focus.
            this.KeyPreview = true;
            select_visitor();
            mcb_visitor.SelectedIndex = -1;
            // Both date boxes start at today's Shamsi date, and t1/t2 are filled with the matching
            // converted dates so a query can run as soon as a visitor is picked.
            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            
            rpti.userset();

            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_visitor_tasvie.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void frmReportVisitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right click on the grid opens a settings window bound to this grid.
        /// </summary>
        private void dg_sanadkarpardazdetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_visitor_tasvie);
                frm.Show();
            }
        }

        private void frmReportVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Pause removes any sorting applied to the grid.
        /// </summary>
        private void dg_visitor_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_visitor_tasvie);
        }

        /// <summary>
        /// Prints the report using the grid's current sort order. Company titles come from the
        /// first row of Get_title and stay empty if that table has no rows.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            string title1 = "";
            string title2 = "";
            string viistor = "";
            string dis = "";

            RptClass rpt = new RptClass();
            System.Data.DataTable dt_title = rpt.Get_title();

         

            // Rows are taken from the grid in its shown sort order, so the printout matches what
            // the user sees.
            System.Data.DataTable dt_donload = main.get_data_with_sort(dg_visitor_tasvie);

            
            // The visitor caption is filled only when an item is actually selected, not from free
            // text typed into the combo.
            if (mcb_visitor.SelectedValue != null) viistor = Convert.ToString(mcb_visitor.Text);

                 

            dis = "همه فاکتورها" ;

            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }


            try
            {
                if (!objstimal.isReportExists("ReportVisitorTasvie.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست ReportVisitorTasvie.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ",
                    globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                string mrtpath = main.getStimulReportsPath() + "ReportVisitorTasvie.mrt";
                rep.Load(mrtpath);


                // Placeholders are matched by component name. A component with one of these names
                // that is not a StiText would fail the cast and land in the catch below.
                foreach (Stimulsoft.Report.Components.StiComponent r in rep.GetComponents())
                {
                    if (r.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)r).Text = title1;
                    else if (r.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)r).Text = title2;
                    else if (r.Name == "txt_visitor")
                        ((Stimulsoft.Report.Components.StiText)r).Text = viistor;

                    else if (r.Name == "txt_dis")
                        ((Stimulsoft.Report.Components.StiText)r).Text = dis;

                }

                // When no grid data is returned, no data is registered and the report runs against
                // whatever the template holds.
                if (dt_donload != null) rep.RegData(dt_donload);
                printer_Option.Set_Stimuls_printer_Option1_landscape(rep);

                

                // After Shift was pressed on a print button, the dialog form is shown and the flag
                // is reset. Otherwise the report goes straight to the printer, but only when IPC
                // returns a positive value.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rep);
                    myclass.s.showf(frm);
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");

            }
        }

        /// <summary>
        /// Enter is turned into Tab so focus moves on and the Leave handler, which reloads the
        /// grid, runs.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Text that matches no list item keeps focus in the combo and skips the reload. Empty text
        /// still calls filldg, which clears the grid because nothing is selected.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!String.IsNullOrEmpty(mcb_visitor.Text.Trim()))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }


            filldg();
         

        }

        /// <summary>
        /// Records Shift so the next print opens the print dialog instead of printing directly.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Normalizes the start date with machdate and checks it with isdatep. An empty or invalid
        /// entry clears the grid and t1. A valid one updates t1 and writes the normalized text
        /// back, but does not reload the grid.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (String.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                dg_visitor_tasvie.DataSource = null;
                t1.Text = "";
                return;
            }

            string dt = main.machdate(tb_az_date.Text);
            if (!main.isdatep(dt))
            {
                dg_visitor_tasvie.DataSource = null;
                t1.Text = "";
                return;
            }
            t1.Text = mainclass.ToSmalMiladiDate(dt);

            tb_az_date.Text = dt;
            myclass.s.tb_lw(tb_az_date);
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Validates the end date the same way and, when it is valid, reloads the grid. If the box
        /// is left empty, t2 falls back to today's converted date while the box itself stays empty,
        /// and no reload happens.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (String.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                return;
            }

            string dt = main.machdate(tb_ta_date.Text);
            if (!main.isdatep(dt))
            {
                dg_visitor_tasvie.DataSource = null;
                t2.Text = "";
                return;
            }
            t2.Text = mainclass.ToSmalMiladiDate(dt);

            tb_ta_date.Text = dt;
            filldg();

            myclass.s.tb_lw(tb_ta_date);
        }

        /// <summary>
        /// Same flow as bt_print_Click, but uses the list template
        /// ReportVisitorTasvie_printlist.mrt and the same shiftstate rules.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            string title1 = "";
            string title2 = "";
            string viistor = "";
            string dis = "";

            RptClass rpt = new RptClass();
            System.Data.DataTable dt_title = rpt.Get_title();



            System.Data.DataTable dt_donload = main.get_data_with_sort(dg_visitor_tasvie);


            // As in bt_print_Click, the visitor caption is taken only when an item is selected.
            if (mcb_visitor.SelectedValue != null) viistor = Convert.ToString(mcb_visitor.Text);



            dis = "همه فاکتورها";

            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }


            try
            {
                if (!objstimal.isReportExists("ReportVisitorTasvie_printlist.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست ReportVisitorTasvie_printlist.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ",
                    globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                string mrtpath = main.getStimulReportsPath() + "ReportVisitorTasvie_printlist.mrt";
                rep.Load(mrtpath);


                foreach (Stimulsoft.Report.Components.StiComponent r in rep.GetComponents())
                {
                    if (r.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)r).Text = title1;
                    else if (r.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)r).Text = title2;
                    else if (r.Name == "txt_visitor")
                        ((Stimulsoft.Report.Components.StiText)r).Text = viistor;

                    else if (r.Name == "txt_dis")
                        ((Stimulsoft.Report.Components.StiText)r).Text = dis;

                }

                if (dt_donload != null) rep.RegData(dt_donload);
                printer_Option.Set_Stimuls_printer_Option1_landscape(rep);


                // Shares shiftstate with bt_print, so Shift pressed on either print button affects
                // whichever print runs next.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rep);
                    myclass.s.showf(frm);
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), globalvarable.applicatioName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");

            }
           
        }

        private void bt_printlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void cmb_dis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_visitor_tasvie.Focus();
            }
        }

        private void btn_send_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Saves the form's settings before it closes. The FormClosed handler then runs frm_close.
        /// </summary>
        private void frmReportVisitor_tasvie_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Exports the grid's contents to Excel.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_visitor_tasvie);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void frmReportVisitor_tasvieShode_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion
    }
}
