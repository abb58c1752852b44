/*
 * Lets the user pick a date range and a ranking type, runs the ranking_cast_sp stored procedure
 * and shows its rows in the grid, with print, Excel export and grid-settings actions. On load,
 * both visible date boxes get mainclass.ShamsiDateNow, the hidden boxes t1 and t2 get those values
 * passed through mainclass.ToSmalMiladiDate, and the combo box is filled from
 * ranking_type_cast_sp. filldg reads its dates from t1 and t2, not from the visible boxes, so
 * those hidden boxes must be refreshed first; uiButton1_Click does that after checking both dates,
 * while leaving the combo box calls filldg with whatever t1 and t2 last held.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Commander;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class frmRanking_cast : Form
    {
        /// <summary>
        /// Set to 1 by frmRanking_prc_KeyDown whenever Shift is held during a key press on the
        /// form, and read and reset to 0 only by bt_print_Click, which then opens the print dialog
        /// instead of printing straight away. Nothing else clears it, so a Shift press made long
        /// before printing still counts.
        /// </summary>
        int shiftstate = 0;

        public frmRanking_cast()
        {
            InitializeComponent();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Writes the main.machdate result back into the box, but t1 is not touched here, so a
        /// changed start date reaches the query only after uiButton1_Click converts it into t1.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string s = main.machdate(tb_az_date.Text);
            tb_az_date.Text = s;
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// As with the start date, t2 keeps its old value until uiButton1_Click runs.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string s = main.machdate(tb_ta_date.Text);
            tb_ta_date.Text = s;
        }

        private void cmb_ranking_type_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// With no type selected this warns and puts focus back on the combo box; otherwise it
        /// reloads the grid at once, so choosing a type and tabbing away refreshes the result using
        /// the dates already held in t1 and t2.
        /// </summary>
        private void cmb_ranking_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (cmb_ranking_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع رتبه بندی را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_ranking_type.Focus();
                return;
            }
            if (!string.IsNullOrEmpty(cmb_ranking_type.Text.Trim()))
            {
                if (cmb_ranking_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع رتبه بندی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ranking_type.Focus();
                    return;
                }
            }
            filldg();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns without any message when either visible date box is blank or no type is chosen.
        /// The date parameters come from t1 and t2; if a failed check in uiButton1_Click has
        /// emptied one of them, Convert.ToDateTime throws a FormatException, which falls to the
        /// general catch and is only logged.
        /// </summary>
        private void filldg()
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()) || string.IsNullOrEmpty(tb_ta_date.Text.Trim()) || cmb_ranking_type.SelectedIndex == -1)
                return;
            SqlConnection cn =  new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "ranking_cast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // SelectedValue is the stutsp column bound in select_cbrank_type.
                cmd.Parameters.AddWithValue("@st", Convert.ToInt32(cmb_ranking_type.SelectedValue));
                cmd.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                cmd.Parameters.AddWithValue("@date2", Convert.ToDateTime(t2.Text));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // Only the first result table is shown; if any step above throws, the grid keeps
                // its previous data source.
                dg_ranking_cast.DataSource = ds.Tables[0];
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are both shown and logged, with the chosen type value as the last log
                // argument; other exceptions are only logged.
                run_sp.set_exception_log(this.Name, "ranking_cast_sp", ee.Message.setlenformsg(), Convert.ToInt32(cmb_ranking_type.SelectedValue).ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on every path, so the connection is closed whether the fill succeeded or
                // not.
                cn.Close();
            }
        }
        private void select_cbrank_type()
        {
            int st = 1;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "ranking_type_cast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ranking_type_cast_sp", ee.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_cbrank_type()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // Rows show the nam column and yield stutsp as the value; SelectedIndex is reset to -1
            // so no type is preselected, and filldg does nothing until the user picks one.
            cmb_ranking_type.DataSource = ds.Tables[0];
            cmb_ranking_type.DisplayMember = "nam";
            cmb_ranking_type.ValueMember = "stutsp";
            cmb_ranking_type.SelectedIndex = -1;
        }
        /// <summary>
        /// Order matters: the hidden t1 and t2 are filled from today's date before the combo box is
        /// bound, so the first filldg triggered by choosing a type already has dates it can parse.
        /// </summary>
        private void frmRanking_prc_Load(object sender, EventArgs e)
        {
           rpti.userset();
           if (globalvarable.grid_setting) { dg_ranking_cast.LoadComponentSettings(); }
            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            select_cbrank_type();
            myclass.s.frm_load(this);

            KeyPreview = true;
        }

        private void frmRanking_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Escape closes the form and Enter is turned into Tab so Enter steps through the fields;
        /// SuppressKeyPress keeps the original Enter from reaching the focused control. KeyPreview
        /// lets this see keys from every child control.
        /// </summary>
        private void frmRanking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }

            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window.
        /// </summary>
        private void dg_ranking_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fr = new frmgridxsetting(dg_ranking_cast);
                fr.Show();
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                StiReport report = new StiReport();
                RptClass r = new RptClass();
                // The first row of Get_title supplies both report titles; with no rows they stay
                // empty strings.
                DataTable dt = r.Get_title();
                string Coname = "";
                string Conameet = "";
                if (dt.Rows.Count > 0)
                {
                    Coname = dt.Rows[0]["title1"].ToString();
                    Conameet = dt.Rows[0]["title2"].ToString();
                }
                string txtazdate = tb_az_date.Text;
                string txtadate = tb_ta_date.Text;
                string txt_ranktype = cmb_ranking_type.Text;
                // The template's existence is checked first so a missing file ends printing with a
                // message instead of an exception from report.Load.
                if (!objstimal.isReportExists("RankingReport_cast.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RankingReport_cast.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "RankingReport_cast.mrt";
                report.Load(path);
                // Each template component whose name matches one of the five text fields gets the
                // titles, the two dates as typed and the displayed type name.
                foreach (StiComponent c in report.GetComponents())
                {

                    if (c.Name == "txt_title1")
                        ((StiText)c).Text = Coname;
                    if (c.Name == "txt_title2")
                        ((StiText)c).Text = Conameet;
                    if (c.Name == "txt_azdate")
                        ((StiText)c).Text = txtazdate;
                    if (c.Name == "txt_tadate")
                        ((StiText)c).Text = txtadate;
                    if (c.Name == "txt_ranktype")
                        ((StiText)c).Text = txt_ranktype;
                }
                // The report data comes from main.get_data_with_sort applied to the grid.
                DataTable ds1 = main.get_data_with_sort(dg_ranking_cast);
                report.RegData(ds1);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // A Shift press since the last print opens frm_PrintDialog and clears the flag;
                // otherwise the report goes straight to the printer without a dialog, and only
                // when printer_Option.IPC() returns more than zero, else nothing is printed.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog DIALOG = new frm_PrintDialog(report);
                    myclass.s.showf(DIALOG);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg());
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Pause on the grid passes it to remove_gridex_sorts.
        /// </summary>
        private void dg_ranking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_ranking_cast);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_ranking_cast);
        }

        /// <summary>
        /// Form settings are saved here on closing, before FormClosed calls frm_close.
        /// </summary>
        private void frmRanking_cast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ranking_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Checks the start date, then the end date. Each failure shows a message, moves focus to
        /// the faulty box, empties the matching hidden box and stops. Each valid date is stored
        /// converted in its hidden box and written back into the visible box in its main.machdate
        /// form. filldg runs only when both dates pass.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                t1.Text = "";
                return;
            }
            else
            {
                string sds = main.machdate(tb_az_date.Text);
                if (!main.isdatep(sds))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    t1.Text = "";
                    return;
                }
                else
                {
                    t1.Text = mainclass.ToSmalMiladiDate(sds);
                    tb_az_date.Text = sds;
                }

                if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاریخ انتها را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    t2.Text = "";
                    return;
                }
                else
                {
                    sds = main.machdate(tb_ta_date.Text);
                    if (!main.isdatep(sds))
                    {
                        MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_ta_date.Focus();
                        tb_ta_date.SelectAll();
                        t2.Text = "";
                        return;
                    }
                    else
                    {
                        t2.Text = mainclass.ToSmalMiladiDate(sds);
                        tb_ta_date.Text = sds;
                    }
                    filldg();
                }
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void frmRanking_cast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
