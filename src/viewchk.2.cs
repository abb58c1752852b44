/*
 * Shows a grid of rows returned by the stored procedure viewchk_sp, filtered by a numeric selector
 * and by the text of tb_17 on the a1 object passed to the constructor. The grid loads with
 * selector 1 when the form is first shown, and each list button reloads it with its own selector.
 * Print sends the grid's current rows, in their current sort, into the Stimulsoft report
 * viewchkReport.mrt, with title lines taken from RptClass. The shiftState flag, set by the form's
 * KeyDown, decides whether printing opens a dialog or goes straight to the printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Janus.Windows.GridEX;
using Kiccc.Ing.PcPos;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;



namespace CYVELIN
{
    public partial class viewchk : orginal1
    {
        /// <summary>
        /// Kept for the form's lifetime; fill_dg reads a.tb_17.Text on every reload, so each query
        /// uses that box's text at click time, not its text when the form opened.
        /// </summary>
        private a1 a;


        public viewchk(a1 bb)
        {
            InitializeComponent();
            // Must be set before Shown fires, because fill_dg dereferences it on the first load.
            a = bb;
        }

        private void viewchk_Shown(object sender, EventArgs e)
        {
            fill_dg(1);

        }
        /// <summary>
        /// Replaces the grid's DataSource with the first result table of viewchk_sp for selector
        /// st. A SqlException shows a message box and is logged with st, so selector 3 logs "3".
        /// Any other exception is only logged, and the grid keeps its previous rows.
        /// </summary>
        private void fill_dg(int st)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "viewchk_sp";
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before
                // the call fails with a SqlException.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", a.tb_17.Text);
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                dg_chk_viewchk.DataSource = ds.Tables[0];


                ds.Dispose();
                cmd.Dispose();
                conn.Close();
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "äÑã ÇÝÒÇÑ ÍÓÇÈÏÇÑí ÕÈÇ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewchk_sp", extention.setlenformsg(sqle.Message), st.ToString());
            }
            catch (Exception excp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", extention.setlenformsg(excp.Message), "");
            }
        }

        private void bt_exit_viewchk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_allchk_viewchk_Click(object sender, EventArgs e)
        {
            // Passes selector 2. The other list buttons pass 1, 4, 3 and 5. Because Shown also
            // passes 1, btn_chk_dar redisplays the initial list.
            fill_dg(2);
        }

        private void bt_exit_viewchk_Enter(object sender, EventArgs e)
        {
        }

        private void bt_exit_viewchk_Leave(object sender, EventArgs e)
        {
        }

        private void bt_allchk_viewchk_Enter(object sender, EventArgs e)
        {
        }

        private void bt_allchk_viewchk_Leave(object sender, EventArgs e)
        {
        }

        private void viewchk_Load(object sender, EventArgs e)
        {
            // Load hands the form to myclass.s.frm_load, Leave to frm_close, and FormClosing to
            // save_form_setting.
            myclass.s.frm_load(this);
        }

        private void viewchk_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void btn_chk_dar_Click(object sender, EventArgs e)
        {
            fill_dg(1);
        }

        private void btn_all_chkp_Click(object sender, EventArgs e)
        {
            fill_dg(4);
        }

        private void btn_chk_p_Click(object sender, EventArgs e)
        {
            fill_dg(3);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Both titles stay empty when Get_title returns no rows, so the report prints blank
            // title lines.
            string title1 = "";
            string title2 = "";
            RptClass rpt = new RptClass();
            DataTable dt_title = rpt.Get_title();
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }
            try
            {
                // Stops before any report object is created, so nothing is printed when the
                // template is absent.
                if (!objstimal.isReportExists("viewchkReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست viewchkReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                StiReport myreport = new StiReport();
                string path = main.getStimulReportsPath() + "viewchkReport.mrt";
                myreport.Load(path);
                // Only components named txt_title1 and txt_title2 are changed, and the cast
                // assumes both are StiText.
                foreach (StiComponent comp in myreport.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((StiText)comp).Text = title1;
                    else if (comp.Name == "txt_title2")
                        ((StiText)comp).Text = title2;
                }
                // Data is registered only when the grid has a DataTable source. get_data_with_sort
                // takes the rows in the grid's current order.
                if ((DataTable)dg_chk_viewchk.DataSource != null)
                    myreport.RegData(main.get_data_with_sort(dg_chk_viewchk));
                printer_Option.Set_Stimuls_printer_Option1(myreport);
                // shiftState is cleared here before the dialog opens, so one Shift press affects
                // only the next print. Without Shift, the report prints only when IPC() returns
                // more than 0; otherwise nothing happens.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog frm = new frm_PrintDialog(myreport);
                    myclass.s.showf(frm);
                }
                else if (printer_Option.IPC() > 0)
                {
                    myreport.PrinterSettings.ShowDialog = false;
                    myreport.Print();
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(extention.setlenformsg(excp.Message), "äÑã ÇÝÒÇÑ ÍÓÇÈÏÇÑí ÕÈÇ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", extention.setlenformsg(excp.Message), "");
            }
        }

        private void viewchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // The flag is never cleared on key release, so a Shift press at any point before Print
            // still selects the dialog path.
            if (e.Shift)
                shiftState = true;
        }

        private void dg_chk_viewchk_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts, which also resets the row order that btn_print_Click
            // passes to the report.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_chk_viewchk);
        }

        private void btn_chk_forosh_Click(object sender, EventArgs e)
        {
            fill_dg(5);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_chk_viewchk);
        }

        private void viewchk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void viewchk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
