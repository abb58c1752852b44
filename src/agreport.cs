/*
 * Shows instalment rows from the stored procedure agreport_sp in a read-only grid, lets the user
 * narrow them by a from/to date pair and a buyer, and prints what the grid holds through a
 * Stimulsoft report. When a date box loses focus, its text is normalised with main.machdate and
 * checked with main.isdatep. The result of mainclass.ToSmalMiladiDate is then copied into the
 * hidden boxes t1/t2. refresh_filter builds a WHERE clause from those boxes and the buyer combo
 * and hands it to the text overload of fill_dg_Ghest. The conn field is shared by both grid
 * loaders, which open and close it on each call, and shiftstate carries a Shift press on the print
 * button to the next print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class agreport : Form
    {
        /// <summary>
        /// Shared by both fill_dg_Ghest overloads; each opens it and closes it in finally, so it is
        /// closed between calls and a second Open on an already open connection would throw.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set by bt_chap_KeyDown when Shift is held; bt_chap_Click reads it to choose the
        /// print-dialog path, then resets it.
        /// </summary>
        bool shiftstate = false;

        public agreport()
        {
            InitializeComponent();
        }
        private void fill_cmb_kharidar()
        {
            // Uses its own connection rather than the shared conn, so this load does not depend on
            // conn's open state.
            SqlConnection conn_cmb = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                conn_cmb.Open();
                SqlCommand cmd = conn_cmb.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "agreport_sp";
                // Mode 1 of agreport_sp returns the buyer list, which must have "nam" and "id"
                // columns for the bindings below.
                cmd.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                cmb_kharidar.DataSource = dt;
                cmb_kharidar.DisplayMember = "nam";
                cmb_kharidar.ValueMember = "id";
                cmb_kharidar.Text = "";
                // Leaves the combo with no selection, which refresh_filter reads as "no buyer
                // filter".
                cmb_kharidar.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with mode "1"; any other exception
                // is only logged, and either way the combo stays unbound.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agreport_sp()", extention.setlenformsg(ex.Message), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmb_kharidar()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn_cmb.Close();
            }
        }

        private void fill_dg_Ghest()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "agreport_sp";
                // Mode 3 returns the unfiltered instalment list used when the form first opens.
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_Ghest.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agreport_sp", extention.setlenformsg(ex.Message), "3");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghest()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Runs an ad hoc SQL text with its parameters and rebinds the grid; refresh_filter is its
        /// caller, and shart is also the text written to the exception log on SQL errors.
        /// </summary>
        private void fill_dg_Ghest(string shart, params SqlParameter[] prms)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = shart;
                // A SqlParameter can sit in only one command's collection at a time, so callers
                // must pass fresh parameter objects on every call, as refresh_filter does.
                cmd.Parameters.AddRange(prms);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                // Detaches the old table and repaints before binding the new one, so the grid is
                // rebuilt from the new result's columns.
                dg_Ghest.DataSource = null;
                dg_Ghest.Refresh();
                dg_Ghest.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, shart, extention.setlenformsg(ex.Message), "");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghest(string shart)", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        private void agreport_Load(object sender, EventArgs e)
        {
            // Defaults the range to today and the earliest instalment date; these only set the
            // visible boxes and leave t1/t2 empty.
            tb_Ta.Text = mainclass.ShamsiDateNow();
            tb_As.Text = main.get_min_dat_agsat();
            // The first load is unfiltered (mode 3); the date and buyer filters are applied only
            // after a date box or the combo loses focus.
            fill_dg_Ghest();
            fill_cmb_kharidar();
            CYVELIN.myclass.s.frm_load(this);  //ثبت موقعیت فرم
            //تنظیمات گریدها
            if (globalvarable.grid_setting)
            {
                // Restores the user's saved grid layout only when grid settings are enabled
                // globally.
                dg_Ghest.LoadComponentSettings();
            }            
        }

        private void tb_As_Leave(object sender, EventArgs e)
        {
            // Runs the shared focus-leave handling before validation, so it happens even when the
            // date is rejected.
            CYVELIN.myclass.s.leave(sender);
            // An empty box skips validation and refresh entirely, and t1 keeps its last value.
            if (!string.IsNullOrEmpty(tb_As.Text.Trim()))
            {
                string temp = main.machdate(tb_As.Text.Trim());

                if (main.isdatep(temp) == false)
                {
                    // On an invalid date, focus returns to the box and t1 is left unchanged, so
                    // the filter is not rerun.
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_As.SelectAll();
                    tb_As.Focus();
                }
                else
                {
                    tb_As.Text = temp;
                    // t1 holds the converted form used as the @dat1 SQL parameter, while the box
                    // keeps the normalised text shown to the user.
                    t1.Text = mainclass.ToSmalMiladiDate(temp);
                    refresh_filter();
                }
            }
        }

        private void tb_Ta_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_Ta.Text.Trim()))
            {
                string temp = main.machdate(tb_Ta.Text.Trim());

                if (main.isdatep(temp) == false)
                {
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Ta.SelectAll();
                    tb_Ta.Focus();
                }
                else
                {
                    tb_Ta.Text = temp;
                    // Mirrors tb_As_Leave for the upper bound, feeding @dat2 through t2.
                    t2.Text = mainclass.ToSmalMiladiDate(temp);
                    refresh_filter();
                }
            }
        }
        private void refresh_filter()
        {
            string s = "";
            string qr = "";
            List<SqlParameter> prms = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(tb_As.Text.Trim()))
                if (main.isdatep(tb_As.Text.Trim()))
                {
                    s = "(pay=0) and (detale.dat>= @dat1)";
                    prms.Add(new SqlParameter("@dat1", t1.Text.Trim()));
                }

            if (!string.IsNullOrEmpty(tb_Ta.Text.Trim()))
                if (main.isdatep(tb_Ta.Text.Trim()))
                {
                    // The first condition to be added also brings in "pay=0"; later ones only
                    // append with "and".
                    if (string.IsNullOrEmpty(s))
                        s = "(pay=0 ) and (detale.dat<= @dat2)";
                    else
                        s += " and (detale.dat<= @dat2)";
                    prms.Add(new SqlParameter("@dat2", t2.Text.Trim()));
                }

            if (cmb_kharidar.SelectedIndex == -1)
            { }
            else
            {
                // The buyer id is converted to an integer and inlined as a literal instead of
                // being passed as a parameter.
                int idch = Convert.ToInt32(cmb_kharidar.SelectedValue);
                if (string.IsNullOrEmpty(s.Trim()))
                    s = "(pay=0) and (totaghsad.idcast=" + idch.ToString() + ")";
                else
                    s = s + " and (totaghsad.idcast=" + idch.ToString() + ")";
            }

            if (!string.IsNullOrEmpty(s.Trim()))
                s = " where " + s;

            // Joins the detail rows to their instalment header and buyer name, and formats the
            // date through the database function dbo.pdate.
            qr = "SELECT  tafseal.nam AS nam, totaghsad.*, detale.mab, detale.par_pay, detale.derkard, detale.idts,dbo.pdate(detale.dat)as dat FROM  tafseal INNER JOIN totaghsad ON tafseal.id = totaghsad.idcast INNER JOIN detale ON totaghsad.id = detale.idts" + s;
            // A new parameter array is built on every call, which the overload's AddRange
            // requires.
            fill_dg_Ghest(qr, prms.ToArray());
        }

        private void agreport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            // The form has KeyPreview set, so it sees Enter before the focused control; turning
            // Enter into Tab moves between fields, and SuppressKeyPress keeps the control from
            // also handling Enter.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_kharidar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Reruns the query every time the combo loses focus, even if the selection did not
            // change.
            refresh_filter();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void agreport_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this); //ثبت موقعیت فرم
        }

        private void cmb_kharidar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
        }

        private void agreport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings before it closes; the position is recorded afterwards, in
            // FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void bt_chap_Click(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.RptClass objrpt = new CYVELIN.RptClass();
                DataTable dt = objrpt.Get_title();
                // These locals hide the t1/t2 date-box fields for the rest of this method; they
                // hold the report titles.
                string t1 = "";
                string t2 = "";
                // If Get_title returns no rows, both titles stay empty.
                if (dt.Rows.Count > 0)
                {
                    t1 = dt.Rows[0]["title1"].ToString();
                    t2 = dt.Rows[0]["title2"].ToString();
                }

                // Stops before loading when agreport.mrt is not found in the reports path.
                if (!CYVELIN.objstimal.isReportExists("agreport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست agreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string Path = CYVELIN.main.getStimulReportsPath() + "agreport.mrt";
                Stimulsoft.Report.StiReport sreport = new Stimulsoft.Report.StiReport();
                sreport.Load(Path);
                printer_Option.Set_Stimuls_printer_Option1(sreport);

                // The variables below are set on the compiled report, after Compile.
                sreport.Compile();

                sreport["p_title1_var"] = t1;
                sreport["p_title2_var"] = t2;

                // The report receives the date text shown in tb_As/tb_Ta, not the converted values
                // in t1/t2.
                sreport["dat1"] = CYVELIN.mainclass.Nz(tb_As.Text.Trim(), "");
                sreport["dat2"] = CYVELIN.mainclass.Nz(tb_Ta.Text.Trim(), "");

                // Registers the grid's current rows in the grid's sort order, so the printout
                // follows what the user sees.
                sreport.RegData(main.get_data_with_sort(dg_Ghest));

                sreport.Render(false);
                // Shift held on the print button opens the print dialog form with the rendered
                // report and clears the flag; otherwise the report prints directly with no dialog,
                // and only when printer_Option.IPC() is above zero.
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog f = new frm_PrintDialog(sreport);
                    CYVELIN.myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        sreport.PrinterSettings.ShowDialog = false;
                        sreport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, rendering or printing shows a printer-check message
                // and is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_chap_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void agreport_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void bt_chap_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bt_chap_KeyDown(object sender, KeyEventArgs e)
        {
            // Only ever sets the flag to true; it stays set until the next print consumes it, even
            // if that print is started by a mouse click.
            if (e.Shift)
                shiftstate = true;
        }

        private void tb_Noegozaresh_Leave(object sender, EventArgs e)
        {
            // The Enter/Leave handlers below only pass the control to the shared myclass.s focus
            // handlers.
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_As_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Ta_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_kharidar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Noegozaresh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void dg_foroushaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) // If the user clicks the right mouse button 
            {
                GridEX rdg=(GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(rdg);
                f.Show();
            }
        }

        private void dg_Ghest_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings form, non-modally, for the grid that was
            // clicked.
            if (e.Button == MouseButtons.Right) // If the user clicks the right mouse button 
            {
                GridEX rdg = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(rdg);
                f.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the help tied to this form.
            helpsaba.show(this);
        }

        private void agreport_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
