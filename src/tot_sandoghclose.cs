/*
 * Loads a read-only grid from the stored procedure tot_sandoghclose_sp for a chosen date and
 * grouping mode, and prints or previews it as a Stimulsoft report. The date box starts at
 * mainclass.ShamsiDateNow() and is checked when focus leaves it. Leaving the grouping combo with
 * an item selected runs select_dg, which fills a DataSet over the shared connection and binds its
 * first table. Printing reads the grid's current rows back, not a fresh query.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Data;
using System.Data.Odbc;
using System.Data.OleDb;

using Janus.Windows.EditControls;
namespace CYVELIN
{
    public partial class tot_sandoghclose : Form
    {
        #region<جابجایی دکمه شیفت همزمان با کلیک روی دکمه چاپ>
        /// <summary>
        /// Set by bt_print_PreviewKeyDown when Shift is held on a key press over the print button,
        /// and cleared by the next print click, which then previews instead of printing; a mouse
        /// click raises no key event and leaves the flag unchanged.
        /// </summary>
        bool shiftState = false;
        #endregion
        #region<describe adapter>

        /// <summary>
        /// Shared by every select_dg call, which opens it and closes it again in its finally block.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        #endregion

        
        private UIGroupBox uiGroupBox1;
        private Label label17;
        private UIComboBox cmb_grouptype;
        private UIButton bt_print;
        private UIButton bt_exit;
        private GridEX dg_tot_sandoghclose;
        private TextBox tb_az_date;
        private Label label4;
        private UIButton btn_help;
        #region new method
        public tot_sandoghclose()
        {
            InitializeComponent();
        }
        #region selecting dg


        private void select_dg()
        {

            int st = 1;
            switch (cmb_grouptype.SelectedIndex)
            {
                case 0:
                    st = 1;
                    break;
                case 1:
                    st = 2;
                    break;
                case 2:
                    st = 3;
                    break;

            }
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd_select = conn.CreateCommand();
                cmd_select.CommandText = "tot_sandoghclose_sp";
                cmd_select.CommandTimeout = 15000000;
                cmd_select.CommandType = CommandType.StoredProcedure;
                cmd_select.Parameters.AddWithValue("@st", st);
                cmd_select.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_az_date.Text)));
                SqlDataAdapter adap = new SqlDataAdapter(cmd_select);
                ds.Clear();
                // Fill adds one table per result set; only Tables[0] is bound below.
                adap.Fill(ds);


            }
            #region<catch sql>
            catch (SqlException m)
            {
                // On a database error the message is shown and the @st value is logged; the return
                // skips the binding, so the grid keeps its earlier rows, while the finally block
                // still closes the connection.
                MessageBox.Show(extention.setlenformsg(m.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tot_sandoghclose_sp", extention.setlenformsg(m.Message), st.ToString());
                return;
            }

            #endregion
            #region<catch general>

            catch (Exception e)
            {

                // Non-SQL errors are logged only, with no message to the user.
                run_sp.set_exception_log(this.Name, "no_sp,select_dg()", extention.setlenformsg(e.Message), "");
            }
            #endregion
            #region<finaly>
            finally
            {
                conn.Close();
            }
            #endregion
            #region<گزینه بندی گرید>
            dg_tot_sandoghclose.DataSource = ds.Tables[0];
            ds.Dispose();
            #endregion

        }


        #endregion




        #region events

        /// <summary>
        /// Saved grid layout loads only when globalvarable.grid_setting is true. KeyPreview lets
        /// the form's KeyDown see Escape first. The combo starts with no selection, so nothing is
        /// queried until the user picks a grouping.
        /// </summary>
        private void frmclose_sandogh_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
                this.dg_tot_sandoghclose.LoadComponentSettings();
            this.KeyPreview = true;
            tb_az_date.Text = mainclass.ShamsiDateNow();
            cmb_grouptype.SelectedIndex = -1;
           
            myclass.s.frm_load(this);
            
           

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Right-click opens a frmgridxsetting window for this grid, shown modeless.
        /// </summary>
        private void dg_close_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting(dg_tot_sandoghclose);
                frmg.Show();
            }
        }

        /// <summary>
        /// Pause clears the grid's sorts.
        /// </summary>
        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_tot_sandoghclose);
        }

        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Escape closes the form from any control, because KeyPreview is set on load.
        /// </summary>
        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape: this.Close();
                break;

            }
        }

        /// <summary>
        /// Handles cmb_grouptype.Leave. With no item selected the grid is cleared instead of
        /// queried; otherwise select_dg reloads it, so every exit from the combo with a selection
        /// reruns the procedure.
        /// </summary>
        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (cmb_grouptype.SelectedIndex == -1)
            {
                dg_tot_sandoghclose.DataSource = null;
                return;
            }

            if (string.IsNullOrEmpty(cmb_grouptype.Text))
            { }
            else
            {
                if (cmb_grouptype.SelectedIndex == -1)
                {
                    dg_tot_sandoghclose.DataSource = null;
                    return;
                }

            }
            select_dg();
        }

        /// <summary>
        /// Titles come from the first row of RptClass.Get_title; with no rows both stay empty.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass rpt = new RptClass();
            DataTable dt = rpt.Get_title();
            string t1 = "", t2 = "";
            if (dt.Rows.Count > 0)
            {
                t1 = dt.Rows[0]["title1"].ToString();
                t2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                #region<prog>
                DataTable dtgrid = main.get_data_with_sort(dg_tot_sandoghclose);
                #region stimul

                // Stops before report.Load when the layout file is missing.
                if (!objstimal.isReportExists("tot_sandoghclose.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست tot_sandoghclose.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "tot_sandoghclose.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                // Text components are matched by name; a name that is absent leaves the report's
                // own text in place.
                foreach (Stimulsoft.Report.Components.StiComponent stc in report.GetComponents())
                {
                    if (stc.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)stc).Text = new Stimulsoft.Report.Components.StiExpression(t1);
                    if (stc.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)stc).Text = new Stimulsoft.Report.Components.StiExpression(t2);
                    if (stc.Name == "txt_dat") ((Stimulsoft.Report.Components.StiText)stc).Text = new Stimulsoft.Report.Components.StiExpression(tb_az_date.Text);
                
                }
                report.RegData(dtgrid);

                printer_Option.Set_Stimuls_printer_Option1_landscape(report);

                // With Shift, preview once and reset the flag. Otherwise print without a dialog,
                // but only when printer_Option.IPC() is positive; zero or less prints nothing.
                if (shiftState == true)
                {
                    shiftState = false;
                    report.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

                #endregion
                #endregion
            }
            #region<catch>
            catch (Exception m)
            {
                // Any failure while loading, filling or printing is shown and logged.
                MessageBox.Show(extention.setlenformsg(m.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(m.Message), "");
            }
            #endregion
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftState = true;
        }

        /// <summary>
        /// Enter is swallowed and focus moves to the grid, which raises the combo's Leave and so
        /// runs the query.
        /// </summary>
        private void cmb_grouptype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_tot_sandoghclose.Focus();
            }
        }

        /// <summary>
        /// Same right-click behavior, wired to the grid's MouseClick.
        /// </summary>
        private void dg_tot_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting(dg_tot_sandoghclose);
                frmg.Show();
            }
        }

        private void dg_tot_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_tot_sandoghclose);
        }

        /// <summary>
        /// Enter acts as Tab, moving on to the grouping combo (TabIndex 1).
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// An empty date warns and pulls focus back; a date rejected by mainclass.chk_date pulls
        /// focus back with the text selected for retyping.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text))
            {
                MessageBox.Show("لطفا تاریخ راوارد کنید  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else
                if (!mainclass.chk_date(tb_az_date))
                {
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                }
        }
        #endregion

        #endregion

        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved before myclass.s.frm_close.
        /// </summary>
        private void tot_sandoghclose_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_grouptype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void dg_tot_sandoghclose_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        private void btn_help_Click(object sender, EventArgs e)
        {

            helpsaba.show(this);
        }

        private void tot_sandoghclose_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
