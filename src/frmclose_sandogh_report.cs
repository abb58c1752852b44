/*
 * Shows three linked grids from the stored procedure close_sandogh_rep_sp, each call picked by the
 * @st parameter. The top grid is filled for a date range with @st 1. Selecting a top row fills the
 * middle grid with @st 2. Selecting a middle row fills the bottom grid with @st 3. Every query
 * shares the one SqlConnection field, opened just before the call and closed in a finally block.
 * The shiftstate flag, set when Shift is held on a print button, lets print_list choose between a
 * print dialog and direct printing of the Stimulsoft layout close_sandogh_rep.mrt.
 */
using System;
using CYVELIN.myclass;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frmclose_sandogh_report : Form
    {
        public frmclose_sandogh_report()
        {
            // Only builds the controls; the first query runs later, in the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// One connection serves all three queries. Each method opens it and closes it in finally,
        /// so a query can start only after the previous one has released it.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Holds 1 after Shift was pressed while a print button had focus, and 0 otherwise.
        /// print_list reads it and puts it back to 0 once it has used it.
        /// </summary>
        int shiftstate = 0;
        private void select_dg()
        {
            DataSet ds = new DataSet();
            string d1, d2;
            // Both date boxes go through ToSmalMiladiDate before being sent as @d1 and @d2, so the
            // procedure receives the converted form and never the raw typed text.
            d1 = mainclass.ToSmalMiladiDate(tb_d1.Text);
            d2 = mainclass.ToSmalMiladiDate(tb_d2.Text);
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "close_sandogh_rep_sp";
                // ADO.NET reads CommandTimeout in seconds, so this query may run for a long time
                // before it times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType =System.Data. CommandType.StoredProcedure;
                // @st 1 asks the procedure for the top list, filtered only by the two dates.
                cmd.Parameters.AddWithValue("@st", 1);         
                cmd.Parameters.AddWithValue("@d1", d1);
                cmd.Parameters.AddWithValue("@d2", d2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and not rethrown; the finally block still
                // closes the connection.
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                conn.Close();
            }
            // The grid is bound after the finally block, so any handler the binding triggers finds
            // the connection already closed and can open it again.
            dg_close_sandogh_rep.DataSource = ds.Tables[0];
            ds.Dispose();
        }   

        private void frmclose_sandogh_Load(object sender , EventArgs e)
        {
            // Applies user settings, then restores saved layouts for all three grids only when the
            // global grid_setting flag is on.
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_close_sandogh_rep.LoadComponentSettings();
                dg_idcasttmp_close.LoadComponentSettings();
                dg_prctmp_close.LoadComponentSettings();

            }
            // With KeyPreview on, the form's KeyDown handler sees each key before the focused
            // control does, so Escape closes the form from any control.
            this.KeyPreview = true;
            // Runs the first query with whatever the date boxes hold at load time.
            select_dg();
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
                // A right click opens the column settings form for this grid; the middle and
                // bottom grids use the same pattern.
                frmgridxsetting frm = new frmgridxsetting(dg_close_sandogh_rep);
                frm.Show();
            }
        }

       /// <summary>
       /// Prints the middle grid as a list, with a header taken from the current top row. Titles
       /// come from the first row of Get_title and stay blank when it returns no rows.
       /// </summary>
       private void print_list()
        {
            RptClass rpt = new RptClass();
            DataTable dt = rpt.Get_title();
            string title1 = "";
            string title2 = "";

            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString(); title2 = dt.Rows[0]["title2"].ToString();
            }
            string dat, time, pc, username;
            dat = ""; time = ""; pc = ""; username = "";
            try
            {
                // Reads these four header values from the current top row. Any failure here is
                // caught by the handler at the end of the method.
                dat = dg_close_sandogh_rep.GetRow().Cells["dat"].Value.ToString();
                time = dg_close_sandogh_rep.GetRow().Cells["time"].Value.ToString();
                pc = dg_close_sandogh_rep.GetRow().Cells["pcs"].Value.ToString();
                username = dg_close_sandogh_rep.GetRow().Cells["usernam"].Value.ToString();



                // The report data is the middle grid's contents as returned by get_data_with_sort,
                // not the query's raw table.
                DataTable dt_rpt = CYVELIN.main.get_data_with_sort(dg_idcasttmp_close);
                #region print
                // Without the layout file, the method shows a message and returns before anything
                // is loaded or printed.
                if (!objstimal.isReportExists("close_sandogh_rep.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست close_sandogh_rep.mrt فایل\n!!!!توقف عملیات چاپ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "close_sandogh_rep.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                // Walks every component in the layout and fills the six named text boxes. A name
                // the layout lacks is simply never matched; a match is cast to StiText.
                foreach (StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)title1;
                    if (comp.Name == "txt_title2")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)title2;
                    if (comp.Name == "txt_dat")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)dat;
                    if (comp.Name == "txt_time")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)time;
                    if (comp.Name == "txt_user")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)username;
                    if (comp.Name == "txt_pc")
                        ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)pc;
                }

                // The data is registered after the header texts are set and before the printer
                // options are applied.
                report.RegData(dt_rpt);

                printer_Option.Set_Stimuls_printer_Option1_landscape(report);
                      // Shift path: clears the flag first, so the next print goes back to direct
                      // printing, then opens frm_PrintDialog for this report.
                      if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmprint = new frm_PrintDialog(report);
                    s.showf(frmprint);
                }
                else
                {
                    // Without Shift, the report prints with no dialog, but only when IPC() returns
                    // more than zero; otherwise nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                       
                        report.Print();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Besides the message box, the error is written to the exception log under this
                // form's name.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Only acts when the top grid has rows. Pause clears the grid's sorts. Enter drives a
        /// two-step range pick using the ntb_az and ntb_ta boxes.
        /// </summary>
        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_close_sandogh_rep.RowCount > 0)
            {
                if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_close_sandogh_rep);
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter is suppressed so the grid does not also apply its NextRow Enter
                    // behavior.
                    e.SuppressKeyPress = true;
                    // ntb_ta is checked first, so the second press is handled before ntb_az could
                    // be overwritten. Example: with only ntb_az visible, Enter on row id 5 sets
                    // ntb_az to 5 and shows ntb_ta. Enter on id 9 then sets ntb_ta to 9. If the
                    // form's Tag is "1", it prints and hides both boxes. If not, the code falls
                    // through and ntb_az also becomes 9.
                    if (ntb_ta.Visible == true)
                    {
                        ntb_ta.Text = Convert.ToString(dg_close_sandogh_rep.GetValue("id"));
                        if ((string)Tag == "1")
                        {
                            print_list();
                            ntb_az.Text = "";
                            ntb_az.Visible = false;
                            ntb_ta.Text = "";
                            ntb_ta.Visible = false;
                            return;
                        }
                    }
                    if (ntb_az.Visible == true)
                    {
                       
                        ntb_az.Text = dg_close_sandogh_rep.GetValue("id").ToString();
                        ntb_ta.Visible = true;
                        ntb_ta.Enabled = true;
                    }
                }
            }

        }

        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Reached through KeyPreview; Escape is the only key handled.
        /// </summary>
        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void dg_idcasttmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_idcasttmp_close);
        }

        private void dg_prctmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_prctmp_close);
        }

        private void dg_close_sandogh_rep_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_close_sandogh_rep.RowCount > 0)
            {
                DataSet ds = new DataSet();
                try
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "close_sandogh_rep_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data. CommandType.StoredProcedure;


                    cmd.Parameters.AddWithValue("@st", 2);
                    // Convert.ToInt32 requires the top results to include an id column holding a
                    // whole number.
                    cmd.Parameters.AddWithValue("@idclose_sandogh", Convert.ToInt32(dg_close_sandogh_rep.GetRow().Cells["id"].Value));
                    
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                finally
                {
                    conn.Close();
                }
                dg_idcasttmp_close.DataSource = ds.Tables[0];
                ds.Dispose();
            }

        }

        private void dg_idcasttmp_close_SelectionChanged(object sender, EventArgs e)
        {
            
            if (dg_idcasttmp_close.RowCount > 0)
            {
                DataSet ds = new DataSet();
                try
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "close_sandogh_rep_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data. CommandType.StoredProcedure;


                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@tnff2", Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["tnff2"].Value));
                    cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["idcast"].Value));
                    cmd.Parameters.AddWithValue("@idclose_sandogh", Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["id_close_sandogh"].Value));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                finally
                {
                    conn.Close();
                }
                // As in the other queries, the grid is bound only after the connection has been
                // closed.
                dg_prctmp_close.DataSource = ds.Tables[0];
                ds.Dispose();       
            
            
            }
        }

        private void dg_idcasttmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_idcasttmp_close);
                frm.Show();
            }
        }

        private void dg_prctmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_prctmp_close);
                frm.Show();
            }
        }

        private void bt_print_list_Click(object sender, EventArgs e)
        {
            // Printing the list needs at least one top row, since print_list reads its header
            // fields from that row.
            if (dg_close_sandogh_rep.RowCount > 0)
            {
                print_list();
            }

        }

        private void bt_print_fish_Click(object sender, EventArgs e)
        {
            // Both the top and middle grids must have rows. The six values sent to print_fish all
            // come from the current middle row.
            if (dg_close_sandogh_rep.RowCount > 0)
            {
                if (dg_idcasttmp_close.RowCount > 0)
                {
                    int idcast = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["idcast"].Value);
                    int tnff2;
                    int id_close_sanodh, ashtrak, id, idpc;
                    tnff2 = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["tnff2"].Value);
                    id_close_sanodh = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["id_close_sandogh"].Value);
                    ashtrak = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["ashtrak"].Value);
                    id = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["id"].Value);
                    idpc = Convert.ToInt32(dg_idcasttmp_close.GetRow().Cells["idpc"].Value);
                    print_fish(idcast, tnff2, id_close_sanodh, ashtrak, id, idpc);
                    
                }
            }
        }

        /// <summary>
        /// Only sets the flag; the Click that follows decides what to do with it. bt_print_list
        /// uses the same handler below.
        /// </summary>
        private void bt_print_fish_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
        }

        private void bt_print_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
        }

        private void frmclose_sandogh_report_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form settings while the form is closing; FormClosed then calls frm_close.
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// ntb_az and ntb_ta pair the shared enter and leave helpers, the same way the date boxes
        /// do.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Exports the top grid. In the designer, bt_ex2 is wired to uiButton1_Click for the middle
        /// grid and bt_ex3 to uiButton2_Click for the bottom grid.
        /// </summary>
        private void bt_ex1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_close_sandogh_rep);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_idcasttmp_close);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_prctmp_close);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        } 

        private void frmclose_sandogh_report_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Validation runs from least to most strict, checking the start date before the end date
        /// at each step, and puts focus back in the box that failed. Each box must first be
        /// non-empty. Then its text, normalized by machdate, must pass isdatep. Finally the raw
        /// text itself must pass isdatep, so it must already be in normalized form, as the Leave
        /// handlers leave it. Only then is the query run again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_d1.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                tb_d1.Focus();
                return;
            }
            if (String.IsNullOrEmpty(tb_d2.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                tb_d2.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_d1.Text.Trim())))
            {
                MessageBox.Show("این تاریخ معتبر نیست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_d1.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_d2.Text.Trim())))
            {
                MessageBox.Show("این تاریخ معتبر نیست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_d2.Focus();
                return;
            }
            if (!main.isdatep(tb_d1.Text))
            {
                MessageBox.Show("این تاریخ بدون ارزش است", "صبا");
                tb_d1.Focus();
                return;
            }
            if (!main.isdatep(tb_d2.Text))
            {
                MessageBox.Show("این تاریخ بدون ارزش است", "صبا");
                tb_d2.Focus();
                return;
            }
            select_dg();
        }

        /// <summary>
        /// Normalizes the start date with machdate when focus leaves. The text is replaced only
        /// when the result passes isdatep; invalid text stays as typed for the button's checks to
        /// reject. An empty box is left unchanged.
        /// </summary>
        private void tb_d1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string sdate = tb_d1.Text;
            sdate = sdate.Trim();
            if (sdate.Length != 0)
            {
                sdate = main.machdate(sdate);
                if (!main.isdatep(sdate))
                {
                    return;
                }
                tb_d1.Text = sdate;
            }
        }

        /// <summary>
        /// Enter moves focus from the start date to the end date, and tb_d2 then moves it on to the
        /// view button. The key itself is suppressed and not passed on to the box.
        /// </summary>
        private void tb_d1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_d2.Focus();
            }
        }

        private void tb_d2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
            }
        }

        /// <summary>
        /// Same normalization as tb_d1_Leave, applied to the end date.
        /// </summary>
        private void tb_d2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string sdate = tb_d2.Text;
            sdate = sdate.Trim();
            if (sdate.Length != 0)
            {
                sdate = main.machdate(sdate);
                if (!main.isdatep(sdate))
                {
                    return;
                }
                tb_d2.Text = sdate;
            }
        }

        /// <summary>
        /// Opens frm_del_kala for the current middle row. A Row below zero means no row is current,
        /// so the user is asked to pick one first.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            if (dg_idcasttmp_close.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا فیش مورد نظر را مشخص کنید", "cyvelin");
                return;
            }
            int idcast = (Convert.ToInt32(dg_idcasttmp_close.GetValue("idcast").ToString()));
            int tnff2;
            DateTime dat_e;
            tnff2 = Convert.ToInt32(dg_idcasttmp_close.GetValue("tnff2"));
            // dat_e must convert to DateTime, or Convert.ToDateTime throws here, before the form
            // is created.
            dat_e = Convert.ToDateTime(dg_idcasttmp_close.GetValue("dat_e"));
                frm_del_kala frm = new frm_del_kala(idcast, tnff2, dat_e);
                myclass.s.showf(frm);
           
        }

        private void frmclose_sandogh_report_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so focus lands on the start date once the first query has
            // already filled the top grid.
            tb_d1.Focus();
        }

        private void dg_idcasttmp_close_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void tb_d1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_d2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
    }
}
