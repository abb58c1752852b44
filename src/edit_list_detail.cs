/*
 * Lists, filters, marks and then posts or deletes rows held by the stored procedure
 * send_detail_sp, choosing the procedure's action by the @st number kept in the st field. Every
 * database call except the combo fills goes through the shared conn field, which each method opens
 * and closes itself, so only one call may use it at a time. filters (mode 1) fills the detail
 * grid, the total box and the summary grid. Marking a row, by Enter or a cell change, runs
 * changvalue (mode 6) and then summab (mode 7) to refresh the total and summary. uiButton1 posts
 * the list with mode 3 and then calls mode 2; uiButton2 calls mode 2 by itself.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class edit_list_detail : orginal1
    {
        private Janus.Windows.GridEX.GridEX dg_edit_ld;
        private Label ntb_mand;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private NumericEditBox ntb_mande;
        /// <summary>
        /// Set to 1 by a Shift key press on bt_print; the next print then opens a preview instead
        /// of printing and resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private ComboBox cmb_month;
        /// <summary>
        /// Text typed into the detail grid, built up one key at a time by dg_edit_ld_KeyPress and
        /// sent by filters; cleared by the Left arrow.
        /// </summary>
        private string sstr = "";
        /// <summary>
        /// Filled by every filters call and checked by bt_print_Click, which prints only once it
        /// holds at least one table.
        /// </summary>
        private DataSet dsr = new DataSet();
        private Label label1;
        private ComboBox cmb_sandogh;
        private Label label2;
        private Janus.Windows.GridEX.GridEX grid_send_excel;
        private Label label3;
        private Label label4;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Label label5;
        private TextBox tb_dattmp;
        /// <summary>
        /// Mark state of the current row as 0 or 1: loaded from its sel cell when the selection
        /// changes, then flipped by changvalue before being sent.
        /// </summary>
        private decimal status = 0;
        /// <summary>
        /// Action number for send_detail_sp; each method sets it just before building its command.
        /// </summary>
        private int st = 0;
        /// <summary>
        /// Shared by all procedure calls in this form; a method that finds it already open would
        /// fail in Open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public edit_list_detail()
        {
            InitializeComponent();

        }
        private void filters()
        {
            // Mode 1 with the typed text; sstr "12" is sent as "%12%", and an empty sstr as "%%".
            st = 1;
            string sstr1 = "%" + sstr + "%";
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // The same result is filled into ds for display and into dsr for printing.
                da.Fill(ds);
                da.Fill(dsr);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");
            }
            finally
            {
                conn.Close();
            }
            // An empty ds means the call failed, so the grids keep whatever they showed before.
            if (ds.Tables.Count > 0)
            {
                // Mode 1 returns three tables: detail rows, a one-cell total, and the summary
                // list.
                dg_edit_ld.DataSource = ds.Tables[0];
                ntb_mande.Text = ds.Tables[1].Rows[0][0].ToString();
                grid_send_excel.DataSource = ds.Tables[2];
            }
        }
        private void summab()
        {
            // Mode 7 returns only the total and the summary, so the detail grid and the user's
            // place in it are left as they are.
            st = 7;
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables.Count > 0)
            {
                // Here the total is table 0 and the summary table 1, one position earlier than in
                // filters.
                ntb_mande.Text = ds.Tables[0].Rows[0][0].ToString();
                grid_send_excel.DataSource = ds.Tables[1];
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void totcast_Shown(object sender, EventArgs e)
        {
            // On denial the form closes before the combos are filled.
            if (!mainclass.cup(57))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                // Load has already run filters once; this fills both combos, reloads the rows and
                // resets status.
                rpti.setreport();
                fill_cmbmonth();
                sandogh_select();
                filters();
                status = 0;
            }
        }
        private void totcast_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes the form; Return is turned into Tab to move focus to the next
                // control.
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            // dsr has tables only after a filters call has succeeded.
            if (dsr.Tables.Count > 0)
            {
                RptClass rpcalss = new RptClass();
                DataTable title1 = rpcalss.Get_title();
                string all, title1text = "", title2text = "";
                all = ntb_mande.Text;
                // Titles stay empty when Get_title returns no rows.
                if ((title1).Rows.Count > 0)
                {
                    title1text = title1.Rows[0]["title1"].ToString();
                    title2text = title1.Rows[0]["title2"].ToString();
                }
                try
                {
                    // The report file is checked before loading so that a missing file stops
                    // printing with a message instead of an exception.
                    if (!objstimal.isReportExists("send_detail.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست send_detail.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        string pathreport_name = main.getStimulReportsPath() + "send_detail.mrt";
                        Stimulsoft.Report.StiReport rp = new Stimulsoft.Report.StiReport();
                        rp.Load(pathreport_name);
                        // Only text components named txt_title1 and txt_title2 receive the titles;
                        // all other components keep their contents.
                        foreach (Stimulsoft.Report.Components.StiComponent c in rp.GetComponents())
                        {
                            if (c.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)c)).Text = title1text;
                            if (c.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)c)).Text = title2text;
                        }
                        // Prints what the detail grid currently shows, not dsr, so the latest
                        // filter and marks are the ones printed.
                        rp.RegData((DataTable)dg_edit_ld.DataSource);
                        printer_Option.Set_Stimuls_printer_Option1(rp);
                        // Shift held on bt_print opens a preview; otherwise printing runs with no
                        // dialog and only when printer_Option.IPC() is above 0.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            rp.Show();
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                rp.PrinterSettings.ShowDialog = false;
                                rp.Print();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message, "");
                }
            }
        }
        private void fill_cmbmonth()
        {
            DataSet listdataset = new DataSet();

            // A local connection separate from the conn field, used only for the month list.
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                SqlCommand cmd = conn.CreateCommand();
                conn.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "send_detail_sp";
                // Mode 4 returns the month list with m_name and m_number columns.
                cmd.Parameters.AddWithValue("@st", 4);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                listdataset.Clear();
                da.Fill(listdataset);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,report_visitor_activity()", ex.Message, "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbmonth()", ex.Message, "");
            }
            conn.Close();
            cmb_month.DataSource = listdataset.Tables[0];
            cmb_month.DisplayMember = "m_name";
            cmb_month.ValueMember = "m_number";
            // No month is selected at start, so uiButton1_Click stops until the user picks one.
            cmb_month.SelectedIndex = -1;
        }
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left on the exit button moves to print and Right on print moves back; IsInputKey
            // keeps the arrow from being handled as ordinary navigation.
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Records Shift before the click, so the following bt_print_Click opens a preview.
            if (e.Shift == true) { shiftstate = 1; }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_edit_ld);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_edit_ld);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }
        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }
        private void totcast_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved grid layout is restored only when globalvarable.grid_setting is on.
            if (globalvarable.grid_setting) dg_edit_ld.LoadComponentSettings();
            myclass.s.frm_load(this);
            filters();
        }
        private void sandogh_select()
        {
            st = 3;
            DataSet ds = new DataSet();
            // Lists cash boxes whose stut is not 1 and whose obdato row has st_obdato = 1, sorted by
            // name.
            ds = mainclass.selsql("SELECT id, nam, idmoin FROM tafseal WHERE stut<>1 and  idmoin in  (select id from obdato where st_obdato=1) ORDER BY nam");
            // Binds ids as values and names as text; SelectedIndex -1 leaves no cash box chosen,
            // which uiButton1_Click rejects.
            cmb_sandogh.DataSource = ds.Tables[0];
            cmb_sandogh.ValueMember = "id";
            cmb_sandogh.DisplayMember = "nam";
            cmb_sandogh.SelectedIndex = -1;
            ds.Dispose();
        }
        private void totcast_Leave(object sender, EventArgs e)
        {

        }
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for the detail grid as a modeless window.
            if (e.Button == MouseButtons.Right)
            {


                frmgridxsetting frm = new frmgridxsetting(dg_edit_ld);
                frm.Show();
            }
        }
        private void totcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }
        private void dg_listtotcast_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorts; Return marks or unmarks the current row and
            // refreshes the total and summary; Left clears the typed filter and reloads all rows.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause) myclass.s.remove_gridex_sorts(dg_edit_ld);
            if (e.KeyCode == Keys.Return)
            {
                changvalue();
                summab();
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                filters();
            }
        }
        private void changvalue()
        {
            // An empty grid has no current row, so the method returns before reading id2.
            if (dg_edit_ld.RowCount.ToString() == "0")
                return;
            // status holds the row's current sel value, loaded by SelectionChanged, so flipping it
            // gives the new mark: a row showing 0 gets status 1 and is sent with sel true.
            if (status == 0)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }
            int row = Convert.ToInt32(dg_edit_ld.Row.ToString());
            // id2 of the current row identifies the line that mode 6 updates.
            int id2 = Convert.ToInt32(dg_edit_ld.GetRow().Cells["id2"].Value);
            bool sel = Convert.ToBoolean(status);
            // Mode 6 only writes the mark; the caller runs summab afterwards to show the new
            // total.
            st = 6;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id2", id2);
                cmd.Parameters.AddWithValue("sel", sel);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");

            }
            finally
            {
                conn.Close();
            }
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            // Sends the upper detail grid; uiButton3 sends the lower summary grid.
            myclass.s.sendToExcell(dg_edit_ld);
        }
        private void totcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void cb_gozaresh_Layout(object sender, LayoutEventArgs e)
        {

        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter on the prompt cancels the delete.
            if (MessageBox.Show("آیا از حذف لیست فعلی بدون اعمال در حساب مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            // Mode 2 takes no other parameters; the same call ends uiButton1_Click after posting.
            st = 2;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");
            }
            finally
            {
                conn.Close();
            }
            // The total and both grids are cleared on screen once the call returns.
            ntb_mande.Text = "0";
            dg_edit_ld.DataSource = null;
            grid_send_excel.DataSource = null;
            MessageBox.Show("حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Unlike the delete prompt, Yes is the default here.
            if (MessageBox.Show("آیا از اعمال لیست فعلی  در حساب مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            // Month, cash box and document date are all required, in that order, before anything
            // is sent.
            if (cmb_month.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا مشخص کنید این بدهی از حقوق کدام ماه کسر گردیده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (cmb_sandogh.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا صندوق دریافت کننده وجه را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (tb_dattmp.Text == "")
            {
                MessageBox.Show("لطفا تاریخ سند را وارد کنید");
                tb_dattmp.Focus();
                return;
            }
            // main.isdatep checks the date as typed; mainclass.ToSmalMiladiDate then converts it
            // to the form sent as @dat.
            if (!main.isdatep(tb_dattmp.Text))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_dattmp.Focus();
                return;
            }
            string dat;
            dat = mainclass.ToSmalMiladiDate(tb_dattmp.Text);
            //execute qeuery
            st = 3;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // @mon gets the month's displayed name (m_name), not its m_number value.
                cmd.Parameters.AddWithValue("@mon", cmb_month.Text.ToString());
                // SelectedValue is the id column bound in sandogh_select.
                cmd.Parameters.AddWithValue("@idsandogh", Convert.ToInt32(cmb_sandogh.SelectedValue));
                cmd.Parameters.AddWithValue("@dat", dat);


                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");
            }
            finally
            {
                conn.Close();
            }
            // After posting, the screen is cleared and mode 2 is called, the same call the delete
            // button makes.
            ntb_mande.Text = "0";
            dg_edit_ld.DataSource = null;
            grid_send_excel.DataSource = null;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                st = 2;
                cmd.CommandText = "send_detail_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "send_detail_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,send_detail_sp()", ex.Message, "");
            }
            finally
            {
                conn.Close();
            }
            MessageBox.Show("ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

        }
        private void dg_edit_ld_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell value change is handled like Return in the grid: mark toggle, then total
            // and summary refresh.
            changvalue();
            summab();
        }
        private void dg_edit_ld_CellEdited(object sender, ColumnActionEventArgs e)
        {
        }
        private void dg_edit_ld_SelectionChanged(object sender, EventArgs e)
        {
            // Loads the new row's mark so the next changvalue flips it from its real value.
            status = Convert.ToDecimal(dg_edit_ld.GetRow().Cells["sel"].Value);
        }
        private void dg_edit_ld_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bounds are exclusive, so the accepted codes are 48–57 ('0' to '9'), 128–254, and
            // 1515–1740, which holds the Arabic-script letters up to U+06CC; other keys leave the
            // filter unchanged.
            if ((e.KeyChar > 127 && e.KeyChar < 255)
                || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 47 && e.KeyChar < 58))
            {
                sstr += e.KeyChar;
                // Each accepted key reloads from the database with the longer filter text.
                filters();                
            }
        }
        private void dg_edit_ld_FormattingRow(object sender, RowLoadEventArgs e)
        {
            
        }
        private void uiButton3_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(grid_send_excel);
        }
        private void tb_dattmp_Leave(object sender, EventArgs e)
        {
            // Replaces the typed date with the text main.machdate returns, before uiButton1_Click
            // checks it.
            tb_dattmp.Text = main.machdate(tb_dattmp.Text);
        }
    }
}
