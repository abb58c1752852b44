/*
 * Lists checks for a date range, optionally filtered by the location chosen in cmb_mahalechk,
 * totals one grid column into ntb_gamekol, and prints or exports the grid. The visible date boxes
 * hold text that main.isdatep validates, and the hidden t1 and t2 hold the same dates after
 * mainclass.ToSmalMiladiDate, which list_refresh parses with Convert.ToDateTime. daychkl_Load must
 * fill t1 and t2 before its first list_refresh call, and afterwards the Leave handlers of the date
 * boxes and the combo re-query the grid. Shared state is kept in three fields: shiftstate for the
 * print path, count_ for the first query, and dsr for the last result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class daychkl : orginal1
    {        
        
        /// <summary>
        /// Set to 1 when Shift is pressed, by daychkl_KeyDown or bt_print_PreviewKeyDown.
        /// bt_print_Click reads it to choose between the print dialog and direct printing, and
        /// resets it to 0 only on the dialog path.
        /// </summary>
        private int shiftstate = 0;

        
        /// <summary>
        /// Passed to run_sp.daychkl as its last argument. list_refresh sets it back to 0 after
        /// every query, so a value given to the constructor only affects the first refresh.
        /// </summary>
        int count_ = 0;
        /// <summary>
        /// Holds the last result of run_sp.daychkl. Table 0 is bound to the grid, and row 0, column
        /// 0 of table 1 is written back into tb_ta_date.
        /// </summary>
        System.Data.DataSet dsr = new System.Data.DataSet();



        public daychkl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps count_d so that the first list_refresh, run from daychkl_Load, sends it to the
        /// stored query.
        /// </summary>
        public daychkl(int count_d)
        {
            InitializeComponent();
            count_ = count_d;        
        }
        
        /// <summary>
        /// Re-queries and rebinds the grid. If either visible date fails main.isdatep, it returns
        /// with no message and leaves the grid as it was.
        /// </summary>
        private void list_refresh()
        {
            int ht = 1;
            if (!main.isdatep(tb_az_date.Text))
            {

                return;
            }
            if (!main.isdatep(tb_ta_date.Text))
            {
                return;
            }
            if (cmb_mahalechk.SelectedIndex == -1) ht = 1;

            // Maps the combo's value to the query code: no selection gives 1, value 1 gives 4, 2
            // gives 3 and 3 gives 2, and any other value keeps 1. For example, a selected item
            // with id 2 sends ht = 3.
            if (cmb_mahalechk.SelectedIndex != -1)
            {
                switch (System.Convert.ToInt32(cmb_mahalechk.SelectedValue))
                {
                    case 1: ht = 4;
                        break;
                    case 2: ht = 3;
                        break;
                    case 3: ht = 2;
                        break;
                }
            }
            // The query dates come from the hidden t1 and t2, not from the boxes just validated,
            // so both must hold text that Convert.ToDateTime can parse. Otherwise it throws, and
            // this method has no catch.
            DateTime tt1 = System.Convert.ToDateTime(t1.Text);
            DateTime tt2 = System.Convert.ToDateTime(t2.Text);
            dsr.Clear();
            dsr = run_sp.daychkl(tt1, tt2, ht, count_);

            dg_listdaychkl.DataSource = dsr.Tables[0];
            // The end date returned by the query replaces the user's text, and t2 is recomputed
            // from it so the hidden copy matches what is shown.
            tb_ta_date.Text = dsr.Tables[1].Rows[0][0].ToString();
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            // Cleared so that later refreshes no longer pass the constructor's value.
            count_ = 0;
            // Reset first so that an empty result shows 0 instead of the previous total.
            ntb_gamekol.Value = 0;
            if (dg_listdaychkl.RecordCount > 0)
            {
                // Selecting column index 4 makes it CurrentColumn, whose Sum total is shown in
                // ntb_gamekol. mainclass.Nz is given "0" as its fallback before the text is
                // converted to decimal.
                dg_listdaychkl.Col = 4;
                ntb_gamekol.Value = System.Convert.ToDecimal(mainclass.Nz(dg_listdaychkl.GetTotal(dg_listdaychkl.CurrentColumn, AggregateFunction.Sum).ToString(), "0"));
            }
        }      
        public void fillcmb_mahalechk()
        {
            int ht = 5;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                System.Data.DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "del_chkd";
                cmd.Parameters.AddWithValue("@st",ht);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
            }
            catch (SqlException ec)
            {
                MessageBox.Show(extention.setlenformsg(ec.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "del_chkd", extention.setlenformsg(ec.Message), ht.ToString());
                return;
            }
            catch (Exception ed)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_mahalechk()", extention.setlenformsg(ed.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Shift arms the print dialog for the next print, and Escape closes the form.
        /// </summary>
        private void daychkl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
            
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void daychkl_Shown(object sender, EventArgs e)
        {            
           
        }

        /// <summary>
        /// Builds and prints the chk1Report.mrt report from the grid. It stops with a message if
        /// either date is invalid, the grid has no rows, or the report file is missing.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (!main.isdatep(tb_az_date.Text))
                {
                    MessageBox.Show("تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    return;
                }
                if (!main.isdatep(tb_ta_date.Text))
                {
                    MessageBox.Show("تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    return;
                }
                if (dg_listdaychkl.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                RptClass rc = new RptClass();
                System.Data.DataTable dtt = rc.Get_title();
                string title1 = "";
                string title2 = "";
                // If the title table has no rows, both report titles stay empty.
                if (dtt.Rows.Count > 0)
                {
                    title1 = dtt.Rows[0]["title1"].ToString();
                    title2 = dtt.Rows[0]["title2"].ToString();
                }

                string emroz = mainclass.ShamsiDateNow();
                // The caption joins both visible dates and the combo's text, so it shows the
                // values on screen even if they differ from the last query.
                string val = "ليست چك هاي دربافتنی اقدام نشده از  " + tb_az_date.Text + "  تا تاریخ:  " + tb_ta_date.Text + "-" + cmb_mahalechk.Text.Trim();
                string dates = tb_az_date.Text;

                if (!objstimal.isReportExists("chk1Report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk1Report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string filename = main.getStimulReportsPath() + "chk1Report.mrt";
                Stimulsoft.Report.StiReport rprt = new Stimulsoft.Report.StiReport();
                rprt.Load(filename);
                // Fills four text components by name. Components with other names are skipped, and
                // the cast assumes each named one is an StiText.
                foreach (Stimulsoft.Report.Components.StiComponent item in rprt.GetComponents())
                {
                    if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)item).Text = title1;
                    if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)item).Text = title2;
                    if (item.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)item).Text = emroz;
                    if (item.Name == "txt_name") ((Stimulsoft.Report.Components.StiText)item).Text = val;
                } 
                int ht = 1;
                if (cmb_mahalechk.SelectedIndex == -1) ht = 1;

                if (cmb_mahalechk.SelectedIndex != -1)
                {
                    switch (Convert.ToInt32(cmb_mahalechk.SelectedValue))
                    {
                        case 1: ht = 4;
                            break;
                        case 2: ht = 3;
                            break;
                        case 3: ht = 2;
                            break;
                    }
                }
                DateTime tt1 = Convert.ToDateTime(t1.Text);
                DateTime tt2 = Convert.ToDateTime(t2.Text);

                // The report data comes from the grid as displayed, in its current sort order, and
                // not from a new query.
                System.Data.DataTable td = main.get_data_with_sort(dg_listdaychkl);

                rprt.RegData(td);
                printer_Option.Set_Stimuls_printer_Option1(rprt);

                // With Shift held, the report goes to the print dialog form, and shiftstate is
                // cleared so the next click prints directly.
                if (this.shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_print = new frm_PrintDialog(rprt);
                    myclass.s.showf(frm_print);
                }
                else
                {
                    // Prints with no dialog only when printer_Option.IPC() is above 0. Otherwise
                    // the click does nothing more.
                    if (printer_Option.IPC() > 0)
                    {
                        rprt.PrinterSettings.ShowDialog = false;
                        rprt.Print();
                    }
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ec.Message), "");
            }
        }        


        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Escape closes the form from the preview stage, before any control handles the key.
        /// </summary>
        private void daychkl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    e.IsInputKey = true;
                    break;
            }
        }
        private void ntb_gamekol_Click(object sender, EventArgs e)
        {

        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tb_date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_mahalechk.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_date_Click(object sender, EventArgs e)
        {
        }

        private void tb_date_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Entry point for the form. If mainclass.cup(28) is false, it shows a message and closes
        /// before any data is loaded.
        /// </summary>
        private void daychkl_Load(object sender, EventArgs e)
        {
            if (mainclass.cup(28) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listdaychkl.LoadComponentSettings();
            }
            // The range starts at a fixed date and ends today. t1 and t2 are filled next because
            // list_refresh parses them.
            tb_az_date.Text = "1380/01/01";
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            fillcmb_mahalechk();
            // Clears any selection left by binding the list, so the first query runs with ht = 1.
            cmb_mahalechk.SelectedIndex = -1;
            list_refresh();
            tb_az_date.Focus();
            tb_az_date.SelectAll();
            myclass.s.frm_load(this);
        }
        
        private void daychkl_Leave(object sender, EventArgs e)
        {

        }
        
        private void tb_date_Enter(object sender, EventArgs e)
        {
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listdaychkl);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listdaychkl);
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
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }
        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }
        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }
        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }
        /// <summary>
        /// A right click on the grid opens frmgridxsetting for this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgs = new frmgridxsetting(dg_listdaychkl);
                frmgs.Show();
            }
        }
        /// <summary>
        /// Calls myclass.s.frm_close(this) after the form has closed.
        /// </summary>
        private void daychkl_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// Return moves focus to the grid. Delete clears the location, so the next Leave refreshes
        /// with ht = 1.
        /// </summary>
        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_listdaychkl.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_mahalechk.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Re-queries when focus leaves the combo. Text that matches no item leaves SelectedValue
        /// null, which Convert.ToInt32 turns into 0, so the user is warned and sent back to the
        /// combo with no refresh. An empty combo refreshes without a filter.
        /// </summary>
        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_mahalechk.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_mahalechk.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا محل چک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }
            } 
            list_refresh();
        }
        /// <summary>
        /// Pause clears every sort applied to the grid.
        /// </summary>
        private void dg_listdaychkl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listdaychkl);
        }
        /// <summary>
        /// Return moves focus from the start date to the end date, and tb_ta_date_KeyDown moves it
        /// on to the combo.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_ta_date.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_mahalechk.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Checks the start date when focus leaves it. Empty or invalid text unbinds the grid and
        /// clears t1. Valid text is replaced by the form returned from main.machdate, and t1 is set
        /// to its converted value. This handler does not refresh the list; the refresh comes when
        /// the end date or the combo is left.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_listdaychkl.DataSource = "";
                t1.Text = string.Empty;
            }
            else
            {
                string tarik = main.machdate(tb_az_date.Text);
                if (!main.isdatep(tarik))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_listdaychkl.DataSource = "";
                    tb_az_date.SelectAll();
                    t1.Text = string.Empty;
                }
                else
                {
                    t1.Text = mainclass.ToSmalMiladiDate(tarik);
                    tb_az_date.Text = tarik;
                    myclass.s.tb_lw(tb_az_date);
                }
                 
            }
        }
        /// <summary>
        /// Checks the end date when focus leaves it. Empty text sets t2 from today's date but
        /// leaves tb_ta_date empty, and does not refresh. Invalid text clears t2 and keeps focus in
        /// the box. Valid text is normalized, copied to t2, and triggers list_refresh.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                t2.Text=mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else
            {
                string tarik = main.machdate(tb_ta_date.Text);
                if (!main.isdatep(tarik))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.SelectAll();
                    tb_ta_date.Focus();
                    t2.Text = string.Empty;
                }
                else
                {
                    t2.Text = mainclass.ToSmalMiladiDate(tarik);
                    tb_ta_date.Text = tarik;
                    list_refresh();
                    myclass.s.tb_lw(tb_ta_date);
                }
            }
        }

        /// <summary>
        /// Sends the grid's contents to myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listdaychkl);
        }
        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting while it is closing,
        /// before FormClosed runs.
        /// </summary>
        private void daychkl_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_listdaychkl_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }
        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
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
        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void ntb_gamekol_Enter(object sender, EventArgs e)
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
        /// Opens helpsaba for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void daychkl_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    

    }
}
