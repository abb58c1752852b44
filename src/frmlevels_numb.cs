/*
 * Lets the user pick a date range and one or both of two level lists, runs the stored procedure
 * frmlevels_numb_sp for that choice, and shows the returned rows in a grid with a total count
 * beneath it. On load, fill_levels calls the procedure with @st = 1 to fill the two combo boxes.
 * The visible date boxes are checked with main.machdate and main.isdatep, and the hidden boxes t1
 * and t2 keep ToSmalMiladiDate's output of them, which filldg parses into @fdate and @edate.
 * btn_view checks the input before calling filldg, while F5 calls filldg directly. Printing reads
 * the data set that filldg last filled, and the shiftstate flag, set by the Shift key, decides
 * between a print dialog and direct printing.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;


    public class frmlevels_numb : System.Windows.Forms.Form
    {
        private Label label3;
        private Label label4;
        private TextBox tb_az_date;
        private TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.GridEX dg_naghdfrmlevels_numb;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mand;
        private Label label7;
        private Label label2;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private TextBox t1;
        private TextBox t2;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_view;
        /// <summary>
        /// Holds the result of the latest filldg run: Tables[0] is bound to the grid, the first row
        /// of Tables[1] supplies the total, and bt_printmojadad_Click registers the whole set with
        /// the report. It is created once and cleared before each fill, so until a query runs it
        /// holds no tables.
        /// </summary>
        private DataSet ds_dglevelnumb = new DataSet();
        private TextBox tb_sumnumb;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 1 means the next print opens frm_PrintDialog and 0 means print directly.
        /// frmlevels_KeyDown sets it on any key pressed with Shift held, and only the dialog path
        /// of bt_printmojadad_Click resets it, so a Shift press made well before printing still
        /// selects the dialog.
        /// </summary>
        int shiftstate;

        public frmlevels_numb()
        {
            this.InitializeComponent();
            // Starts on the direct-print path.
            this.shiftstate = 0;
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void tb_ta_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {

          this.Close();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void tb_sum_bed_TextChanged(object sender, EventArgs e)
        {

        }

      

        private void fill_levels()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
           {
               conn.Open();
               SqlCommand cmdd = conn.CreateCommand();
               cmdd.CommandText = "frmlevels_numb_sp";
               // SqlCommand.CommandTimeout is counted in seconds.
               cmdd.CommandTimeout = 15000;
               cmdd.CommandType = CommandType.StoredProcedure;
               cmdd.Parameters.AddWithValue("@st", 1);
               SqlDataAdapter da = new SqlDataAdapter(cmdd);
               da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // A SQL error is shown to the user and logged with "1", the @st value of this
                // call, as its last argument.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log((string)this.Name, "frmlevels_numb_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {

                // Other exceptions are only logged, with no message to the user.
                run_sp.set_exception_log((string)this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // DisplayMember and ValueMember are set before DataSource, so the binding picks up the
            // levelnam and id columns as soon as it attaches.
            this.cmb_l5.DisplayMember = "levelnam";
            this.cmb_l5.ValueMember = "id";
            this.cmb_l5.DataSource = ds.Tables[0];

            this.cmb_l6.DisplayMember = "levelnam";
            this.cmb_l6.ValueMember = "id";
            this.cmb_l6.DataSource = ds.Tables[1];


        }

        /// <summary>
        /// Runs in a fixed order: saved grid settings are loaded, the level lists are bound, both
        /// date boxes default to today with t1 and t2 derived from them, and then both combos are
        /// cleared.
        /// </summary>
        private void frmlevels_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                this.dg_naghdfrmlevels_numb.LoadComponentSettings();
            }

            this.fill_levels();
            this.tb_az_date.Text = mainclass.ShamsiDateNow();
            this.tb_ta_date.Text = mainclass.ShamsiDateNow();
            this.t1.Text = mainclass.ToSmalMiladiDate(this.tb_az_date.Text);
            this.t2.Text = mainclass.ToSmalMiladiDate(this.tb_ta_date.Text);
            // Binding a data source can leave the first row selected. Setting -1 starts with no
            // level chosen, which filldg and btn_view_Click read as "not chosen".
            cmb_l5.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// When the start-date box loses focus, its text is normalised by machdate and checked by
        /// isdatep. An empty box clears t1. An invalid date shows a message, clears t1 and leaves
        /// the typed text in place. A valid date is written back in normalised form, with its
        /// converted value in t1.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_az_date.Text.Trim()))
            {
                this.t1.Text = "";
                return;
            }
            string text = main.machdate(this.tb_az_date.Text);
            if (!main.isdatep(text))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.t1.Text = "";
            }
            else
            {
                this.t1.Text = mainclass.ToSmalMiladiDate(text);
                this.tb_az_date.Text = text;

                myclass.s.tb_lw(this.tb_az_date);
            }
        }

        /// <summary>
        /// Unlike the start date, an empty end date is not an error: t2 becomes today's converted
        /// date while the box stays empty. An invalid end date clears t2 without a message.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_ta_date.Text.Trim()))
            {
                this.t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else
            {
                string text = main.machdate(this.tb_ta_date.Text);
                if (!main.isdatep(text))
                {
                    this.t2.Text = "";
                }
                else
                {
                    this.t2.Text = mainclass.ToSmalMiladiDate(text);
                    this.tb_ta_date.Text = text;

                    myclass.s.tb_lw(this.tb_ta_date);
                }
            }

        }

        /// <summary>
        /// Checks both dates again because F5 can reach this method without any Leave handler
        /// running, then queries and binds. If neither level is selected, the grid is unbound and
        /// the total set to "0" with no database call. If a date check fails, nothing is queried
        /// and the earlier grid contents stay.
        /// </summary>
        private void filldg()
        {
            if (string.IsNullOrEmpty(this.tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_az_date.Focus();
                this.t1.Text = "";
            }
            else
            {
                string text = main.machdate(this.tb_az_date.Text);
                if (!main.isdatep(text))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t1.Text = "";
                    this.tb_az_date.Focus();
                    this.tb_az_date.SelectAll();
                }
                else
                {
                    this.t1.Text = mainclass.ToSmalMiladiDate(text);
                    this.tb_az_date.Text = text;
                    if (string.IsNullOrEmpty(this.tb_ta_date.Text.Trim()))
                    {
                        this.t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    }
                    else
                    {
                        text = "";
                        text = main.machdate(this.tb_ta_date.Text);
                        if (!main.isdatep(text))
                        {
                            MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.t2.Text = "";
                            this.tb_ta_date.Focus();
                            this.tb_ta_date.SelectAll();
                        }
                        else
                        {
                            this.t2.Text = mainclass.ToSmalMiladiDate(text);
                            this.tb_ta_date.Text = text;
                            // The grid and total are reset only in the no-level case. The query
                            // path below replaces them instead.
                            if ((cmb_l5.SelectedIndex == -1) && (cmb_l6.SelectedIndex == -1))
                            {
                                dg_naghdfrmlevels_numb.DataSource = null;
                                tb_sumnumb.Text = "0";
                            }
                            else
                            {
                                // @st encodes which levels are chosen: 2 for only cmb_l5, 3 for
                                // only cmb_l6, 4 for both. For example, with cmb_l5 at index 0 and
                                // cmb_l6 at -1, st is 2. The branches below cover every case left
                                // over from the check above.
                                int st = 2;
                                if ((cmb_l5.SelectedIndex != -1) && (cmb_l6.SelectedIndex == -1)) st = 2;
                                else if ((cmb_l5.SelectedIndex == -1) && (cmb_l6.SelectedIndex != -1)) st = 3;
                                else if ((cmb_l5.SelectedIndex != -1) && (cmb_l6.SelectedIndex != -1)) st = 4;

                                // Both ids are always sent, including the one from an unselected
                                // combo. @st tells the procedure which of them apply.
                                int idl5 = Convert.ToInt32(cmb_l5.SelectedValue);
                                int idl6 = Convert.ToInt32(cmb_l6.SelectedValue);

                                SqlConnection conn = new SqlConnection(mainclass.ConString());
                                try
                                {
                                    conn.Open();
                                    SqlCommand cmdd = conn.CreateCommand();
                                    cmdd.CommandText = "frmlevels_numb_sp";
                                    cmdd.CommandTimeout = 15000;
                                    cmdd.CommandType = CommandType.StoredProcedure;
                                    cmdd.Parameters.AddWithValue("@st", st);
                                    // Convert.ToDateTime parses the strings that ToSmalMiladiDate
                                    // wrote into t1 and t2 a few lines earlier, so those boxes
                                    // must be set before this point.
                                    cmdd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(this.t1.Text));
                                    cmdd.Parameters.AddWithValue("@edate", Convert.ToDateTime(this.t2.Text));
                                    cmdd.Parameters.AddWithValue("@idl5", idl5);
                                    cmdd.Parameters.AddWithValue("@idl6", idl6);
                                    SqlDataAdapter da = new SqlDataAdapter(cmdd);
                                    // DataSet.Clear removes the rows but keeps the tables. Without
                                    // it, Fill would add the new rows to those of the previous
                                    // run.
                                    this.ds_dglevelnumb.Clear();
                                    da.Fill(this.ds_dglevelnumb);
                                    dg_naghdfrmlevels_numb.DataSource = ds_dglevelnumb.Tables[0];

                                    // The total comes from the sumnumb column of the second result
                                    // table. Nz supplies "0" when that value is empty, and a
                                    // missing row also gives "0".
                                    if (ds_dglevelnumb.Tables[1].Rows.Count > 0)
                                    {
                                        this.tb_sumnumb.Text = mainclass.Nz(ds_dglevelnumb.Tables[1].Rows[0]["sumnumb"].ToString(),"0");
                                    }
                                    else
                                    {
                                        this.tb_sumnumb.Text = "0";
                                    }
                                }
                                catch (SqlException exx)
                                {
                                    MessageBox.Show(extention.setlenformsg(exx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    // The @st value is logged with SQL errors so the failing
                                    // variant can be identified.
                                    run_sp.set_exception_log((string)this.Name, "frmlevels_numb_sp", extention.setlenformsg(exx.Message), st.ToString());
                                }
                                catch (Exception exx)
                                {
                                    // Non-SQL exceptions, such as a failed date parse, are logged
                                    // without a message.
                                    run_sp.set_exception_log((string)this.Name, "no_sp,filldg()", extention.setlenformsg(exx.Message), "");
                                }
                                finally
                                {
                                    conn.Close();
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Enter in a date box moves focus onward by sending Tab. Suppressing the key stops the
        /// Enter itself from reaching the control.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Builds the report from the template levels_numb.mrt, which must sit under
        /// main.getStimulReportsPath(). The header texts come from the first row of
        /// RptClass.Get_title() and stay empty when it returns no rows.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            RptClass s_rpt = new RptClass();
            DataTable table = s_rpt.Get_title();
            string title1 = "";
            string title2 = "";
            if (table.Rows.Count > 0)
            {
                title1 = table.Rows[0]["title1"].ToString();
                title2 = table.Rows[0]["title2"].ToString();
            }
            try
            {
               
                // Printing stops with a message when the template is missing, before anything is
                // loaded.
                if (!objstimal.isReportExists("levels_numb.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست levels_numb.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string repath = main.getStimulReportsPath() + "levels_numb.mrt";
              
                report.Load(repath);
                // Only components named txt_title1 and txt_title2 receive the header texts. They
                // are cast to StiText.
                foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        (comp as Stimulsoft.Report.Components.StiText).Text = title1;
                    if (comp.Name == "txt_title2")
                        (comp as Stimulsoft.Report.Components.StiText).Text = title2;

                }
                // Registers whatever filldg last loaded, so the printout matches the grid only
                // after a successful query. Before any query, the set has no tables.
                DataSet dt = ds_dglevelnumb;
                if (dt != null)
                    report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // Shift-selected printing opens frm_PrintDialog and resets the flag. Otherwise the
                // report prints with no dialog, and only when printer_Option.IPC() returns more
                // than zero; at zero or below nothing is printed and no message is shown.
                if (this.shiftstate == 1)
                {
                    this.shiftstate = 0;
                    frm_PrintDialog pd = new frm_PrintDialog(report);
                    myclass.s.showf(pd);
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

                // Every exception here, including a failed template load, is reported to the user
                // as a printer or printer-settings problem and then logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log((string)this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }

        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// A right click on the grid opens frmgridxsetting for this grid, modelessly.
        /// </summary>
        private void dg_naghd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting r = new frmgridxsetting(this.dg_naghdfrmlevels_numb);
                r.Show();
            }
        }

        private void frmlevels_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_ta_date);
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is true. Escape closes the
        /// form. F5 calls filldg directly and skips btn_view_Click's check that a level is chosen,
        /// so with no level the grid is simply cleared. Holding Shift with any key arms the print
        /// dialog.
        /// </summary>
        private void frmlevels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F5)
            {
                this.filldg();
            }
            if (e.Shift)
            {
                this.shiftstate = 1;
            }

        }

        private void cmb_l5_DropDown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in either level combo moves to the next control, the same as in the date boxes.
        /// </summary>
        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }

        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l5.Text.Trim()))
            {
                if (this.cmb_l5.SelectedIndex == -1)
                {
                    return;
                }
            }
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l6.Text.Trim()))
            {
                if (this.cmb_l6.SelectedIndex == -1)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// The Pause key removes the grid's sort settings through myclass.s.remove_gridex_sorts.
        /// </summary>
        private void dg_naghdfrmlevels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_naghdfrmlevels_numb);

        }

        /// <summary>
        /// Form settings are saved on FormClosing, which comes before FormClosed runs
        /// myclass.s.frm_close.
        /// </summary>
        private void frmlevels_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Validates in the same way as filldg, with two differences: an empty end date is filled
        /// in with today's date in the box itself as well as in t2, and a message is shown when
        /// neither level is chosen. filldg then repeats the date checks before it queries.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_az_date.Focus();
                this.t1.Text = "";
            }
            else
            {
                string text = main.machdate(this.tb_az_date.Text);
                if (!main.isdatep(text))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t1.Text = "";
                    this.tb_az_date.Focus();
                    this.tb_az_date.SelectAll();
                }
                else
                {
                    myclass.s.leave(sender);
                    if (string.IsNullOrEmpty(this.tb_ta_date.Text.Trim()))
                    {
                        this.tb_ta_date.Text =mainclass.ShamsiDateNow();
                        this.t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    }
                    else
                    {
                        text = main.machdate(this.tb_ta_date.Text);
                        if (!main.isdatep(text))
                        {
                            MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.t2.Text = "";
                            this.tb_ta_date.Focus();
                            this.tb_ta_date.SelectAll();
                        }
                        else
                        {
                            // Both sides are always evaluated, and the result is true only when
                            // neither combo has a selection.
                            if((this.cmb_l5.SelectedIndex==-1)&(this.cmb_l6.SelectedIndex==-1))
                            {
                                MessageBox.Show("لطفا سطح مورد نظر را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            }
                            else
                                this.filldg();
                        }
                    }
                }
            }
        }

        private void cmb_l5_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void tb_sumnumb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_mand_Leave(object sender, EventArgs e)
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

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_sumnumb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_mand_Enter(object sender, EventArgs e)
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void frmlevels_numb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

        private void bt_printmojadad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the read-only total box moves focus onward, like in the other input boxes.
        /// </summary>
        private void tb_sumnumb_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. The grid's column layout
        /// is read from the form's resource string. t1, t2 and tb_mand are created hidden, the grid
        /// is read-only, bt_exit is the CancelButton, and KeyPreview is already set here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_naghdfrmlevels_numb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlevels_numb));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_view = new Janus.Windows.EditControls.UIButton();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_naghdfrmlevels_numb = new Janus.Windows.GridEX.GridEX();
            this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_mand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sumnumb = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdfrmlevels_numb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(736, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "تا تاريخ:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(736, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(633, 21);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(96, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(633, 52);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(96, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ta_date.TextChanged += new System.EventHandler(this.tb_ta_date_TextChanged);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.btn_view);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta_date);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 85);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب سر فصل";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // btn_view
            // 
            this.btn_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_view.Location = new System.Drawing.Point(12, 15);
            this.btn_view.Name = "btn_view";
            this.btn_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_view.ShowFocusRectangle = false;
            this.btn_view.Size = new System.Drawing.Size(102, 60);
            this.btn_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_view.TabIndex = 4;
            this.btn_view.Tag = "sh";
            this.btn_view.Text = "مشاهده گزارش F5";
            this.btn_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l6.Location = new System.Drawing.Point(180, 52);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(267, 22);
            this.cmb_l6.TabIndex = 3;
            this.cmb_l6.Tag = "label2,se";
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l5.Location = new System.Drawing.Point(180, 21);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(267, 22);
            this.cmb_l5.TabIndex = 2;
            this.cmb_l5.Tag = "label1,se";
            this.cmb_l5.DropDown += new System.EventHandler(this.cmb_l5_DropDown);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Layout += new System.Windows.Forms.LayoutEventHandler(this.cmb_l5_Layout);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(455, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "سر فصل سطح ششم:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(469, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "سرفصل سطح پنجم:";
            // 
            // dg_naghdfrmlevels_numb
            // 
            this.dg_naghdfrmlevels_numb.AcceptsEscape = false;
            this.dg_naghdfrmlevels_numb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_naghdfrmlevels_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_naghdfrmlevels_numb_DesignTimeLayout.LayoutString = resources.GetString("dg_naghdfrmlevels_numb_DesignTimeLayout.LayoutString");
            this.dg_naghdfrmlevels_numb.DesignTimeLayout = dg_naghdfrmlevels_numb_DesignTimeLayout;
            this.dg_naghdfrmlevels_numb.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_naghdfrmlevels_numb.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_naghdfrmlevels_numb.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels_numb.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels_numb.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghdfrmlevels_numb.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_naghdfrmlevels_numb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_naghdfrmlevels_numb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_naghdfrmlevels_numb.GroupByBoxVisible = false;
            this.dg_naghdfrmlevels_numb.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_naghdfrmlevels_numb.Location = new System.Drawing.Point(0, 85);
            this.dg_naghdfrmlevels_numb.Name = "dg_naghdfrmlevels_numb";
            this.dg_naghdfrmlevels_numb.RecordNavigator = true;
            this.dg_naghdfrmlevels_numb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels_numb.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels_numb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghdfrmlevels_numb.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_naghdfrmlevels_numb.Size = new System.Drawing.Size(792, 350);
            this.dg_naghdfrmlevels_numb.TabIndex = 1;
            this.dg_naghdfrmlevels_numb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_naghdfrmlevels_numb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_naghdfrmlevels_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghdfrmlevels_KeyDown);
            this.dg_naghdfrmlevels_numb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_MouseClick);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printmojadad.Location = new System.Drawing.Point(721, 484);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(60, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printmojadad.TabIndex = 3;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ ";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            this.bt_printmojadad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bt_printmojadad_KeyPress);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(661, 484);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_mand
            // 
            this.tb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mand.DisabledBackColor = System.Drawing.Color.White;
            this.tb_mand.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_mand.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_mand.Location = new System.Drawing.Point(130, 539);
            this.tb_mand.Name = "tb_mand";
            this.tb_mand.ReadOnly = true;
            this.tb_mand.Size = new System.Drawing.Size(69, 24);
            this.tb_mand.TabIndex = 18;
            this.tb_mand.TabStop = false;
            this.tb_mand.Text = "0";
            this.tb_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mand.Visible = false;
            this.tb_mand.Enter += new System.EventHandler(this.tb_mand_Enter);
            this.tb_mand.Leave += new System.EventHandler(this.tb_mand_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(710, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 14);
            this.label7.TabIndex = 19;
            this.label7.Text = "جمع تعداد :";
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(707, 551);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(32, 21);
            this.t1.TabIndex = 21;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(742, 551);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(40, 21);
            this.t2.TabIndex = 20;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_sumnumb);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 36);
            this.panel1.TabIndex = 2;
            // 
            // tb_sumnumb
            // 
            this.tb_sumnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumnumb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_sumnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumnumb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumnumb.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_sumnumb.Location = new System.Drawing.Point(530, 10);
            this.tb_sumnumb.Name = "tb_sumnumb";
            this.tb_sumnumb.ReadOnly = true;
            this.tb_sumnumb.Size = new System.Drawing.Size(174, 22);
            this.tb_sumnumb.TabIndex = 0;
            this.tb_sumnumb.Tag = "label7,ou";
            this.tb_sumnumb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sumnumb.Enter += new System.EventHandler(this.tb_sumnumb_Enter);
            this.tb_sumnumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sumnumb_KeyDown);
            this.tb_sumnumb.Leave += new System.EventHandler(this.tb_sumnumb_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(8, 484);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmlevels_numb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_mand);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.bt_printmojadad);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_naghdfrmlevels_numb);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlevels_numb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تعدادی سطوح پنجم و ششم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlevels_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevels_FormClosed);
            this.Load += new System.EventHandler(this.frmlevels_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevels_KeyDown);
            this.Resize += new System.EventHandler(this.frmlevels_numb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdfrmlevels_numb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



    }
}
