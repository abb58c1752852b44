/*
 * Builds a report of expense entries for a date range. The visible Persian date boxes are checked
 * and converted into hidden Gregorian boxes, and the list and expense-type queries read those
 * boxes. Every query calls the stored procedure hazsanad_sp and picks its mode with the integer
 * @st. select_list fills the shared data set dsr, binds its first table to the grid and shows the
 * second table's sm value as the total; faslemoien_select and hazine_select fill the account and
 * expense-type combos from their own local data sets. Leaving a date box or a combo, or pressing
 * Enter in a combo, reruns the list with the current filters. The grid can be printed through a
 * Stimulsoft template, sent to Excel or opened on the selected entry's document, and edits to one
 * grid column are written back to the database.
 */
using Commander;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Intek.PcPosLibrary;
using CYVELIN.Forms;

namespace CYVELIN
{
    public partial class hassanad : CYVELIN.orginal1
    {
        /// <summary>
        /// One connection is shared by all three query methods. Each opens it and closes it in
        /// finally, so no two of them may run at once.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// select_list reuses this set and clears it before each fill. The combo loaders declare
        /// locals with the same name instead.
        /// </summary>
        DataSet dsr = new DataSet();
        int st = 0, shiftstate = 0;

        private void select_list()
        {
            st = 1;
            int idhaz = 0;
            // If either Persian date is invalid the method returns before any query and the grid
            // keeps its old rows; the date Leave handlers clear the grid themselves in that case.
            if(!main.isdatep(tb_az.Text)) return;
            if (!main.isdatep(tb_ta.Text)) return;
            if (mcb_hazine.SelectedIndex != -1 && mcb_obdato.SelectedIndex != -1) { st = 3; idhaz = Convert.ToInt32(mcb_hazine.SelectedValue); }
            if (mcb_obdato.SelectedIndex != -1 && mcb_hazine.SelectedIndex == -1) { st = 5; idhaz = Convert.ToInt32(mcb_obdato.SelectedValue); }
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "hazsanad_sp";
                // ADO.NET counts CommandTimeout in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", (int)st);
                // Both dates come from the hidden Gregorian boxes, so they must already hold
                // converted values. Convert.ToDateTime throws on text it cannot parse, and the
                // general catch below handles that.
                cmd.Parameters.AddWithValue("@azdate", Convert.ToDateTime(tbat.Text));
                cmd.Parameters.AddWithValue("@tadate", Convert.ToDateTime(tbtt.Text));
                cmd.Parameters.AddWithValue("@sstut", idhaz );
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Without this clear, Fill would add the new rows to the tables left by the
                // previous run.
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazsanad_sp", sqle.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // This runs after the try and expects at least two result sets: the rows, then a sum
            // row with column sm.
            dg_listhassanad.DataSource = dsr.Tables[0];
            if (dsr.Tables[1].Rows.Count > 0)
            {
                ntb_gamekol.Text = dsr.Tables[1].Rows[0]["sm"].ToString();
                // The sum goes through mainclass.cut_per before it is shown. An empty second table
                // shows the total as 0.
                ntb_gamekol.Text = mainclass.cut_per(ntb_gamekol.Text);
            }
            else ntb_gamekol.Text = "0";
        }
        /// <summary>
        /// Loads the account list with st 4 and no other parameters, then reloads the expense
        /// types.
        /// </summary>
        private void faslemoien_select()
        {
            DataSet dsr = new DataSet();
            st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "hazsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", (int)st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dsr);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazsanad_sp", sqle.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,faslemoien_select()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // The first table must have the columns id and msharh.
            mcb_obdato.DataSource = dsr.Tables[0];
            mcb_obdato.DisplayMember = "msharh";
            mcb_obdato.ValueMember = "id";
            // hazine_select reads mcb_obdato.SelectedValue, so it must run after the account list is
            // bound.
            hazine_select();
        }

