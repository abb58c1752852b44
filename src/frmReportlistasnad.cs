/*
 * Shows a grid report filled by the stored procedure reportnaghd_sp for a chosen record type and
 * date range, with print, Excel export and grid-layout options. The user types dates into
 * tb_az_date and tb_ta_date; on leave each is passed through main.machdate and checked with
 * main.isdatep, and the result of mainclass.ToSmalMiladiDate is kept in the hidden boxes t1 and
 * t2, which are the values actually sent to the query. The combo is filled once on load from the
 * same procedure called with @st = 0, and its selection is cleared so no query runs until a type
 * is picked. Leaving the end-date box or the combo calls filldg. Leaving the start-date box does
 * not.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
namespace CYVELIN
{
    public partial class frmReportlistasnad : Form
    {
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when Shift is held. bt_print_Click reads it and resets it
        /// to 0, choosing the print-dialog path over direct printing.
        /// </summary>
        private int shiftstate = 0;
        public frmReportlistasnad()
        {
            InitializeComponent();
        }

       
        /// <summary>
        /// Reloads the grid from reportnaghd_sp using the selected type and the dates held in t1
        /// and t2. With no type selected it returns and leaves the grid untouched.
        /// </summary>
        private void filldg()
        {
            if (cmb_sanadtype.SelectedIndex == -1)
            {
                return;
            }
            // An empty or invalid start date empties the grid and t1 before any database call, so
            // a stale result is not left on screen.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                    
                    dg_reportnaghd.DataSource = null;
                    t1.Text = "";
                    return;
            }
            if (!main.isdatep(tb_az_date.Text.Trim()))
            {
               
                    dg_reportnaghd.DataSource = null;
                    t1.Text = "";
                    return;
                    
            }
            // An invalid end date empties the grid but resets t2 to the converted current date, so
            // a later call has an end date to use.
            if (!main.isdatep(tb_ta_date.Text.Trim()))
            {
               
                    dg_reportnaghd.DataSource = null;
                    t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    return;
                    
            }
           
            // The connection is created per call and closed in finally, including when Open or
            // Fill throws.
            SqlConnection C2 = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                C2.Open();
                SqlCommand cmd = C2.CreateCommand();
                cmd.CommandText = "reportnaghd_sp";
                // CommandTimeout is in seconds, so 15000 allows over four hours for the procedure.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // SelectedValue comes from the id column bound in fillcmbfilter. The dates are
                // parsed from the hidden boxes, not from the visible text boxes.
                cmd.Parameters.AddWithValue("@st", Convert.ToInt32(cmb_sanadtype.SelectedValue));
                // If t1 or t2 holds text Convert.ToDateTime cannot parse, the exception reaches
                // the general catch below. That catch only logs it, and the user sees no message.
                cmd.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                cmd.Parameters.AddWithValue("@date2", Convert.ToDateTime(t2.Text));
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                ds.Clear();
                dataAdapter.Fill(ds);
                // Only the first result table is shown. Any further tables the procedure returns
                // are ignored.
                dg_reportnaghd.DataSource = ds.Tables[0];
            }
            catch (SqlException sq)
            {
                // SQL errors are both shown to the user and logged. Other exceptions are only
                // logged.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "reportnaghd_sp", CYVELIN.extention.setlenformsg(sq.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                C2.Close();
            }
        }

     
        private void fillcmbfilter()
        {
            SqlConnection C2 = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                C2.Open();
                SqlCommand cmd = C2.CreateCommand();
                cmd.CommandText = "reportnaghd_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 0);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                ds.Clear();
                dataAdapter.Fill(ds);
                cmb_sanadtype.DataSource = ds.Tables[0];
                cmb_sanadtype.DisplayMember = "typetext";
                cmb_sanadtype.ValueMember = "id";

            }
            catch (SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "reportnaghd_sp", CYVELIN.extention.setlenformsg(sq.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbfilter()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                C2.Close();
            }
        }

        /// <summary>
        /// Load order matters. The date boxes are set before t1 and t2 are converted from them. The
        /// combo is bound before its selection is cleared to -1, so filldg stays idle until the
        /// user picks a type.
        /// </summary>
        private void frmReportVisitor_Load(object sender, EventArgs e)
        {
           
            // KeyPreview lets frmReportVisitor_KeyDown see Escape before the focused child control
            // handles it.
            this.KeyPreview = true;
            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            fillcmbfilter();
            cmb_sanadtype.SelectedIndex = -1;
            rpti.userset();
            // The saved grid layout is applied only when the global grid_setting flag is on.
            if (globalvarable.grid_setting) { this.dg_reportnaghd.LoadComponentSettings(); }
            CYVELIN.myclass.s.frm_load(this);
        }

        private void frmReportVisitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right click on the grid opens the grid settings form for this grid without blocking
        /// this form.
        /// </summary>
        private void dg_sanadkarpardazdetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting f = new frmgridxsetting(this.dg_reportnaghd);
                f.Show();

            }
        }

        private void frmReportVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Pause clears the grid's sorting through the shared helper.
        /// </summary>
        private void dg_visitor_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_reportnaghd);
        }

        /// <summary>
        /// Prints the grid contents through the Stimulsoft template reportnaghd.mrt. It returns at
        /// once when the grid has no rows.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (!(dg_reportnaghd.RowCount > 0)) { return; }
            string tit1 = "";
            string tit2 = "";
            string styp = "";
            string dat1 = "";
            string dat2 = "";
            RptClass rpt = new RptClass();
            DataTable tit = rpt.Get_title();
            DataTable dt = main.get_data_with_sort(dg_reportnaghd);
            // The printed dates are the visible text-box texts, not the converted values in t1 and
            // t2. The type text is taken only when a value is selected, otherwise it stays empty.
            dat1 = CYVELIN.mainclass.Nz(tb_az_date.Text, "");
            dat2 = CYVELIN.mainclass.Nz(tb_ta_date.Text, "");
            if (cmb_sanadtype.SelectedValue != null) styp = Convert.ToString(cmb_sanadtype.Text);
            // Titles come from the first row of Get_title. With no rows both titles stay empty.
            if (tit.Rows.Count > 0)
            {
                tit1 = tit.Rows[0]["title1"].ToString();
                tit2 = tit.Rows[0]["title2"].ToString();
            }
            try
            {
                if (!objstimal.isReportExists("reportnaghd.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست reportnaghd.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                string _ReportAddres = main.getStimulReportsPath() + "reportnaghd.mrt";
                Report.Load(_ReportAddres);
                // Header texts are placed by component name. Each of the five names must be a text
                // component in the template, or the cast throws and the catch below reports it.
                foreach (Stimulsoft.Report.Components.StiComponent CurrentControl in Report.GetComponents())
                {


                    if (CurrentControl.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)CurrentControl).Text = tit1;
                    else if (CurrentControl.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)CurrentControl).Text = tit2;
                    else if (CurrentControl.Name == "txt_stype")
                        ((Stimulsoft.Report.Components.StiText)CurrentControl).Text = styp;
                    else if (CurrentControl.Name == "txt_dat1")
                        ((Stimulsoft.Report.Components.StiText)CurrentControl).Text = dat1;
                    else if (CurrentControl.Name == "txt_dat2")
                        ((Stimulsoft.Report.Components.StiText)CurrentControl).Text = dat2;

                }

                // The grid data, taken from main.get_data_with_sort before the try block, is
                // registered only when that call returned a table.
                if (dt != null)
                    Report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(Report);
                // With Shift held on the print button, the report opens in the print dialog form
                // and the flag is reset. Otherwise it prints directly, without the printer dialog,
                // and only when printer_Option.IPC() returns more than zero. If it does not,
                // nothing is printed.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmpd = new frm_PrintDialog(Report);
                    CYVELIN.myclass.s.showf(frmpd);
                }
                else
                {
                    if (printer_Option.IPC() > 0) { Report.PrinterSettings.ShowDialog = false; Report.Print(); }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_reportnaghd.Focus();
            }
        }

        /// <summary>
        /// The flag stays at 1 until the next print click consumes it, even if that click comes
        /// much later.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        /// Enter is suppressed and replaced by Tab, so the keyboard moves through the inputs in tab
        /// order.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Normalizes the start date on leave. It writes the machdate result back into the box and
        /// its converted form into t1. It does not reload the grid. An empty or invalid entry
        /// empties the grid and t1.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                
                    dg_reportnaghd.DataSource = null;
                    t1.Text = "";
                    return;
            }
                string a = main.machdate(tb_az_date.Text);
                if (!main.isdatep(a))
                {
                    dg_reportnaghd.DataSource = null;
                    t1.Text = "";
                    return;
                    
                }
                t1.Text = mainclass.ToSmalMiladiDate(a);
                tb_az_date.Text = a;
                CYVELIN.myclass.s.tb_lw(tb_az_date);
                
        }

        /// <summary>
        /// An empty end date sets t2 to the converted current date and returns without reloading. A
        /// valid one is normalized as for the start date, and the grid is then reloaded through
        /// filldg.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
               
                    t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    return;
            }
           
                string b = main.machdate(tb_ta_date.Text);
                if (!main.isdatep(b))
                {
                    dg_reportnaghd.DataSource = null;
                    t2.Text = "";
                    return;
                   
                }
                t2.Text = mainclass.ToSmalMiladiDate(b);
                tb_ta_date.Text = b;
                filldg();
                CYVELIN.myclass.s.tb_lw(tb_ta_date);
               
        }

        /// <summary>
        /// Typed text that matches no item gives a warning and pulls focus back, without querying.
        /// An empty combo still reaches filldg, which then returns early because nothing is
        /// selected.
        /// </summary>
        private void cmb_sanadtype_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_sanadtype.Text.Trim()))
            {
                
                if (cmb_sanadtype.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع ثبت را با دقت مشخص کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_sanadtype.Focus();
                    return;
                }

            }
            filldg();
        }

        private void cmb_sanadtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Exports the grid as it is currently shown, through the shared Excel helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_reportnaghd);
        }

        /// <summary>
        /// Form settings are saved while closing. FormClosed then runs the shared frm_close helper.
        /// </summary>
        private void frmReportlistasnad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
            
        }

        private void cmb_sanadtype_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The hidden boxes use the same shared enter and leave helpers as the visible inputs.
        /// </summary>
        private void t2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sanadtype_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }
        /// <summary>
        /// Resize only calls ResumeLayout, so the anchored controls lay themselves out again.
        /// </summary>
        private void frmReportlistasnad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        

    }
}
