/*
 * Shows a date's records in two linked grids and prints or exports them. The user types a date,
 * and refresh_list calls the stored procedure close_sandogh_rep_sp with @st 4 to fill the upper
 * grid. Selecting an upper row calls the same procedure with @st 3 and that row's keys to fill the
 * lower grid. Both queries share the conn field, opening it and closing it in a finally block each
 * time. The list print binds the upper grid's rows, in their current sort, to the
 * close_sandogh_rep.mrt Stimulsoft template, and a Shift key press on a print button turns the
 * next list print into a preview.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.UI.Tab;
using Stimulsoft.Report;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmclose_sandogh_report2 : Form
    {
       
        /// <summary>
        /// Upper grid, filled by refresh_list. Its current row drives the lower grid and fish
        /// printing, so its data must carry the columns tnff2, idcast, id_close_sandogh, ashtrak,
        /// id and idpc.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_idcasttmp_close2;
      
        /// <summary>
        /// Lower grid, replaced on every selection change of the upper grid.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_prctmp_close2;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print_fish;
        private Janus.Windows.EditControls.UIButton bt_print_list;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private Label lbl_ta;
        private Label lbl_az;
        private TextBox tb_dat;
        private Label lbl_dat;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;

        /// <summary>
        /// One connection shared by both query methods. Each method opens it and closes it in
        /// finally, so the queries must not overlap: Open on a connection that is already open
        /// throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// A value of 1 makes the next print_list show a preview instead of printing. Shift in
        /// either print button's PreviewKeyDown sets it, and print_list sets it back to 0 only on
        /// the preview path.
        /// </summary>
        int shiftstate = 0;
        public frmclose_sandogh_report2()
        {
            InitializeComponent();
        }
        #region mtdh
        void select_dg()
        {
        }
        #endregion
        #region event
        private void frmclose_sandogh_Load(object sender, EventArgs e)
        {
            rpti.userset();

            // Saved grid layouts are restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                this.dg_idcasttmp_close2.LoadComponentSettings();
                this.dg_prctmp_close2.LoadComponentSettings();
            }

            // With KeyPreview on, frmclose_sandogh_KeyDown sees Escape before the focused control
            // does, so Escape closes the form from anywhere on it.
            KeyPreview = true;
            select_dg();

            myclass.s.frm_load(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Titles come from the first row of Get_title and stay blank when it has no rows. The date
        /// is taken from the text box as typed. get_data_with_sort returns the upper grid's data in
        /// its displayed order, so the report rows keep the user's sort.
        /// </summary>
        void print_list()
        {
            RptClass rclass=new RptClass();
            DataTable dt_title=rclass.Get_title();
            String title1 = "";
            String title2 = "";
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }

            string dat = "";
            string time = "";
            string pc = "";
            string user = "";
            try
            {

                dat = tb_dat.Text;

                DataTable dt = main.get_data_with_sort(dg_idcasttmp_close2);

               // Without the template an error box is shown and printing stops before anything is
               // loaded.
               if (!objstimal.isReportExists("close_sandogh_rep.mrt"))
                {
                    MessageBox.Show(@"در مسیر موجود نیست close_sandogh_rep.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string report_path = main.getStimulReportsPath() + "close_sandogh_rep.mrt";
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();

                report1.Load(report_path);
                // Header text is set by matching component names, so a template that lacks one of
                // these names simply leaves it untouched.
                foreach (Stimulsoft.Report.Components.StiComponent c in report1.GetComponents())
                {
                    if (c.Name == "txt_title1") (c as Stimulsoft.Report.Components.StiText).Text = title1;
                    if (c.Name == "txt_title2") (c as Stimulsoft.Report.Components.StiText).Text = title2;
                    if (c.Name == "txt_dat") (c as Stimulsoft.Report.Components.StiText).Text = dat;
                    if (c.Name == "txt_time") (c as Stimulsoft.Report.Components.StiText).Text = time;
                    if (c.Name == "txt_user") (c as Stimulsoft.Report.Components.StiText).Text = user;
                    if (c.Name == "txt_pc") (c as Stimulsoft.Report.Components.StiText).Text = pc;
                }
                report1.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1_landscape(report1);
                // On the Shift path the report is previewed and the flag is cleared. Otherwise it
                // prints without a printer dialog, but only when printer_Option.IPC() returns more
                // than zero; for any other value nothing is printed.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    report1.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is both shown and logged under this form's name.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }

        }
        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
        }

        private void dg_idcasttmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the sort order the user applied to this grid.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_idcasttmp_close2);
        }

        private void dg_prctmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_prctmp_close2);
        }

        private void dg_close_sandogh_rep_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void dg_idcasttmp_close_SelectionChanged(object sender, EventArgs e)
        {

            if (dg_idcasttmp_close2.RowCount <= 0) return;
             DataSet ds = new DataSet();
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "close_sandogh_rep_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@tnff2", Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["tnff2"].Value));
                cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["idcast"].Value));
                cmd.Parameters.AddWithValue("@idclose_sandogh", Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["id_close_sandogh"].Value));
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds.Clear();
                adp.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                conn.Close();
            }
            // The lower grid is replaced only when the procedure returned a result set; after a
            // SQL error it keeps its previous rows.
            if (ds.Tables.Count > 0)
                dg_prctmp_close2.DataSource = ds.Tables[0];
            ds.Dispose();

        }

        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void dg_idcasttmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting1 = new frmgridxsetting(dg_idcasttmp_close2);
                frmgridxsetting1.Show();
            }
        }

        private void dg_prctmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting1 = new frmgridxsetting(dg_prctmp_close2);
                frmgridxsetting1.Show();
            }
        }

        private void bt_print_list_Click(object sender, EventArgs e)
        {
            print_list();
        }

        /// <summary>
        /// Reads six values from the current upper row and passes them positionally: tnff2 as
        /// tnff1, ashtrak as temp, id as id_uniq_buy and idpc as id_print_cast. Nothing is printed
        /// when the grid is empty.
        /// </summary>
        private void bt_print_fish_Click(object sender, EventArgs e)
        {
            if (dg_idcasttmp_close2.RowCount <= 0) return;
            Int32 id_close_sandogh;
            Int32 tnff1;
            Int32 idcast;
            Int32 temp;
            Int32 id_print_cast;
            Int32 id_uniq_buy;
            id_close_sandogh = Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["id_close_sandogh"].Value);
            tnff1 = Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["tnff2"].Value);
            idcast = Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["idcast"].Value);
            temp =Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["ashtrak"].Value);
            id_uniq_buy = Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["id"].Value);
            id_print_cast = Convert.ToInt32(dg_idcasttmp_close2.GetRow().Cells["idpc"].Value);
            print_fish(idcast, tnff1, id_close_sandogh, temp, id_uniq_buy, id_print_cast);
        }

        private void bt_print_fish_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void bt_print_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void ntb_az_Click(object sender, EventArgs e)
        {

        }

        private void frmclose_sandogh_report_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_prctmp_close_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_dat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter is swallowed so no character or beep reaches the box. Focus then moves to the
        /// grid, which raises tb_dat_Leave and so reloads the list.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_idcasttmp_close2.Focus();
            }
        }

        /// <summary>
        /// machdate normalises the typed text. Only a value that passes isdatep is written back and
        /// starts a reload; otherwise the box keeps the raw text and the grid keeps its rows.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string dat = main.machdate(tb_dat.Text);
            if (main.isdatep(dat))
            {

                tb_dat.Text = dat;
                refresh_list();
            }
        }
        void refresh_list()
        {
            if (!main.isdatep(tb_dat.Text)) return;
            DataSet ds = new DataSet();
            string dat =mainclass.ToSmalMiladiDate(tb_dat.Text);
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "close_sandogh_rep_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@dat", dat);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds.Clear();
                adp.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables.Count > 0)
                dg_idcasttmp_close2.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        #endregion

        /// <summary>
        /// The enter and leave handlers pass the control to the shared myclass.s helpers, which
        /// handle focus for every input box here.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmclose_sandogh_report2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Only the upper grid is sent to Excel; the lower grid has no export here.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell( dg_idcasttmp_close2 );
        }
    }

}
