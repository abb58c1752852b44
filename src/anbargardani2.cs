/*
 * Lists rows returned by the stored procedure pda_sp in a grid and lets the user delete a row,
 * post the set, and print it. Each database helper opens its own connection, calls pda_sp with a
 * different @st code, and shows any exception in a message box instead of throwing, so callers
 * keep running after a failure. Posting runs in order: two run_sp checks, a server check in
 * chk_data, then sabt, then a reload. Printing feeds the grid's current DataTable into a
 * Stimulsoft report, and the shiftstate field decides between preview and direct print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;


namespace CYVELIN
{
    public partial class anbargardani2 : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 by a Shift key press in anbargardani2_KeyDown and cleared only when the print
        /// handler uses it, so a Shift press at any time before the next print turns that print
        /// into a preview.
        /// </summary>
        int shiftstate = 0;
        public anbargardani2()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void refresh_dg()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {

                cm.Connection = cn;
                cn.Open();
                cm.CommandText = "pda_sp";
                cm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 1500000 lets the call run about 17 days before
                // the client stops waiting.
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 19);                             

                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);
                // Tables[0] throws if the procedure returns no result set, which the general catch
                // below shows as a message.
                dg_anbarg_online.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            finally
            {
                cn.Close();
            }
        }

        private void sabt()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            
            try
            {
                cm.Connection = cn;
                cn.Open();
                cm.CommandText = "pda_sp";
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 22);
              

                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);
                dg_anbarg_online.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            finally
            {
                cn.Close();
            }
        }

        private bool chk_data()
        {
            bool ok = true;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            int err = 0;
            try
            {
                cm.Connection = cn;
                cn.Open();
                cm.CommandText = "pda_sp";
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 21);
                cm.Parameters.AddWithValue("@err", 0);
                // Direction must be Output before ExecuteNonQuery for the server's value to be
                // copied back into the parameter.
                cm.Parameters["@err"].Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();
                // The value is converted through its text; text that is not an integer makes
                // Convert.ToInt32 throw, which reaches the general catch with ok still true.
                err = Convert.ToInt32(cm.Parameters["@err"].Value.ToString());
                if (err == 1)
                {
                    MessageBox.Show("موجودی برخی از کالاها پس از ثبت تغییر کرده است", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ok = false;
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            finally
            {
                cn.Close();
            }
            return ok;
        }


        private void del_kala(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();

            try
            {
                cm.Connection = cn;
                cn.Open();
                cm.CommandText = "pda_sp";
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 20);
                cm.Parameters.AddWithValue("@id", id);

                cm.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            finally
            {
                cn.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Row below 0 means the grid has no current record, so nothing is deleted.
            if (dg_anbarg_online.Row < 0)
                return;

            // The id and kala_nam columns must be present in the result of @st 19 for these reads
            // to work.
            int id = Convert.ToInt32(dg_anbarg_online.GetValue("id").ToString());

            string msg = dg_anbarg_online.GetValue("kala_nam").ToString();

            msg = "آیا از حذف  " + msg + "  مطمئن هستید";

            if (MessageBox.Show(msg, "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;

            del_kala(id);

            // The index is kept to restore position after reload. Example: with 5 rows and the
            // last (index 4) deleted, the reload has 4 rows, 4 < 5 so r1 becomes 3; deleting the
            // only row gives r1 of -1 and no row is set.
            int r1 = dg_anbarg_online.Row;

            refresh_dg();
            if (dg_anbarg_online.RowCount < r1 + 1)
                r1 = r1 - 1;
            if (r1 >= 0)
                dg_anbarg_online.Row = r1;


        }

        /// <summary>
        /// The two run_sp checks stop with an error message before any database change; if chk_data
        /// fails the grid is reloaded so the user sees current data.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_sarfasl_anbargardani())
            {
                MessageBox.Show("عملیات ثبت امکان پذیر نیست , سرفصل  تفضیلی مربوط به انبارگردانی تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A result of 0 from cod_taf_auto(2) stops posting with an error message.
            if (run_sp.cod_taf_auto(2) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (!chk_data())
            {
                refresh_dg();
                return;
            }
          

            sabt();
            refresh_dg();

        }

        private void anbargardani2_Load(object sender, EventArgs e)
        {
            // The grid is filled before frm_load applies its setup to the form.
            refresh_dg();
            myclass.s.frm_load(this);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            RptClass report = new RptClass();
            DataTable dtTitle = report.Get_title();
            string dateFooter = "";
            string title = "";
            string address = "";

            dateFooter = mainclass.ShamsiDateNow();
            // Header text comes from the first row of Get_title's table; with no rows, title and
            // address stay empty.
            if (dtTitle.Rows.Count > 0)
            {
                title = dtTitle.Rows[0]["title1"].ToString();
                address = dtTitle.Rows[0]["title2"].ToString();
            }

            DataTable dtPrint = new DataTable();
            // The cast relies on refresh_dg having bound a DataTable; if no load succeeded,
            // DataSource is null and RegData receives null.
            dtPrint = (DataTable)dg_anbarg_online.DataSource;

            try
            {
                string path = rpti.Getpath();
                string report_path = path + @"\stiReports\list_anbag_online.mrt";

                Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                sti.Load(report_path);
                sti.RegData(dtPrint);

                // Only the four named text components are filled; all others keep what the report
                // file defines.
                foreach (Stimulsoft.Report.Components.StiComponent c in sti.GetComponents())
                {
                    if (c.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)c).Text = dateFooter;
                    else if (c.Name == "txt_time")
                    {
                        // TimeOfDay.ToString gives hours, minutes and seconds followed by
                        // fractional seconds, so the first 8 characters keep 14:05:09 from
                        // 14:05:09.1234567.
                        string timeOfDay = System.DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                        ((Stimulsoft.Report.Components.StiText)c).Text = timeOfDay;
                    }
                    else if (c.Name == "txt_title")
                        ((Stimulsoft.Report.Components.StiText)c).Text = title;
                    else if (c.Name == "txt_address")
                        ((Stimulsoft.Report.Components.StiText)c).Text = address;
                }


                printer_Option.Set_Stimuls_printer_Option1(sti);
                // After a Shift press the report is previewed and the flag cleared; otherwise it
                // prints without a dialog only when IPC returns above 0, and does nothing else.
                if (this.shiftstate == 1)
                {
                    this.shiftstate = 0;
                    sti.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        sti.PrinterSettings.ShowDialog = false;
                        sti.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The failure is also logged with the form name and a handler label.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message, "");
            }
        }

        private void anbargardani2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                this.shiftstate = 1;
            }
          
            // Escape closes the form the same way as the exit button.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