        private void hazine_select()
        {
            DataSet dsr = new DataSet();
            st = 2;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "hazsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", (int)st);
                cmd.Parameters.AddWithValue("@azdate", Convert.ToDateTime(tbat.Text));
                cmd.Parameters.AddWithValue("@tadate", Convert.ToDateTime(tbtt.Text));
                cmd.Parameters.AddWithValue("@idmoin",Convert.ToInt32(  mcb_obdato.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "hazsanad_sp", sqle.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,hazine_select()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // The first table must have the columns id and sharhhaz.
            mcb_hazine.DataSource = dsr.Tables[0];
            mcb_hazine.ValueMember = "id";
            mcb_hazine.DisplayMember = "sharhhaz";
            // Nothing is left selected, so a freshly loaded list adds no expense filter to the
            // next query.
            mcb_hazine.SelectedIndex = -1;
        }




        public hassanad()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Order matters here. The hidden Gregorian boxes and the Persian boxes are set to today
        /// before select_list. The list runs before the combos are bound, so the first query is
        /// date-only (st 1). Clearing mcb_obdato last leaves no account chosen.
        /// </summary>
        private void hassanad_Shown(object sender, EventArgs e)
        {

            // The permission check runs first. Close followed by return stops the rest of the
            // setup for a user who lacks the right.
            if (!mainclass.cup(39))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            rpti.userset();
            // The hidden boxes get today's date so the first queries have valid Gregorian dates
            // before the user edits anything.
            tbat.Text = DateTime.Now.Date.ToString();
            tbtt.Text = DateTime.Now.Date.ToString();
            tb_az.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            select_list();
            faslemoien_select();
            mcb_obdato.SelectedIndex = -1;
        }

        private void hassanad_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape is the only key handled here, and it closes the form.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Printing does nothing when the grid is empty. The header text comes from the first row
        /// of RptClass.Get_title (title1, title2), and the rest comes from the date boxes, the
        /// expense combo and the total.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_listhassanad.RowCount > 0)
            {
                RptClass mod = new RptClass();
                DataTable dt = mod.Get_title();
                string tarikhaz = "";
                string tarikhta = "";
               
                string hazine = "";
                string sum = "";
             
                string title1 = "", title2 = "";
                tarikhaz = tb_az.Text;
                tarikhta = tb_ta.Text;
              
                hazine = mcb_hazine.Text;
                sum = ntb_gamekol.Text;
                
               
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                try
                {
                    // A missing template stops printing with a message before Load is called.
                    if (!objstimal.isReportExists("hazsanad_report.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست hazsanad_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string apppath = main.getStimulReportsPath()+"hazsanad_report.mrt";
                    Stimulsoft.Report.StiReport objrpt = new Stimulsoft.Report.StiReport();
                    objrpt.Load(apppath);

                    // Components are matched by exact name. A template without one of these names
                    // keeps its own text there, and a component with one of these names must be a
                    // StiText, since the as cast gives null otherwise.
                    foreach (Stimulsoft.Report.Components.StiComponent cp in objrpt.GetComponents())
                    {
                        if (cp.Name == "txt_title1")
                            (cp as Stimulsoft.Report.Components.StiText).Text = title1;
                        if (cp.Name == "txt_title2")
                            (cp as Stimulsoft.Report.Components.StiText).Text = title2;
                        if (cp.Name == "txt_az")
                            (cp as Stimulsoft.Report.Components.StiText).Text = tarikhaz;
                        if (cp.Name == "txt_ta")
                            (cp as Stimulsoft.Report.Components.StiText).Text = tarikhta;
                        if (cp.Name == "txt_hazine")
                            (cp as Stimulsoft.Report.Components.StiText).Text = hazine;
                        if (cp.Name == "txt_gamekol")
                            (cp as Stimulsoft.Report.Components.StiText).Text = sum;
                    }
                    // The report data is the table that main.get_data_with_sort builds from the
                    // grid.
                    objrpt.RegData(main.get_data_with_sort(dg_listhassanad));
                    printer_Option.Set_Stimuls_printer_Option1(objrpt);
                    frm_PrintDialog pr1;


                    // With Shift held, the print dialog form opens and the flag resets, so only
                    // this one print is affected. Otherwise the report goes straight to the
                    // printer without a dialog, and only when printer_Option.IPC() returns more
                    // than zero.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        pr1 = new frm_PrintDialog(objrpt);
                        myclass.s.showf(pr1);

                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            objrpt.PrinterSettings.ShowDialog = false;
                            objrpt.Print();
                        }


                    }
                }
                catch (Exception x)
                {
                    // Any failure while loading, filling or printing is shown as a printer problem
                    // and logged under the name Btn_ListPrint_Click.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", x.Message.setlenformsg(), "");
                    return;
                }
            }
        }

