/*
 * Shows summed item totals in a grid and prints them through a Stimulsoft template. refresh_list
 * runs the report_sum_prc stored procedure with a mode taken from the two radio buttons and binds
 * the first result table; it runs on load and whenever the selection changes. The print button
 * fills the title and date text boxes in the template and registers the grid's bound table. It
 * then prints the report or, if Shift was pressed beforehand, shows a preview. Form settings are
 * saved while the form is closing, and the shared close routine runs after it has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using Stimulsoft.Base;
using Stimulsoft.Base.Localization;
using Stimulsoft.Base.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Export;
namespace CYVELIN
{
    public partial class report_sum_numb : Form
    {
        /// <summary>
        /// Set by the KeyDown handler when Shift is pressed and cleared by button2_Click after one
        /// preview, so a single Shift press turns only the next print into a preview.
        /// </summary>
        bool shiftState = false;
        public report_sum_numb()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void refresh_list()
        {

            int st = 0;
            int iduser = 0;
            // Mode 1 when rb_all is checked, otherwise 2 (rb_user). @iduser is always sent as 0.
            if (rb_all.Checked)
                st = 1;
            else
                st = 2;
            iduser = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_sum_prc";
                cmd.CommandTimeout = 15000;
                cmd.Connection = cn;
                cn.Open();
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@iduser", iduser);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_fishlist.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "cyvelin");
            }
            finally
            {
                // Runs on success and on both caught exception paths, so the connection is closed
                // every time. After a failure the grid keeps its previous data source.
                cn.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired only to rb_all, but both radios share groupBox1, so checking either one flips
        /// rb_all and triggers a single reload.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void report_sum_numb_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            refresh_list();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DataTable dtitle = mainclass.Get_title();
            string title1 = "";
            string title2 = "";
            // With no title row, both titles stay empty strings instead of raising an error.
            if (dtitle.Rows.Count > 0)
            {
                title1 = dtitle.Rows[0]["title1"].ToString();
                title2 = dtitle.Rows[0]["title2"].ToString();
            }
            try
            {
                DataTable dt = (DataTable)dg_fishlist.DataSource;
                if (!objstimal.isReportExists("report_sum_prc.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست report_sum_prc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                string path = rpti.Getpath();
                string pathh = path + "\\stireports\\report_sum_prc2.mrt";
                StiReport report = new StiReport();
                report.Load(pathh);
                // Only components named txt_title1, txt_title2 and txt_dat are changed. Each of
                // them must be a StiText for the cast to succeed, and any cast or load error lands
                // in the catch below.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;
                    if (c.Name == "txt_dat") ((StiText)c).Text = mainclass.ShamsiDateNow();
                }
                report.RegData(dt);
                // Example: press Shift, then click print. The preview opens and the flag resets,
                // so the next click prints directly.
                if (shiftState)
                {
                    shiftState = false;
                    report.Show();
                }
                else
                {
                    report.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),"نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private void report_sum_numb_KeyDown(object sender, KeyEventArgs e)
        {
            // No KeyUp handler clears the flag, so it stays set after Shift is released until the
            // next print uses it.
            if(e.KeyCode==Keys.ShiftKey)
            {
                shiftState = true;
            }
        }

        private void report_sum_numb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void report_sum_numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

      
    }
    }
