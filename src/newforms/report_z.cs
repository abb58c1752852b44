/*
 * Shows the totals and two lists for one entered date and can print them as a report. The show
 * button checks the date, then get_data runs the stored procedure report_z_sp. The first result
 * table's first row fills the eight total boxes, and the second and third tables feed the two
 * grids. Printing is enabled only after a successful show. Leaving the date box disables it again,
 * and printing runs the query a second time, so the report always uses the current date text. The
 * shiftstate flag, set in KeyDown, decides whether printing opens a dialog or goes straight to the
 * printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;

namespace CYVELIN.newforms
{
    public partial class report_z : orginal1
    {
        /// <summary>
        /// Set to 1 by any key pressed while Shift is held, and put back to 0 only on the dialog
        /// path of printing.
        /// </summary>
        int shiftstate = 0;
        public report_z()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A rejected date also disables printing, so a report is never printed for a date that
            // failed this check.
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                tb_dat.Focus();
                bt_print.Enabled = false;
                return;
            }

            DataSet gg = new DataSet();
            gg = get_data();

            // Reads the columns of the first row of the first result table by name, so the
            // procedure's first result set must have these column names and at least one row.
            tb_sum_forosh.Text = gg.Tables[0].Rows[0]["sum_forosh"].ToString();
            tb_sum_no_naghd.Text = gg.Tables[0].Rows[0]["sum_no_naghd"].ToString();
            tb_mar.Text = gg.Tables[0].Rows[0]["mar"].ToString();
            tb_tot_forosh.Text = gg.Tables[0].Rows[0]["tot_forosh"].ToString();
            tb_sum_takh.Text = gg.Tables[0].Rows[0]["sum_takh"].ToString();
            tb_daryaft.Text = gg.Tables[0].Rows[0]["daryaft"].ToString();
            tb_naghdi.Text = gg.Tables[0].Rows[0]["naghdi"].ToString();
            tb_tot_sandogh.Text = gg.Tables[0].Rows[0]["tot_sandogh"].ToString();
            // The second result set feeds the upper grid and the third feeds the lower one, so the
            // order of the procedure's result sets matters.
            dg_daryaft_nesya.DataSource = gg.Tables[1];
            dg_forosh_nasay.DataSource = gg.Tables[2];
            bt_print.Enabled = true;
        }

        private DataSet get_data()
        {
            string dat=tb_dat.Text;
            // The date goes through mainclass.ToSmalMiladiDate first, and the converted string is
            // what is sent as @dat.
            string miladiDateFromShamsiDate = mainclass.ToSmalMiladiDate(dat);

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so this lets the procedure run a long time before the
            // call fails.
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "report_z_sp";

            DataSet ds = new DataSet();
            try
            {
                cmd.Parameters.AddWithValue("@dat", miladiDateFromShamsiDate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens the closed connection for the query itself. Each result set the
                // procedure returns becomes one table in ds, in order.
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // Errors are only shown in a message box, and the DataSet is still returned with
                // whatever Fill managed to load.
                MessageBox.Show(ex.Message);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();

            }

            return ds;
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            // The text is rewritten by main.machdate when focus leaves. Print is disabled because
            // the totals on screen may no longer match the date.
            tb_dat.Text = main.machdate(tb_dat.Text);
            bt_print.Enabled = false;
        }

        private void tpl_main_Paint(object sender, PaintEventArgs e)
        {

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();


                RptClass objrpt = new RptClass();
                DataTable dt = objrpt.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }

                // The template is looked for by its file name, and the full path is built from
                // main.getStimulReportsPath just below.
                if (!(objstimal.isReportExists("report_z.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست report_z.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري آکمه",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string path = main.getStimulReportsPath() + "report_z.mrt";
                stiReport1.Load(path);


                // Components are matched by their names in the template, so renaming txt_title1,
                // txt_title2 or txt_azdate in the .mrt file means they are no longer filled.
                foreach (Stimulsoft.Report.StiBase a in stiReport1.GetComponents())
                {
                    if (a.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)a).Text = title1;
                    if (a.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)a).Text = title2;
                    if (a.Name == "txt_azdate")
                        ((Stimulsoft.Report.Components.StiText)a).Text = tb_dat.Text;
                    
                   
                }

           
                DataSet st = new DataSet();

                // The data is fetched again for the date text rather than reused from the screen.
                st = get_data();


                stiReport1.RegData(st);
                printer_Option.Set_Stimuls_printer_Option1(stiReport1);
                // For example, the user holds Shift so KeyDown sets 1, then clicks print: the
                // dialog form opens and the flag is reset. A later click without Shift prints
                // directly.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(stiReport1);
                    s.showf(frm);
                    return;
                }

                // Direct printing happens only when printer_Option.IPC returns more than zero.
                // Otherwise nothing is printed.
                if (printer_Option.IPC() > 0)
                {
                    stiReport1.PrinterSettings.ShowDialog = false;
                    stiReport1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آکمه",
             MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The failure is also logged under this form's Name.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        private void report_z_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }

        private void report_z_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown see Shift even when a child control has focus.
            this.KeyPreview = true;
            s.frm_load(this);
            // Saved grid layouts are loaded only when globalvarable.grid_setting is set.
            if (globalvarable.grid_setting)
            {
                dg_daryaft_nesya.LoadComponentSettings();
                dg_forosh_nasay.LoadComponentSettings();
            }
        }

        private void dg_daryaft_nesya_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid. Each right click creates a new,
            // separate window.
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frm = new CYVELIN.frmgridxsetting(dg_daryaft_nesya);
                frm.Show();
            }
        }

        private void dg_forosh_nasay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frm = new CYVELIN.frmgridxsetting(dg_forosh_nasay);
                frm.Show();
            }
        }
    }
}
