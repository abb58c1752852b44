/*
 * A Windows Forms report screen that lists expense rows from the stored procedure hazday_report_sp
 * for a date range, optionally narrowed by the account chosen in mcb_obdato and the expense type
 * chosen in mcb_hazine, shows a total, and can print through Stimulsoft, export to Excel or save a
 * grid edit. When the form is shown it checks a permission, puts today's date in both date boxes,
 * loads the list, then fills mcb_obdato, which in turn refills mcb_hazine. Every query goes
 * through the one shared connection conn, opened and closed inside each call. Each query also
 * writes its mode into the field st before sending it as @st. The visible Shamsi date boxes are
 * converted into the hidden Gregorian boxes tbat and tbtt, and only those hidden values are sent
 * to the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    /// <summary>
    /// Form class for the report. Its event handlers re-run select_list whenever a date or filter
    /// is committed, so the grid and the total follow the inputs.
    /// </summary>
    public class hazday : orginal1
    {
        public hazday()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Picks a mode from which combos have a selection, runs the procedure with the hidden
        /// dates, rebinds the grid to the first result set and fills the total from the second.
        /// </summary>
        private void select_list()
        {
            // Default mode 1 with @sstut 0. This covers no selection at all, and also an expense
            // type chosen while mcb_obdato is cleared.
            this.st = 1;
            int num = 0;
            // Both combos selected gives mode 3. Only the expense type id is sent; the account id
            // is not passed in this mode.
            bool flag = this.mcb_hazine.SelectedIndex != -1 && this.mcb_obdato.SelectedIndex != -1;
            if (flag)
            {
                this.st = 3;
                num = Convert.ToInt32(this.mcb_hazine.SelectedValue);
            }
            // Only the account selected gives mode 5. Example: account at index 2 with value 17
            // and expense cleared gives @st=5 and @sstut=17.
            bool flag2 = this.mcb_obdato.SelectedIndex != -1 && this.mcb_hazine.SelectedIndex == -1;
            if (flag2)
            {
                this.st = 5;
                // With no bound value, num stays 0.
                bool flag3 = this.mcb_obdato.SelectedValue != null;
                if (flag3)
                {
                    num = Convert.ToInt32(this.mcb_obdato.SelectedValue);
                }
            }
            try
            {
                this.conn.Open();
                SqlCommand sqlCommand = this.conn.CreateCommand();
                sqlCommand.CommandText = "hazday_report_sp";
                // CommandTimeout is in seconds, so long report queries are allowed to run.
                sqlCommand.CommandTimeout = 15000;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", this.st);
                // The hidden boxes hold the culture-formatted dates written by the Shown and Leave
                // handlers. A text that does not parse throws FormatException, which lands in the
                // general catch and is only logged.
                sqlCommand.Parameters.AddWithValue("@azdate", Convert.ToDateTime(this.tbat.Text));
                sqlCommand.Parameters.AddWithValue("@tadate", Convert.ToDateTime(this.tbtt.Text));
                sqlCommand.Parameters.AddWithValue("@sstut", num);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                // Clearing empties the rows of every table but keeps the tables, so Fill reloads
                // the same tables instead of adding to old rows.
                this.dsr.Clear();
                sqlDataAdapter.Fill(this.dsr);
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged together with the mode that
                // failed.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazday_report_sp", extention.setlenformsg(ex.Message), this.st.ToString());
            }
            catch (Exception ex2)
            {
                // Any other error is logged only, with no message box.
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                // Closing here is needed because conn is shared. Opening a connection that is
                // already open throws, which would break the next query.
                this.conn.Close();
            }
            // The grid is bound to dsr's first table. The second table holds the sum in column sm.
            this.dg_listhazday.DataSource = this.dsr.Tables[0];
            bool flag4 = this.dsr.Tables[1].Rows.Count > 0;
            if (flag4)
            {
                this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sm"].ToString();
                // The raw sum is passed through mainclass.cut_per before it is displayed.
                this.ntb_gamekol.Text = mainclass.cut_per(this.ntb_gamekol.Text);
            }
            else
            {
                // An empty second result set shows a total of 0.
                this.ntb_gamekol.Text = "0";
            }
        }

        /// <summary>
        /// Loads the account list (mode 4, which takes no date or filter parameters) into
        /// mcb_obdato, then refreshes the expense-type list so it matches whatever selection the
        /// binding leaves.
        /// </summary>
        private void faslemoien_select()
        {
            DataSet dataSet = new DataSet();
            // st is shared with the other query methods. Each method sets it again before use, so
            // nothing depends on its earlier value.
            this.st = 4;
            try
            {
                this.conn.Open();
                SqlCommand sqlCommand = this.conn.CreateCommand();
                sqlCommand.CommandText = "hazday_report_sp";
                sqlCommand.CommandTimeout = 15000;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", this.st);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazday_report_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,faslemoien_select()", extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                this.conn.Close();
            }
            // Rows bind with column msharh as the display text and id as the value. The handlers
            // read that id back through SelectedValue.
            this.mcb_obdato.DataSource = dataSet.Tables[0];
            this.mcb_obdato.DisplayMember = "msharh";
            this.mcb_obdato.ValueMember = "id";
            // hazine_select has to run after the binding, because it reads
            // mcb_obdato.SelectedValue.
            this.hazine_select();
        }

        /// <summary>
        /// Loads the expense types (mode 2) for the current hidden date range and the selected
        /// account, and binds them to mcb_hazine.
        /// </summary>
        private void hazine_select()
        {
            DataSet dataSet = new DataSet();
            this.st = 2;
            try
            {
                this.conn.Open();
                SqlCommand sqlCommand = this.conn.CreateCommand();
                sqlCommand.CommandText = "hazday_report_sp";
                sqlCommand.CommandTimeout = 15000;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", this.st);
                sqlCommand.Parameters.AddWithValue("@azdate", Convert.ToDateTime(this.tbat.Text));
                sqlCommand.Parameters.AddWithValue("@tadate", Convert.ToDateTime(this.tbtt.Text));
                // Convert.ToInt32 turns a null SelectedValue into 0. With no account selected,
                // @idmoin is therefore 0.
                sqlCommand.Parameters.AddWithValue("@idmoin", Convert.ToInt32(this.mcb_obdato.SelectedValue));
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dataSet.Clear();
                sqlDataAdapter.Fill(dataSet);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazday_report_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,hazine_select()", extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                this.conn.Close();
            }
            // The combo is bound to the first result set, with id as the value and sharhhaz as the
            // text.
            this.mcb_hazine.DataSource = dataSet.Tables[0];
            this.mcb_hazine.ValueMember = "id";
            this.mcb_hazine.DisplayMember = "sharhhaz";
            // No expense type is left selected, so the next select_list does not use mode 3 until
            // the user picks one.
            this.mcb_hazine.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs when the form is first shown. It closes the form when mainclass.cup(39) denies
        /// access; otherwise it sets up the dates and loads the data.
        /// </summary>
        private void hassanad_Shown(object sender, EventArgs e)
        {
            bool flag = !mainclass.cup(39);
            if (flag)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            else
            {
                // Today's date is seeded twice: as a culture-formatted Gregorian string in the
                // hidden boxes, and as a Shamsi string in the visible boxes.
                rpti.userset();
                TextBox textBox = this.tbat;
                DateTime now = DateTime.Now;
                textBox.Text = now.Date.ToString();
                TextBox textBox2 = this.tbtt;
                now = DateTime.Now;
                textBox2.Text = now.Date.ToString();
                this.tb_az.Text = main.machdate(mainclass.ShamsiDateNow());
                this.tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
                // The first list runs before mcb_obdato is bound, so both combos report no
                // selection and mode 1 (unfiltered) is used.
                this.select_list();
                this.faslemoien_select();
                // The account selection left by binding is cleared, so neither filter starts out
                // active.
                this.mcb_obdato.SelectedIndex = -1;
            }
        }

        private void hassanad_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Prints only when the grid has rows. It fills named text boxes of hazsanad_report.mrt
        /// with the header titles, the visible dates, the expense-type text and the total, then
        /// registers the grid data and prints.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            bool flag = this.dg_listhazday.RowCount > 0;
            if (flag)
            {
                RptClass rptClass = new RptClass();
                DataTable dataTable = rptClass.Get_title();
                string text = this.tb_az.Text;
                string text2 = this.tb_ta.Text;
                string text3 = this.mcb_hazine.Text;
                string text4 = this.ntb_gamekol.Text;
                string text5 = "";
                string text6 = "";
                // Without a title row, the two title fields stay empty strings.
                bool flag2 = dataTable.Rows.Count > 0;
                if (flag2)
                {
                    text5 = dataTable.Rows[0]["title1"].ToString();
                    text6 = dataTable.Rows[0]["title2"].ToString();
                }
                try
                {
                    // A missing template shows a message and returns without printing. The return
                    // is inside the try block.
                    bool flag3 = !objstimal.isReportExists("hazsanad_report.mrt");
                    if (flag3)
                    {
                        MessageBox.Show("در مسیر موجود نیست hazsanad_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string path = main.getStimulReportsPath() + "hazsanad_report.mrt";
                    StiReport stiReport = new StiReport();
                    stiReport.Load(path);
                    // Components are matched by name. A template missing any of these names just
                    // leaves that field unset, and a matching component that is not a text box
                    // fails the cast and drops into the printer-error catch.
                    foreach (StiComponent stiComponent in stiReport.GetComponents())
                    {
                        bool flag4 = stiComponent.Name == "txt_title1";
                        if (flag4)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text5;
                        }
                        bool flag5 = stiComponent.Name == "txt_title2";
                        if (flag5)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text6;
                        }
                        bool flag6 = stiComponent.Name == "txt_az";
                        if (flag6)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text;
                        }
                        bool flag7 = stiComponent.Name == "txt_ta";
                        if (flag7)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text2;
                        }
                        bool flag8 = stiComponent.Name == "txt_hazine";
                        if (flag8)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text3;
                        }
                        bool flag9 = stiComponent.Name == "txt_gamekol";
                        if (flag9)
                        {
                            ((StiSimpleText)((StiText)stiComponent)).Text = text4;
                        }
                    }
                    // Data comes from the grid through main.get_data_with_sort, so the printed
                    // order follows the grid's current sort.
                    stiReport.RegData(main.get_data_with_sort(this.dg_listhazday));
                    printer_Option.Set_Stimuls_printer_Option1(stiReport);
                    // shiftstate is 1 only when Shift was held on the print button. In that case a
                    // print dialog form opens instead of printing directly.
                    bool flag11 = this.shiftstate == 1;
                    if (flag11)
                    {
                        // Reset before the dialog opens, so the next print without Shift goes
                        // straight to the printer.
                        this.shiftstate = 0;
                        frm_PrintDialog frmPrintDialog = new frm_PrintDialog(stiReport);
                        myclass.s.showf(frmPrintDialog);
                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() is positive;
                        // otherwise nothing is printed.
                        bool flag12 = printer_Option.IPC() > 0;
                        if (flag12)
                        {
                            stiReport.PrinterSettings.ShowDialog = false;
                            stiReport.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Every failure here, including template loading and casts, is reported as a
                    // printer problem and logged.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        /// <summary>
        /// Enter in the start date moves focus to the end date. Moving focus fires tb_az_Leave,
        /// which validates the date and refreshes the list.
        /// </summary>
        private void tb_az_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = e.KeyChar == '\r';
            if (flag)
            {
                this.tb_ta.Focus();
            }
        }

        /// <summary>
        /// Normalises the typed Shamsi date and checks it. A valid date is converted into the
        /// hidden Gregorian box before select_list runs, because select_list reads only the hidden
        /// box.
        /// </summary>
        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            this.tb_az.Text = main.machdate(this.tb_az.Text);
            bool flag = !main.isdatep(this.tb_az.Text.Trim());
            if (flag)
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // An invalid date keeps focus in the box, and the list is not refreshed.
                this.tb_az.Focus();
            }
            else
            {
                this.tbat.Text = mainclass.ToMiladiDate(this.tb_az.Text);
                this.select_list();
                myclass.s.tb_lw(this.tb_az);
            }
        }

        /// <summary>
        /// Same flow as tb_az_Leave, but for the end date and the hidden box tbtt.
        /// </summary>
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            this.tb_ta.Text = main.machdate(this.tb_ta.Text);
            bool flag = !main.isdatep(this.tb_ta.Text.Trim());
            if (flag)
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_ta.Focus();
            }
            else
            {
                this.tbtt.Text = mainclass.ToMiladiDate(this.tb_ta.Text);
                this.select_list();
                myclass.s.tb_lw(this.tb_ta);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A non-empty text whose value is 0 is rejected with a warning and focus stays in the
        /// combo. Any other choice, including a cleared one, refreshes the list.
        /// </summary>
        private void mcb_hazine_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool flag = !string.IsNullOrEmpty(this.mcb_hazine.Text.Trim()) && Convert.ToInt32(this.mcb_hazine.SelectedValue) == 0;
            if (flag)
            {
                MessageBox.Show("لطفا نوع هزینه را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.mcb_hazine.Focus();
            }
            else
            {
                this.select_list();
            }
        }

        /// <summary>
        /// Enter refreshes the list and moves to the account combo. The focus change also fires
        /// tb_ta_Leave, which refreshes the list again.
        /// </summary>
        private void tb_ta_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = e.KeyChar == '\r';
            if (flag)
            {
                this.select_list();
                this.mcb_obdato.Focus();
            }
        }

        private void mcb_hazine_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = e.KeyChar == '\r';
            if (flag)
            {
                this.select_list();
            }
        }

        /// <summary>
        /// Enter jumps to the exit button. Pause removes every sort from the grid, which also
        /// changes the row order used for printing.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                this.bt_exit.Focus();
            }
            bool flag4 = e.KeyCode == Keys.Pause;
            if (flag4)
            {
                myclass.s.remove_gridex_sorts(this.dg_listhazday);
            }
        }

        /// <summary>
        /// Left arrow moves to the print button. Setting IsInputKey stops the arrow from being used
        /// for normal focus navigation.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Left;
            if (flag)
            {
                this.bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// A Shift key event on the print button arms shiftstate, which is consumed by the next
        /// bt_print_Click.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            bool shift = e.Shift;
            if (shift)
            {
                this.shiftstate = 1;
            }
            bool flag = e.KeyCode == Keys.Right;
            if (flag)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void tbtt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the saved grid layout only when globalvarable.grid_setting is on. It hides the
        /// group-by box when globalvarable.vers is 6.
        /// </summary>
        private void hassanad_Load(object sender, EventArgs e)
        {
            rpti.userset();
            bool grid_setting = globalvarable.grid_setting;
            if (grid_setting)
            {
                this.dg_listhazday.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            bool flag = globalvarable.vers == 6;
            if (flag)
            {
                this.dg_listhazday.GroupByBoxVisible = false;
            }
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
        }

        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_az);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_ta);
        }

        private void mcb_hazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            bool flag = !string.IsNullOrEmpty(this.mcb_hazine.Text.Trim()) && Convert.ToInt32(this.mcb_hazine.SelectedValue) == 0;
            if (flag)
            {
                MessageBox.Show("لطفا نوع هزینه را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.mcb_hazine.Focus();
            }
            else
            {
                this.select_list();
            }
        }

        private void tbtt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tbtt);
        }

        private void tbtt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tbtt);
        }

        private void tbat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tbat);
        }

        private void tbat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tbat);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_listhazday);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_listhazday);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_print);
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void hassanad_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter is suppressed and moves focus to the grid. Moving focus fires mcb_hazine_Leave,
        /// which refreshes the list. Delete clears the expense type, so the next refresh drops that
        /// filter.
        /// </summary>
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                e.SuppressKeyPress = true;
                this.dg_listhazday.Focus();
            }
            bool flag2 = e.KeyCode == Keys.Delete;
            if (flag2)
            {
                this.mcb_hazine.SelectedIndex = -1;
            }
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label5);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label6);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            bool flag = e.Button == MouseButtons.Right;
            if (flag)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(this.dg_listhazday);
                frmgridxsetting.Show();
            }
        }

        private void hassanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter moves to the expense combo without suppressing the key, so mcb_obdato_KeyPress
        /// also refreshes. Delete clears the account filter.
        /// </summary>
        private void mcb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                this.mcb_hazine.Focus();
            }
            bool flag2 = e.KeyCode == Keys.Delete;
            if (flag2)
            {
                this.mcb_obdato.SelectedIndex = -1;
            }
        }

        private void mcb_obdato_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = e.KeyChar == '\r';
            if (flag)
            {
                this.select_list();
            }
        }

        /// <summary>
        /// Validates the account like the expense combo does. It then refreshes the list and
        /// reloads the expense types for the new account. The reload resets mcb_hazine to no
        /// selection after the list has already been queried.
        /// </summary>
        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            bool flag = !string.IsNullOrEmpty(this.mcb_obdato.Text.Trim()) && Convert.ToInt32(this.mcb_obdato.SelectedValue) == 0;
            if (flag)
            {
                MessageBox.Show("لطفا سرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.mcb_obdato.Focus();
            }
            else
            {
                this.select_list();
                this.hazine_select();
            }
        }

        /// <summary>
        /// Refreshes only the list. The expense-type combo is reloaded later, when focus leaves
        /// this combo.
        /// </summary>
        private void mcb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool flag = !string.IsNullOrEmpty(this.mcb_obdato.Text.Trim()) && Convert.ToInt32(this.mcb_obdato.SelectedValue) == 0;
            if (flag)
            {
                MessageBox.Show("لطفاسرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.mcb_obdato.Focus();
            }
            else
            {
                this.select_list();
            }
        }

        /// <summary>
        /// Saves an edit of grid column index 6 (the yad cell) straight to the database, using the
        /// current row's id. Edits to other columns are not saved here.
        /// </summary>
        private void dg_listhazday_CellEdited(object sender, ColumnActionEventArgs e)
        {
            bool flag = this.dg_listhazday.RowCount == 0;
            if (!flag)
            {
                long num = Convert.ToInt64(this.dg_listhazday.GetRow().Cells["id"].Value);
                bool flag2 = this.dg_listhazday.CurrentColumn.Index == 6;
                if (flag2)
                {
                    // A null cell text becomes an empty string through mainclass.Nz.
                    string text = mainclass.Nz(this.dg_listhazday.CurrentRow.Cells["yad"].Text.ToString(), "");
                    try
                    {
                        this.conn.Open();
                        SqlCommand sqlCommand = this.conn.CreateCommand();
                        sqlCommand.CommandText = "update dbo.fn_naghd() set yad=@yad where id=@id";
                        // A trailing space is appended before saving. For example, "abc" is stored
                        // as "abc ".
                        sqlCommand.Parameters.AddWithValue("@yad", text + " ");
                        sqlCommand.Parameters.AddWithValue("@id", num);
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Save errors are only logged; the user sees no message and the grid keeps
                        // the edited text.
                        run_sp.set_exception_log(this.Name, "no_sp,dg_listhazday_CellEdited()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        this.conn.Close();
                    }
                }
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_listhazday);
        }

        private void hazday_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tbat_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void hazday_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, wires every event handler and loads the grid column layout from
        /// resources. Column index 6, used in dg_listhazday_CellEdited, depends on that layout.
        /// tbat and tbtt are created invisible; they serve only as storage for the converted
        /// Gregorian dates.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEXLayout = new GridEXLayout();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(hazday));
            this.tbtt = new TextBox();
            this.tbat = new TextBox();
            this.mcb_hazine = new UIComboBox();
            this.tb_ta = new TextBox();
            this.tb_az = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.dg_listhazday = new GridEX();
            this.bt_print = new UIButton();
            this.bt_exit = new UIButton();
            this.label6 = new Label();
            this.ntb_gamekol = new NumericEditBox();
            this.panel1 = new UIGroupBox();
            this.mcb_obdato = new UIComboBox();
            this.label1 = new Label();
            this.panel2 = new UIGroupBox();
            this.btn_send = new UIButton();
            this.btn_help = new UIButton();
            ((ISupportInitialize)this.dg_listhazday).BeginInit();
            ((ISupportInitialize)this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            base.ResumeLayout();
            this.tbtt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tbtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbtt.Location = new Point(770, -2);
            this.tbtt.Name = "tbtt";
            this.tbtt.Size = new Size(18, 22);
            this.tbtt.TabIndex = 10;
            this.tbtt.Visible = false;
            this.tbtt.TextChanged += this.tbtt_TextChanged;
            this.tbtt.Leave += this.tbtt_Leave;
            this.tbtt.Enter += this.tbtt_Enter;
            this.tbat.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tbat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbat.Location = new Point(750, -2);
            this.tbat.Name = "tbat";
            this.tbat.Size = new Size(14, 22);
            this.tbat.TabIndex = 9;
            this.tbat.Visible = false;
            this.tbat.Leave += this.tbat_Leave;
            this.tbat.Enter += this.tbat_Enter;
            this.tbat.EnabledChanged += this.tbat_EnabledChanged;
            this.mcb_hazine.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.mcb_hazine.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_hazine.Font = new Font("Tahoma", 9f);
            this.mcb_hazine.Location = new Point(13, 10);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.Size = new Size(148, 22);
            this.mcb_hazine.TabIndex = 3;
            this.mcb_hazine.Tag = "label5,se";
            this.mcb_hazine.Leave += this.mcb_hazine_Leave;
            this.mcb_hazine.Enter += this.mcb_hazine_Enter;
            this.mcb_hazine.KeyDown += this.mcb_hazine_KeyDown;
            this.mcb_hazine.KeyPress += this.mcb_hazine_KeyPress;
            this.tb_ta.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_ta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta.Font = new Font("Tahoma", 9f);
            this.tb_ta.Location = new Point(490, 10);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new Size(96, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.Leave += this.tb_ta_Leave;
            this.tb_ta.Enter += this.tb_ta_Enter;
            this.tb_ta.KeyPress += this.tb_ta_KeyPress;
            this.tb_az.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_az.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az.Font = new Font("Tahoma", 9f);
            this.tb_az.Location = new Point(644, 10);
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new Size(96, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.Tag = "label3,se";
            this.tb_az.Leave += this.tb_az_Leave;
            this.tb_az.Enter += this.tb_az_Enter;
            this.tb_az.KeyPress += this.tb_az_KeyPress;
            this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9f);
            this.label5.Location = new Point(163, 13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "نوع هزينه:";
            this.label5.Leave += this.label5_Leave;
            this.label5.Enter += this.label5_Enter;
            this.label4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9f);
            this.label4.Location = new Point(592, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا تاريخ:";
            this.label4.Leave += this.label4_Leave;
            this.label4.Enter += this.label4_Enter;
            this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9f);
            this.label3.Location = new Point(742, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاريخ:";
            this.label3.Leave += this.label3_Leave;
            this.label3.Enter += this.label3_Enter;
            this.dg_listhazday.AllowCardSizing = false;
            this.dg_listhazday.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.dg_listhazday.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            gridEXLayout.LayoutString = componentResourceManager.GetString("dg_listhazday_DesignTimeLayout.LayoutString");
            this.dg_listhazday.DesignTimeLayout = gridEXLayout;
            this.dg_listhazday.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_listhazday.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listhazday.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listhazday.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Diagonal;
            this.dg_listhazday.FocusStyle = FocusStyle.Solid;
            this.dg_listhazday.Font = new Font("Tahoma", 9.75f);
            this.dg_listhazday.GridLineStyle = GridLineStyle.Solid;
            this.dg_listhazday.HideSelection = HideSelection.Highlight;
            this.dg_listhazday.Location = new Point(10, 71);
            this.dg_listhazday.Name = "dg_listhazday";
            this.dg_listhazday.RecordNavigator = true;
            this.dg_listhazday.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listhazday.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listhazday.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Diagonal;
            this.dg_listhazday.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_listhazday.Size = new Size(774, 378);
            this.dg_listhazday.TabIndex = 1;
            this.dg_listhazday.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_listhazday.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listhazday.CellEdited += this.dg_listhazday_CellEdited;
            this.dg_listhazday.Enter += this.dg_list_Enter;
            this.dg_listhazday.Leave += this.dg_list_Leave;
            this.dg_listhazday.MouseClick += this.dg_list_MouseClick;
            this.dg_listhazday.KeyDown += this.dg_list_KeyDown;
            this.bt_print.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.bt_print.Font = new Font("Tahoma", 9f);
            this.bt_print.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new Point(722, 496);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += this.bt_print_PreviewKeyDown;
            this.bt_print.Click += this.bt_print_Click;
            this.bt_print.Enter += this.bt_print_Enter;
            this.bt_print.Leave += this.bt_print_Leave;
            this.bt_exit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.bt_exit.Font = new Font("Tahoma", 9f);
            this.bt_exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new Point(602, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += this.bt_exit_PreviewKeyDown;
            this.bt_exit.Click += this.bt_exit_Click;
            this.bt_exit.Enter += this.bt_exit_Enter;
            this.bt_exit.Leave += this.bt_exit_Leave;
            this.label6.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9f);
            this.label6.Location = new Point(741, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(33, 14);
            this.label6.TabIndex = 44;
            this.label6.Text = "جمع:";
            this.label6.Leave += this.label6_Leave;
            this.label6.Enter += this.label6_Enter;
            this.ntb_gamekol.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekol.Font = new Font("Tahoma", 9f);
            this.ntb_gamekol.Location = new Point(549, 10);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Size = new Size(188, 22);
            this.ntb_gamekol.TabIndex = 6;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label6,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_gamekol.Value = 0L;
            this.ntb_gamekol.ValueType = NumericEditValueType.Int64;
            this.ntb_gamekol.Leave += this.ntb_gamekol_Leave;
            this.ntb_gamekol.Enter += this.ntb_gamekol_Enter;
            this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.panel1.Controls.Add(this.mcb_obdato);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.mcb_hazine);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_ta);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_az);
            this.panel1.Location = new Point(-3, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(799, 44);
            this.panel1.TabIndex = 0;
            this.mcb_obdato.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.mcb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_obdato.Font = new Font("Tahoma", 9f);
            this.mcb_obdato.Location = new Point(226, 10);
            this.mcb_obdato.Name = "mcb_obdato";
            this.mcb_obdato.Size = new Size(168, 22);
            this.mcb_obdato.TabIndex = 2;
            this.mcb_obdato.Tag = "label1,se";
            this.mcb_obdato.Leave += this.mcb_obdato_Leave;
            this.mcb_obdato.Enter += this.mcb_obdato_Enter;
            this.mcb_obdato.KeyDown += this.mcb_obdato_KeyDown;
            this.mcb_obdato.KeyPress += this.mcb_obdato_KeyPress;
            this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9f);
            this.label1.Location = new Point(396, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "سر فصل معین :";
            this.panel2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panel2.Controls.Add(this.ntb_gamekol);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new Point(-3, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(792, 33);
            this.panel2.TabIndex = 46;
            this.btn_send.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9f);
            this.btn_send.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new Point(662, 496);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += this.btn_send_Click;
            this.btn_help.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(10, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += this.btn_help_Click;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(790, 564);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.btn_send);
            base.Controls.Add(this.tbtt);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.tbat);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.bt_print);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.dg_listhazday);
            base.Name = "hazday";
            this.Text = "گزارش تفکیکی هزینه";
            base.Load += this.hassanad_Load;
            base.Shown += this.hassanad_Shown;
            base.FormClosed += this.hassanad_FormClosed;
            base.FormClosing += this.hazday_FormClosing;
            base.KeyDown += this.hassanad_KeyDown;
            base.Leave += this.hassanad_Leave;
            base.Resize += this.hazday_Resize;
            ((ISupportInitialize)this.dg_listhazday).EndInit();
            ((ISupportInitialize)this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private Label label4;

        private Label label3;

        private Label label5;

        private GridEX dg_listhazday;

        private UIButton bt_print;

        private UIButton bt_exit;

        private Label label6;

        private TextBox tb_ta;

        private UIComboBox mcb_hazine;

        private NumericEditBox ntb_gamekol;

        private TextBox tbtt;

        private TextBox tbat;

        private TextBox tb_az;

        private UIGroupBox panel1;

        private UIGroupBox panel2;

        private UIComboBox mcb_obdato;

        private Label label1;

        private UIButton btn_send;

        private UIButton btn_help;

        /// <summary>
        /// Set to 1 when Shift is held on the print button, and reset to 0 by the next print that
        /// opens the dialog.
        /// </summary>
        private int shiftstate = 0;

        private int st = 0;

        /// <summary>
        /// One connection shared by every query. Each method opens it and closes it in a finally
        /// block, so calls must not overlap.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// Reused by every select_list call. The grid stays bound to its first table between
        /// refreshes.
        /// </summary>
        private DataSet dsr = new DataSet();

        private IContainer components = null;
    }
}