        private void tb_az_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// main.machdate normalises the text before it is validated. An invalid date empties the
        /// grid and skips the query. A valid one is converted into tbat, so select_list sends the
        /// new start date.
        /// </summary>
        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_az.Text = main.machdate(tb_az.Text);
            if(!main.isdatep(tb_az.Text.Trim()))
            {
                dg_listhassanad.DataSource = null;
                return;
            }
            tbat.Text = mainclass.ToMiladiDate(tb_az.Text);
            select_list();
            myclass.s.tb_lw(tb_az);
        }

        /// <summary>
        /// This mirrors the start-date handler for the end date, which is converted into tbtt.
        /// </summary>
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
            tb_ta.Text = main.machdate(tb_ta.Text);
            if(!main.isdatep(tb_ta.Text.Trim()))
            {
                dg_listhassanad.DataSource = null;
                return;
            }
            tbtt.Text = mainclass.ToMiladiDate(tb_ta.Text);
            select_list();
            myclass.s.tb_lw(tb_ta);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mcb_hazine_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_hazine.Text.Trim()))
            {
                if (Convert.ToInt32(mcb_hazine.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نوع هزینه را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_hazine.Focus();
                    return;
                }

            }
            select_list();
          
        }

        private void tb_ta_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void mcb_hazine_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the grid moves focus to the exit button. Pause removes the grid's sorting
        /// through myclass.s.remove_gridex_sorts.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) bt_exit.Focus();
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(this.dg_listhassanad);
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // IsInputKey marks the arrow as an input key, so the form's own arrow navigation does
            // not also move focus.
            if (e.KeyCode == Keys.Left) { bt_print.Focus(); e.IsInputKey = true; }
        }

        /// <summary>
        /// Shift is recorded here, before Click runs, because the click handler only sees the
        /// stored flag.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right) { bt_exit.Focus(); e.IsInputKey = true; }
        }

        private void tbtt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The saved grid layout is restored only when globalvarable.grid_setting is true. The
        /// group-by box is hidden when globalvarable.vers equals 6.
        /// </summary>
        private void hassanad_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listhassanad.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                dg_listhassanad.GroupByBoxVisible = false;
            }
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta);
        }

        private void mcb_hazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A non-empty text whose selected value converts to 0 is rejected and focus goes back to
        /// the combo; a null value also converts to 0. An empty combo passes and reruns the list
        /// without the expense filter.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_hazine.Text.Trim()))
            {
                if (Convert.ToInt32(mcb_hazine.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نوع هزینه را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_hazine.Focus();
                    return;
                }

            }
            select_list();

        }

        private void tbtt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tbtt);
        }

        private void tbtt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tbtt);
        }

        private void tbat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tbat);
        }

        private void tbat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tbat);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_listhassanad);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_listhassanad);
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
        /// Enter reruns the list and moves focus into the grid. Delete clears the choice, so the
        /// next query drops the expense filter.
        /// </summary>
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            { e.SuppressKeyPress = true;
                select_list(); dg_listhassanad.Focus();
            
            }
            if (e.KeyCode == Keys.Delete) mcb_hazine.SelectedIndex = -1;
            
        }

    


        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);

        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);

        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);

        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);

        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);

        }

       
        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);

        }

        /// <summary>
        /// A right click opens the grid settings window for this grid. A left click does nothing
        /// here.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button==MouseButtons.Right)
            {
                frmgridxsetting f = new CYVELIN.frmgridxsetting(this.dg_listhassanad);
                f.Show();
            
            }
        }

        private void hassanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter moves on to the expense combo and reruns the list. Delete clears the account,
        /// which removes the account filter at the next query.
        /// </summary>
        private void mcb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                mcb_hazine.Focus();
                select_list();
            }
            if (e.KeyCode == Keys.Delete) mcb_obdato.SelectedIndex = -1;
        }

        private void mcb_obdato_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// After a valid or empty choice, select_list runs before the expense types reload, so this
        /// query still uses any expense type chosen earlier. The reload then clears that choice for
        /// the new account.
        /// </summary>
        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                if (Convert.ToInt32(mcb_obdato.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا سرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_obdato.Focus();
                    return;
                }

            }
            select_list();
            hazine_select();
        }

        private void mcb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                if (Convert.ToInt32(mcb_obdato.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفاسرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_obdato.Focus();
                    return;
                }

            }
            select_list();
        }

        /// <summary>
        /// Only edits in the column at index 6 are saved; an empty grid is ignored. The current
        /// row's yad text is written for the row's id through mainclass.runsql, with single quotes
        /// doubled so the text stays inside the SQL literal.
        /// </summary>
        private void dg_listhassanad_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_listhassanad.RowCount == 0) return;
            Int64 id = Convert.ToInt64(dg_listhassanad.GetRow().Cells["id"].Value);
            string yadd = "";
            if(dg_listhassanad.CurrentColumn.Index==6)
            {
                yadd = mainclass.Nz(dg_listhassanad.CurrentRow.Cells["yad"].Text.ToString(), "");
                mainclass.runsql("update dbo.fn_naghd() set yad='" + yadd.Replace("'", "''") + " ' where id=" + id);
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // myclass.s.sendToExcell receives the grid itself for the export.
            myclass.s.sendToExcell(this.dg_listhassanad);
        }

        private void hassanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's settings are saved on every close, including the close after a failed
            // permission check.
            CYVELIN.myclass.s.save_form_setting(this);
        
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void hassanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Opens the asnad form on the current row's numfact value. Nothing happens when no row is
        /// current, that is when Row is below 0.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listhassanad.Row < 0) return;
            int id = Convert.ToInt32(dg_listhassanad.GetValue("numfact").ToString());
            asnad frm = new asnad(id);
            myclass.s.showf(frm);
        }

        /// <summary>
        /// Enter acts as Tab, so focus leaves the box and its Leave handler validates the date and
        /// runs the query.
        /// </summary>
        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// This works like the start-date box, moving on to the next control.
        /// </summary>
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The total box is read-only, so Enter here only moves focus on.
        /// </summary>
        private void ntb_gamekol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
