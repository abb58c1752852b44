/*
 * A form that lists item totals from the stored procedure report_sum_prc, in one of two modes
 * chosen by radio buttons, and prints them through a Stimulsoft report. Load registers the form
 * with myclass.s and fills the grid, and switching the mode runs the query again. The print button
 * binds the grid's DataTable to a report template and fills in the titles and the current Shamsi
 * date. It either previews or prints, depending on shiftState. Closing the form saves its settings
 * and then unregisters it.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class report_sum_numb : Form
    {
        /// <summary>
        /// Set by pressing Shift, which the form sees from any control because KeyPreview is on. It
        /// is cleared only when a preview is shown, so one press turns only the next print into a
        /// preview.
        /// </summary>
        bool shiftState;
        public report_sum_numb()
        {
            InitializeComponent();
        }

        private void refresh_list()
        {
            // st is 1 when rb_all is checked and 2 otherwise, and iduser is 0 in both cases.
            int st = 0;
            int iduser = 0;
            if (rb_all.Checked) { st = 1; }
            else { st = 2; }
            iduser = 0;

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.CommandText = "report_sum_prc";
                cm.CommandTimeout = 15000;
                cm.Connection = cn;
                cn.Open();
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@iduser", iduser);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                da.Fill(ds);
                // button2_Click casts DataSource back to DataTable, so this binding must stay a
                // DataTable.
                dg_fishlist.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "cyvelin");
            }
            finally
            {
                // The connection is closed here after success and after either caught exception.
                cn.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only rb_all raises this event. Both buttons sit in groupBox1, so checking rb_user
        /// unchecks rb_all, which raises it too, and each switch runs the query again.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void report_sum_numb_Load(object sender, EventArgs e)
        {
            // The form is registered before the first query, and report_sum_numb_FormClosed pairs
            // this with frm_close.
            myclass.s.frm_load(this);
            refresh_list();
        }

        private void button2_Click(object sender, EventArgs e)
        {
           
            System.Data.DataTable dt1 = mainclass.Get_title();
            string title1 = "";
            string title2 = "";
            // When Get_title returns no rows, both titles stay empty strings.
            if (dt1.Rows.Count > 0)
            {
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();
            }
            try
            {
                System.Data.DataTable dt = (System.Data.DataTable)dg_fishlist.DataSource;
                #region report stimol
                if (!objstimal.isReportExists("report_sum_prc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_sum_prc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    string path = rpti.Getpath();
                    string filePath = path + "\\stireports\\report_sum_prc2.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(filePath);
                    // Only components with these three names are changed. Each one is cast to
                    // StiSimpleText, so a component with the same name but another type throws and
                    // ends in the catch below.
                    foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                    {


                        if (comp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)comp).Text = title1;
                        if (comp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)comp).Text = title2;
                        if (comp.Name == "txt_dat") ((Stimulsoft.Report.Components.StiSimpleText)comp).Text = mainclass.ShamsiDateNow();



                    }

                    report.RegData(dt);
                    // After a Shift press, the report is previewed once and the flag is reset.
                    // Otherwise it is sent straight to the printer.
                    if (shiftState)
                    {
                        shiftState = false;
                        report.Show();
                    }
                    else { report.Print(); }




                }
                #endregion report stimol
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry is labelled "no_sp" because this path calls no stored procedure.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void report_sum_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                // Only the key-down sets this, so releasing Shift does not clear it.
                shiftState = true;
            }
        }

        private void report_sum_numb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void report_sum_numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved here in FormClosing, before FormClosed unregisters the form.
            myclass.s.save_form_setting(this);
        }
    }
}
