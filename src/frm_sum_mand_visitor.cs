/*
 * Shows the result of the stored procedure visitor_notasvie_rep_sp for a date range and lets the
 * user export or print it. Load fills both date boxes with mainclass.ShamsiDateNow() and may
 * restore saved grid settings. Each box's Leave handler rewrites its text through main.machdate.
 * The show button calls filldg, which validates both boxes, converts them, runs the procedure and
 * binds its first table to the grid. Printing reuses the grid's DataSource as report data, so it
 * depends on filldg having bound something. The field shiftstate, set in PreviewKeyDown and read
 * in bt_print_Click, chooses between the print dialog form and direct printing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_sum_mand_visitor : CYVELIN.orginal1
    {
        /// <summary>
        /// تغيير مقدار اين متغير براي اختصاص عددشيفت به دكمه هاي چاپ با يا بدون پيش نمايش
        /// </summary>
        int shiftstate = 0;
        public frm_sum_mand_visitor()
        {
            InitializeComponent();
        }
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            // Runs the shared leave hook first. The text is then replaced with main.machdate's
            // result only when main.isdatep accepts it, so an unaccepted entry stays as typed and
            // filldg later rejects it.
            myclass.s.leave(sender);
            try
            {
                //
                //  کنترل فرمت تاريخ با کلاس کنترل تاريخ
                //
                string t = main.machdate(tb_az_date.Text.ToString());
                if (main.isdatep(t))
                    tb_az_date.Text = t;
            }
            catch (Exception ex)
            {
                // The number passed is different in every handler of this form (265 here, 267 for
                // the end date), so logged errors can be traced to their handler.
                main.global_exception(ex, 265);
            }
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            // Same steps as tb_az_date_Leave, applied to the end-date box.
            myclass.s.leave(sender);
            try
            {
                //
                //  کنترل فرمت تاريخ با کلاس کنترل تاريخ
                //
                string t = main.machdate(tb_ta_date.Text.ToString());
                if (main.isdatep(t))
                    tb_ta_date.Text = t;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 267);
            }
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
        /// تابع پر کردن داده درگريد
        /// </summary>
        void filldg()
        {
            try
            {
                // Both dates are checked before any conversion. The first failing box gets focus
                // and no query runs, so the grid keeps whatever it showed before.
                if (!main.isdatep(tb_az_date.Text))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                    this.tb_az_date.Focus();
                    return;
                }
                if (!main.isdatep(tb_ta_date.Text))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
                    this.tb_ta_date.Focus();
                    return;
                }
                // From this form @st is always 3 and @dis always false. st is also written to the
                // exception log as text when the procedure fails.
                int st = 3;
                // Conversion happens only after both isdatep checks have passed.
                // Convert.ToDateTime below still throws if a converted string cannot be parsed,
                // and the general catch then logs it.
                string st_date = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                string en_date = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                bool dis;
                dis = false;
                // A new connection is created on every call and closed in the finally block,
                // whether the query succeeds or fails.
                System.Data.SqlClient.SqlConnection con = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "visitor_notasvie_rep_sp";
                    // SqlCommand.CommandTimeout is measured in seconds.
                    cmd.CommandTimeout = 1500000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@date1", Convert.ToDateTime(st_date));
                    cmd.Parameters.AddWithValue("@date2", Convert.ToDateTime(en_date));
                    cmd.Parameters.AddWithValue("@dis", dis);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                    // Only the first result set is bound. If the procedure returns none, Tables[0]
                    // throws, and the general catch logs it without showing a message.
                    dg_visitor_sum_mand.DataSource = ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    // Database errors are both shown to the user and logged with the procedure
                    // name. Other errors below are only logged.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "visitor_notasvie_rep_sp", ex.Message, st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message, "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 251);
            }
        }
        /// <summary>
        /// رويداد کليک دکمه نمايش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            filldg();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps the Enter key from reaching the text box. Focus
                // moves from the start date to the end date, and from the end date on to the show
                // button.
                e.SuppressKeyPress = true;
                tb_ta_date.Focus();
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btn_show.Focus();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Exports the grid as it currently stands, including any filter the user applied.
            myclass.s.sendToExcell(dg_visitor_sum_mand);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {



                // Both titles stay empty when Get_title returns no rows.
                string adr = "";
                string adr1 = "";
                RptClass rptcl = new RptClass();
                DataTable dt = rptcl.Get_title();
                // Null until filldg has bound a table. In that case the report is still printed,
                // just with no data registered.
                DataTable dt1 = (DataTable)dg_visitor_sum_mand.DataSource;
                // Uses the raw box text, so the caption shows the dates exactly as they were
                // typed.
                string s = " جمع  مانده ویزیتور" + " از" + tb_az_date.Text + " تا " + tb_ta_date.Text;
                if (dt.Rows.Count > 0)
                {
                    adr = Convert.ToString(dt.Rows[0]["title1"]);
                    adr1 = Convert.ToString(dt.Rows[0]["title2"]);


                }

                try
                {


                    // Checks that the layout file exists before StiReport.Load is called, and
                    // stops printing if it does not.
                    if (!objstimal.isReportExists("ReportVisitorsummand.mrt"))
                    {
                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست " + "ReportVisitorsummand.mrt" + " فایل" + "\n" + "!!!!" + "توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    Stimulsoft.Report.StiReport r1 = new Stimulsoft.Report.StiReport();
                    string str = main.getStimulReportsPath() + "ReportVisitorsummand.mrt";

                    r1.Load(str);


                    // Each component is matched by name. Layout components with none of these
                    // three names are left unchanged, and names missing from the layout are simply
                    // not set.
                    foreach (Stimulsoft.Report.Components.StiComponent c1 in r1.GetComponents())
                    {
                        if (c1.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)c1).Text = adr;
                        else if (c1.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)c1).Text = adr1;
                        else if (c1.Name == "txt_sharh")
                            ((Stimulsoft.Report.Components.StiText)c1).Text = s;



                    }

                    if (dt1 != null) r1.RegData(dt1);
                    printer_Option.Set_Stimuls_printer_Option1_landscape(r1);
                    // When shiftstate is 1, it is reset to 0 and the report opens in
                    // frm_PrintDialog, so the flag applies to one print only. Otherwise the report
                    // prints without a dialog, but only when printer_Option.IPC() returns more
                    // than 0. If it does not, nothing is printed and no message appears.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm_printtest = new frm_PrintDialog(r1);
                        myclass.s.showf(frm_printtest);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            r1.PrinterSettings.ShowDialog = false;
                            r1.Print();
                        }

                    }
                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message, "");

                }


            }
            catch (Exception ex)
            {
                main.global_exception(ex, 260);
            }
        }

        private void frm_sum_mand_visitor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // This handler only ever sets the flag. It is cleared only in bt_print_Click's dialog
            // branch.
            if (e.Modifiers == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        private void frm_sum_mand_visitor_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview makes the form receive key events before the focused control does.
                this.KeyPreview = true;
                // Both boxes start with the same value, so the default range is a single day.
                tb_az_date.Text = mainclass.ShamsiDateNow();
                tb_ta_date.Text = mainclass.ShamsiDateNow();
                rpti.userset();
                // Saved grid settings are applied only when the global grid_setting flag is on.
                if (globalvarable.grid_setting == true)
                {
                    dg_visitor_sum_mand.LoadComponentSettings();
                }

                myclass.s.frm_load(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 254);
            }
        }

        private void dg_visitor_sum_mand_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click opens frmgridxsetting for this grid without blocking, so several
                // can be open at once.
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting fr = new frmgridxsetting(dg_visitor_sum_mand);
                    fr.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 257);
            }
        }

    }
}
