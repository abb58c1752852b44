/*
 * Builds a grouped sales and sales-return report on a form, using the stored procedure
 * reportprc_group_sp selected by its @st code. On load, fill_information fills the grouping grid
 * dg_tmpgroup and the filter-kind combo; picking a filter kind fills the condition grid
 * dg_tmpcond. Ticking rows in either grid writes the choice back through the procedure and then
 * reloads that grid. The view button or F5 runs selsql, which reads the saved conditions, adds the
 * date range and the ticked groupings, and builds an INSERT ... SELECT into tmpreportprc_group.
 * fill_dgprcgroup then binds that table to the result grid, which can be printed or sent to Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using System.Drawing.Printing;

namespace CYVELIN
{
    public partial class reportprc_group : orginal1
    {
        /// <summary>
        /// Report titles drawn at the top of each printed page; bt_print_Click sets them just
        /// before printing.
        /// </summary>
        string title1 = "";
        string title2 = "";

        /// <summary>
        /// Set by the form's KeyDown when Shift is held; bt_print_Click reads it to pick preview
        /// over direct print, then clears it.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// One preview dialog and one print document are kept for the life of the form and reused
        /// on each print click.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        /// <summary>
        /// Kept false while cmb_filternam is rebound in fill_information, so its
        /// SelectedValueChanged handler does not reload the condition grid halfway through binding.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Characters typed into dg_tmpcond so far, used to build the search pattern; Left arrow in
        /// that grid clears it.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// While false, the CellValueChanged handlers of dg_tmpgroup and dg_tmpcond skip their
        /// database write, because a rebind is in progress and no user edit took place.
        /// </summary>
        bool flag_dgroup = false;
        bool flag_dgcond = false;
        /// <summary>
        /// Set to 1 by bt_printmoshtari_PreviewKeyDown when Shift is down; no other method here
        /// resets it.
        /// </summary>
        private int shiftstate = 0;

        public reportprc_group()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Empties tmpreportprc_group, runs the built statement, then reloads the result grid.
        /// instxt is the INSERT column list and seltxt the SELECT, so "INSERT INTO t(a,b)" plus
        /// three spaces plus "select ..." runs as one INSERT ... SELECT.
        /// </summary>
        private void select_list(string instxt, string seltxt)
        {
            string sql = "";
            sql = instxt + "   " + seltxt;
            // The truncate must run first so that each report run holds only its own rows.
            mainclass.runsql("truncate table tmpreportprc_group");
            mainclass.runsql(sql);
            fill_dgprcgroup();
        }
        /// <summary>
        /// Reads the report rows saved in tmpreportprc_group (procedure code 9) and binds the first
        /// result table to dg_listreportprc_gr.
        /// </summary>
        private void fill_dgprcgroup()
        {
            DataSet ds = new System.Data.DataSet();     
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sql = connection.CreateCommand();
                connection.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                // Code 9 selects the rows that select_list inserted.
                sql.Parameters.AddWithValue("@st", 9);
                DataSet dm = new DataSet();
                SqlDataAdapter dadapter = new SqlDataAdapter(sql);
                ds.Clear();
                dadapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry records the procedure code 9 with the message.
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", extention.setlenformsg(ex.Message),"9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", extention.setlenformsg(ex.Message), "");
            }
            // Binding happens outside the try block, so it runs after either catch as well.
            dg_listreportprc_gr.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Form-level keys, which arrive before the focused control sees them because Load turns on
        /// KeyPreview: Escape closes, Enter moves focus forward as Tab does, and F5 runs the report
        /// like the view button.
        /// </summary>
        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
                    btn_vewreport_Click(sender, e);
                    break;
            }
            // Holding Shift with any key marks the next print click to open the preview.
            if (e.Shift)
                shiftState = true;
        }
        private void reportprc_Shown(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Loads the saved filter conditions (code 6). Table 0 holds one row per filter kind with
        /// id, chk_zero and fnam; the first row of table 1 holds c_group, the count selsql checks
        /// before adding groupings.
        /// </summary>
        private DataSet sel_conditions()
        {
            DataSet ds = new System.Data.DataSet();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sql = connection.CreateCommand();
                connection.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 6);
                DataSet dm = new DataSet();
                SqlDataAdapter dadapter = new SqlDataAdapter(sql);
                ds.Clear();
                dadapter.Fill(ds);
                // On any exception the empty DataSet below is returned, so callers must not expect
                // tables to be present.
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_conditions()", extention.setlenformsg(ex.Message), "");
            }
            return ds;
        }
        private DataSet sel_count_cond(int idcondi)
        {
            DataSet ds = new System.Data.DataSet();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sql = connection.CreateCommand();
                connection.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 7);
                sql.Parameters.AddWithValue("@idcmb", idcondi);
                DataSet dm = new DataSet();
                SqlDataAdapter dadapter = new SqlDataAdapter(sql);
                ds.Clear();
                dadapter.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", extention.setlenformsg(ex.Message), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_count_cond()", extention.setlenformsg(ex.Message), "");
            }
            return ds;
        }
        /// <summary>
        /// Builds and runs the report query from three parts: a date range from the two date boxes,
        /// one IN clause for each filter kind whose selection is partial, and an optional GROUP BY
        /// from the ticked rows of dg_tmpgroup.
        /// </summary>
        private void selsql()
        {
            string sqltxt = "";
            string datetxt = "";
   
            // An empty from-date adds no lower bound; a non-empty one must pass the date check or
            // the whole run stops with focus on the box.
            if (!string.IsNullOrEmpty(tb_azdat.Text))
            {
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                else if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                    datetxt = "(dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
            }

            // The to-date works the same way, and its clause is joined with " and " when a
            // from-date clause already exists. Example: from X and to Y give "(dat >= 'X') and
            // (dat <= 'Y')", each date converted with ToSmalMiladiDate.
            if (!string.IsNullOrEmpty(tb_ta.Text))
            {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }
                else if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    if(datetxt.Length == 0)
                        datetxt = "(dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    else
                        datetxt = datetxt + " and (dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                
                }
            }
            // flag_all turns true when a filter kind marked chk_zero has nothing ticked; the run
            // then ends with an empty result instead of a query.
            bool flag_all = false;
            DataSet ds_cond = sel_conditions();
            int c_group = 0;
            // c_group stays 0 when table 1 has no rows, which skips the grouping branch below.
            if (ds_cond.Tables[1].Rows.Count>0)
            {
                c_group = Convert.ToInt32(ds_cond.Tables[1].Rows[0]["c_group"]);
            }
            // Each filter kind is checked in order, and its selection counts decide what it adds
            // to the WHERE text.
            for (int i = 0; i < ds_cond.Tables[0].Rows.Count; i++)
            {
                int id = Convert.ToInt32(ds_cond.Tables[0].Rows[i]["id"]);
                int chk_zero = Convert.ToInt32(ds_cond.Tables[0].Rows[i]["chk_zero"]);
                string fld_txt = mainclass.Nz(ds_cond.Tables[0].Rows[i]["fnam"].ToString(), "");
                DataSet ds = sel_count_cond(id);
                int c_sel = 0;
                int c_all = 0;
                // Both counts are read from row 0, so the procedure must return one row in each
                // table for every id.
                c_sel = Convert.ToInt32(ds.Tables[0].Rows[0]["c_sel"]);
                c_all = Convert.ToInt32(ds.Tables[1].Rows[0]["c_all"]);
                // Nothing ticked under a chk_zero kind means no row can match, so the loop stops
                // and the built text is thrown away.
                if (c_sel == 0 && chk_zero == 1)
                {
                    flag_all = true;
                    sqltxt = "";
                    break;
                }
                else if (c_sel != 0 && c_sel != c_all)
                {
                    // Only a partial selection adds a clause; none ticked without chk_zero, or all
                    // ticked (c_sel equal to c_all), leaves that field unfiltered. Example: id 3
                    // with 2 of 5 ticked adds " (fnam in (select idnam from tmpcondition where
                    // sel=1 and idcmb=3))", using that row's fnam text.
                    if (sqltxt.Length == 0)
                        sqltxt = " (" + fld_txt + " in (select idnam from tmpcondition where sel=1 and idcmb=" + id.ToString() + "))";
                    else
                        sqltxt = sqltxt + " and (" + fld_txt + " in (select idnam from tmpcondition where sel=1 and  idcmb=" + id.ToString() + "))";
                }
            }
            if (flag_all == false)
            {
                string sqlsel = "";
                string sqlexe = "";
                string sqlgpby = "";
                string sqlins = "";
                // The four sums fill sumf, summf, numbf and numbmf in that order; isnull turns an
                // empty sum into 0.
                sqlsel = "select isnull(sum(mabf*numbf),0),isnull(sum(mabmf*numbmf),0),isnull(sum(numbf/box),0),isnull(sum(numbmf/box),0)";
                sqlins = "INSERT INTO tmpreportprc_group(sumf,summf,numbf,numbmf";
                // With groupings, each ticked row's sqltxt is added in the same position to the
                // SELECT list, the INSERT column list and the GROUP BY. So sqltxt must also name a
                // column of tmpreportprc_group. Example: ticked rows A then B give "...,
                // isnull(A,0), isnull(B,0)", the columns "...,numbmf,A,B" and "group by A,B".
                if (c_group > 0)
                {
                    for (int j = 0; j < dg_tmpgroup.RowCount; j++)
                    {
                        // Only rows whose sel cell is 1 take part; with none ticked, sqlgpby stays
                        // empty and a single total row results.
                        if(Convert.ToInt32(dg_tmpgroup.GetRow(j).Cells["sel"].Value)==1)
                        {
                            sqlsel = sqlsel + ",isnull(" + ((Janus.Windows.GridEX.GridEXRow)(dg_tmpgroup.GetRow(j))).Cells["sqltxt"].Value.ToString() + ",0)";
                            sqlins = sqlins + "," + ((Janus.Windows.GridEX.GridEXRow)(dg_tmpgroup.GetRow(j))).Cells["sqltxt"].Value.ToString() + "";
                            if (sqlgpby.Trim().Length == 0)
                                sqlgpby = "   group by  " + ((Janus.Windows.GridEX.GridEXRow)(dg_tmpgroup.GetRow(j))).Cells["sqltxt"].Value.ToString();
                            else
                                sqlgpby = sqlgpby + "," + ((Janus.Windows.GridEX.GridEXRow)(dg_tmpgroup.GetRow(j))).Cells["sqltxt"].Value.ToString();
                        }
                    }
                    // The condition text is wrapped in its own parentheses and joined to the date
                    // text with "and".
                    if (sqltxt.Length > 0)
                        sqlexe = sqlsel + "   from  mainfprc_prcgroup_v  where (" + sqltxt + ")  and  " + datetxt + sqlgpby;
                    else
                        sqlexe = sqlsel + "   from  mainfprc_prcgroup_v  where  " + datetxt + sqlgpby;
                        // The closing parenthesis of the INSERT column list is added only after
                        // every grouping column has been appended.
                        sqlins = sqlins + ")";
                        select_list(sqlins, sqlexe);
                }
                else
                {
                    // Without groupings the SELECT has no GROUP BY, so the four sums come back as
                    // one row over all matching records.
                    if (sqltxt.Length > 0)
                        sqlexe = sqlsel + "   from  mainfprc_prcgroup_v  where (" + sqltxt + ")  and  " + datetxt;
                    else
                        sqlexe = sqlsel + "   from  mainfprc_prcgroup_v  where  " + datetxt;
                        sqlins = sqlins + ")";
                        select_list(sqlins, sqlexe);
                }
            }
            else
            {
                // Clears the old results and binds the now empty table, so the grid shows no rows.
                mainclass.runsql("truncate table tmpreportprc_group");
                fill_dgprcgroup();
            }
        }
        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
        /// <summary>
        /// On leaving the from-date box, an empty value brings up a "please enter a date" error and
        /// puts focus back, returning before tb_l runs; otherwise the value goes through
        /// chk_date_janus and then tb_l.
        /// </summary>
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_azdat.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                return;
            }
            else
            {
                if (mainclass.chk_date_janus(this.tb_azdat))
                {
                }
            }
            myclass.s.tb_l(tb_azdat);
        }
        /// <summary>
        /// An empty to-date is filled with today's Shamsi date instead of raising an error, then
        /// checked like the from-date.
        /// </summary>
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta.Text))
            {
                tb_ta.Text = mainclass.ShamsiDateNow();
            }
            if (mainclass.chk_date_janus(this.tb_ta))
            {

            }
            myclass.s.tb_l(tb_ta);
        }
        /// <summary>
        /// These TextChanged handlers all write "1" into the hidden, disabled st box.
        /// </summary>
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_tafa_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_kala_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_anbar_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_nam_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_hazine_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Delete hides the result grid's current column, as the "del" hint in label17 shows; the
        /// column stays in the layout and is only made invisible. Pause clears the grid's sorting.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                if (dg_listreportprc_gr.CurrentColumn != null)
                    dg_listreportprc_gr.CurrentColumn.Visible = false;
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listreportprc_gr);
        }
        /// <summary>
        /// Right arrow on the exit button jumps to the result grid; setting IsInputKey makes the
        /// button treat the key as input rather than navigation.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dg_listreportprc_gr.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// Records Shift in shiftstate, and on Left arrow moves focus to the from-date box.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                tb_azdat.Focus();
                e.IsInputKey = true;
            }
        }
        public void fill_dgfilter()
        {
            int nam = 0;
            DataSet ds = new System.Data.DataSet();     
            if (string.IsNullOrEmpty(tb_search_filter.Text))
                tb_search_filter.Text = "%%";
            if (cmb_filternam.SelectedIndex != -1)
                nam = Convert.ToInt32(cmb_filternam.SelectedValue);
            else nam = 0;
            try
            {
                System.Data.SqlClient.SqlCommand sql = new System.Data.SqlClient.SqlCommand("reportprc_group_sp", mainclass.ConnectionString());
                sql.CommandType = CommandType.StoredProcedure;
                sql.Parameters.AddWithValue("@st", 2);
                sql.Parameters.AddWithValue("@sstr", tb_search_filter.Text);
                sql.Parameters.AddWithValue("@idcmb", nam);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql);
                ds.Clear();
                da.Fill(ds);
                // flag_dgcond is false only while DataSource changes, so
                // dg_tmpcond_CellValueChanged does not write back values that come from the
                // reload.
                flag_dgcond = false;
                dg_tmpcond.DataSource = ds.Tables[0];
                flag_dgcond = true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Unlike the other loaders, this one logs under "run_sp" rather than the form
                // name.
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgfilter()", extention.setlenformsg(ex.Message),"");
            }
        }
        /// <summary>
        /// Reloads only the grouping grid (code 3); used after a grouping tick is saved, and the
        /// combo is left as it is.
        /// </summary>
        private void fill_dgtmpgroup()
        {
            DataSet ds = new System.Data.DataSet();     
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sql = connection.CreateCommand();
                connection.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 3);
                DataSet dm = new DataSet();
                SqlDataAdapter dadapter = new SqlDataAdapter(sql);
                ds.Clear();
                dadapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex )
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dgtmpgroup()", extention.setlenformsg(ex.Message), "");
            }
            flag_dgroup = false;
            dg_tmpgroup.DataSource = ds.Tables[0];
            flag_dgroup = true;
        }
        /// <summary>
        /// Loads the grouping rows (table 0) and the filter-kind list (table 1) with code 1. stload
        /// comes from the Load prompt: 1 when the user chose to clear the earlier settings, 0 to
        /// keep them.
        /// </summary>
        private void fill_information(int stload)
        {
            DataSet ds = new System.Data.DataSet();     
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sql = connection.CreateCommand();
                connection.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 1);
                sql.Parameters.AddWithValue("@st_load", stload);
                DataSet dm = new DataSet();
                SqlDataAdapter dadapter = new SqlDataAdapter(sql);
                ds.Clear();
                dadapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_information()", extention.setlenformsg(ex.Message), "");
            }
            flag_dgroup = false;
            dg_tmpgroup.DataSource = ds.Tables[0];
            // Only when settings are kept are the saved ticks applied, showing the result-grid
            // column for each ticked grouping id; a column already visible stays visible.
            if (stload == 0)
            {
                for (int i = 0; i < dg_tmpgroup.RowCount; i++)
                {
                    if (Convert.ToInt32(dg_tmpgroup.GetRow(i).Cells["sel"].Value) == 1)
                    {
                        // Ids map to result columns in the same way as in
                        // dg_tmpgroup_CellValueChanged; 10 and any other id change nothing.
                        switch (Convert.ToInt32(dg_tmpgroup.GetRow(i).Cells["id"].Value))
                        {
                            case 1:
                                dg_listreportprc_gr.RootTable.Columns["kalagroup"].Visible = true;
                                break;
                            case 2:
                                dg_listreportprc_gr.RootTable.Columns["kalanam"].Visible = true;
                                break;
                            case 3:
                                dg_listreportprc_gr.RootTable.Columns["castnam"].Visible = true;
                                break;
                            case 4:
                                dg_listreportprc_gr.RootTable.Columns["visitor"].Visible = true;
                                break;
                            case 5:
                                dg_listreportprc_gr.RootTable.Columns["dat"].Visible = true;
                                break;
                            case 6:
                                dg_listreportprc_gr.RootTable.Columns["areanam"].Visible = true;
                                break;
                            case 7:
                                dg_listreportprc_gr.RootTable.Columns["masirnam"].Visible = true;
                                break;
                            case 8:
                                dg_listreportprc_gr.RootTable.Columns["producer"].Visible = true;
                                break;
                            case 9:
                                dg_listreportprc_gr.RootTable.Columns["pricetype"].Visible = true;
                                break;
                            case 11:
                                dg_listreportprc_gr.RootTable.Columns["group_mosh"].Visible = true;
                                break;
                            default: break;
                        }
                    }
                }
            }
            flag_dgroup = true;
            flag = false;
            // The combo is bound with nothing selected, and flag stays false until binding ends,
            // so fill_dgfilter does not run here.
            cmb_filternam.DataSource = ds.Tables[1];
            cmb_filternam.DisplayMember = "nam";
            cmb_filternam.ValueMember = "id";
            cmb_filternam.SelectedIndex = -1;
            flag = true;
        }
        /// <summary>
        /// Applies shared form setup and user settings, and restores the saved result-grid layout
        /// when grid_setting is on. Both date boxes start at today's date, and the user's answer to
        /// the "clear earlier settings" prompt decides the fill_information argument.
        /// </summary>
        private void reportprc_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if(globalvarable.grid_setting)
            {
                dg_listreportprc_gr.LoadComponentSettings();
            }
            this.tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            this.tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            // Lets reportprc_KeyDown see keys before the focused control does.
            KeyPreview = true;

            int intresult =1;
            // Yes passes 1 to fill_information and No passes 0; the default button is Yes.
            if(System.Windows.Forms.MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==System.Windows.Forms.DialogResult.Yes)
            {
                intresult = 1;
            }
            else
            {
                intresult = 0;
            }
            fill_information(intresult);
        }

        private void reportprc_Leave(object sender, EventArgs e)
        {
        }
    
        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_azdat);
            myclass.s.enter(sender);
        }
        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta);
            myclass.s.enter(sender);
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listreportprc_gr);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listreportprc_gr);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void st_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(st);
            myclass.s.enter(sender);
        }
        private void st_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(st);
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
        }
        private void textBox3_Enter(object sender, EventArgs e)
        {
        }
        private void textBox3_Leave(object sender, EventArgs e)
        {
        }
        private void mcb_visitor_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Right-click opens a non-modal settings window bound to the result grid.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmdg = new frmgridxsetting(dg_listreportprc_gr);
                frmdg.Show();
            }
        }
        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void cmb_kalagroup_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void textBox2_Click(object sender, EventArgs e)
        {
            
        }
        private void tb_azdat_TabStopChanged(object sender, EventArgs e)
        {

        }
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Delete in the filter-kind combo clears its selection.
        /// </summary>
        private void cmb_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_filternam.SelectedIndex = -1;

            }
        }
        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles the result grid's filter row between Automatic and None; any error is ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_listreportprc_gr.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_listreportprc_gr.FilterMode = FilterMode.None;
                else
                    dg_listreportprc_gr.FilterMode = FilterMode.Automatic; 

            }
            catch { }
        }
        private void label13_Click(object sender, EventArgs e)
        {
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportprc_gr);
        }
        private void dg_listreportprc_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        private void label21_Click(object sender, EventArgs e)
        {
        }
        private void cmb_masir_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs only after fill_information has finished binding (flag true). Text that matches no
        /// item leaves SelectedIndex at -1 and brings up an error; an empty text falls through and
        /// reloads with id 0.
        /// </summary>
        private void cmb_filternam_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag)
            {
                if (!string.IsNullOrEmpty(cmb_filternam.Text))
                {
                    if (cmb_filternam.SelectedIndex == -1)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا نوع فیلتر را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_filternam.Focus();
                        return;
                    }
                }
                fill_dgfilter();
            }
        }
        /// <summary>
        /// Left arrow clears the typed search and reloads all items of the current filter kind with
        /// "%%".
        /// </summary>
        private void dg_tmpcond_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    tb_search_filter.Text = "";
                    tb_search_filter.Text = "%%";
                    fill_dgfilter();
                    break;
            }

            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_tmpcond);
           
        }
        /// <summary>
        /// Only characters whose codes fall in the three ranges checked are added to the search.
        /// Each one is appended to sstr and the pattern is rebuilt with a percent sign on each
        /// side: typing '1' then '2' gives "%1%" and then "%12%". The grid is reloaded after each
        /// key.
        /// </summary>
        private void dg_tmpcond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                string si = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search_filter.Text = "%" + sstr + "%";
                if (tb_search_filter.Text == si) return;
                fill_dgfilter();
            }
        }
        /// <summary>
        /// After a user tick in the grouping grid, saves the new sel value for that row's id (code
        /// 4), reloads the grid and finds that id again so the selection stays put. It then shows
        /// or hides the matching result column.
        /// </summary>
        private void dg_tmpgroup_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (!(this.dg_tmpgroup.RowCount > 0)) return;
            if (flag_dgroup)
            {
                // Both values are read before fill_dgtmpgroup rebinds the grid, because the rebind
                // replaces the current row.
                int sel = Convert.ToInt32(this.dg_tmpgroup.GetValue("sel"));
                int iid = Convert.ToInt32(this.dg_tmpgroup.CurrentRow.Cells["id"].Value);
                SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
                try
                {
                    sqlconn.Open();
                    SqlCommand sql = sqlconn.CreateCommand();
                    sql.CommandType = CommandType.StoredProcedure;
                    sql.CommandText = "reportprc_group_sp";
                    sql.Parameters.AddWithValue("@st", 4);
                    sql.Parameters.AddWithValue("@idtmpgroup", iid);
                    sql.Parameters.AddWithValue("@selg", sel);
                    sql.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "reportprc_group_sp", extention.setlenformsg(ex.Message),"4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_tmpgroup_CellValueChanged()", extention.setlenformsg(ex.Message),"");
                }
                finally
                {
                    sqlconn.Close();
                }
                fill_dgtmpgroup();
                this.dg_tmpgroup.Find(this.dg_tmpgroup.RootTable.Columns["id"],Janus.Windows.GridEX.ConditionOperator.Equal, iid,0,1);
                // sel 1 shows the column and 0 hides it; the mapping here must match the one in
                // fill_information.
                switch (iid)
                {
                    case 1:
                        dg_listreportprc_gr.RootTable.Columns["kalagroup"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 2:
                        dg_listreportprc_gr.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 3:
                        dg_listreportprc_gr.RootTable.Columns["castnam"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 4:
                        dg_listreportprc_gr.RootTable.Columns["visitor"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 5:
                        dg_listreportprc_gr.RootTable.Columns["dat"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 6:
                        dg_listreportprc_gr.RootTable.Columns["areanam"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 7:
                        dg_listreportprc_gr.RootTable.Columns["masirnam"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 8:
                        dg_listreportprc_gr.RootTable.Columns["producer"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 9:
                        dg_listreportprc_gr.RootTable.Columns["pricetype"].Visible = Convert.ToBoolean(sel);
                        break;
                    case 11:
                        dg_listreportprc_gr.RootTable.Columns["group_mosh"].Visible = Convert.ToBoolean(sel);
                        break;
                    default: break;

                }
            }
        }
        /// <summary>
        /// Does the same for a condition tick: saves it with code 5, reloads the condition grid
        /// with the current search, and returns to the same id.
        /// </summary>
        private void dg_tmpcond_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (!(this.dg_tmpcond.RowCount > 0)) return;
            if (flag_dgcond)
            {
                int sel = Convert.ToInt32(this.dg_tmpcond.GetValue("sel"));
                int iid = Convert.ToInt32(this.dg_tmpcond.CurrentRow.Cells["id"].Value);
                SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
                try
                {
                    sqlconn.Open();
                    SqlCommand sql = sqlconn.CreateCommand();
                    sql.CommandType = CommandType.StoredProcedure;
                    sql.CommandText = "reportprc_group_sp";
                    sql.Parameters.AddWithValue("@st", 5);
                    sql.Parameters.AddWithValue("@idtmpcond", iid);
                    sql.Parameters.AddWithValue("@selcond", sel);
                    sql.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "reportprc_group_sp", extention.setlenformsg(ex.Message), "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_tmpcond_CellValueChanged()", extention.setlenformsg(ex.Message),"");
                }
                finally
                {
                    sqlconn.Close();
                }
                fill_dgfilter();
                this.dg_tmpcond.Find(this.dg_tmpcond.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, iid,0,1);
            }
        }
        /// <summary>
        /// Runs selsql, the same action as pressing F5.
        /// </summary>
        private void btn_vewreport_Click(object sender, EventArgs e)
        {
            selsql();
        }
        private void btn_selall_Click(object sender, EventArgs e)
        {
            if (cmb_filternam.SelectedIndex == -1)
            {
                return;
            }
            if (!(this.dg_tmpcond.RowCount > 0)) return;
            if (string.IsNullOrEmpty(tb_search_filter.Text))
                tb_search_filter.Text = "%%";
            int nam = Convert.ToInt32(cmb_filternam.SelectedValue);
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sql = sqlconn.CreateCommand();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 8);
                sql.Parameters.AddWithValue("@idcmb", nam);
                sql.Parameters.AddWithValue("@sstr", tb_search_filter.Text);
                sql.Parameters.AddWithValue("@selcond", 1);
                sql.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,btn_selall_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            fill_dgfilter();
        }
        private void btn_nosel_Click(object sender, EventArgs e)
        {
            if (cmb_filternam.SelectedIndex == -1)
            {
                return;
            }
            if (!(this.dg_tmpcond.RowCount > 0)) return;
            if (string.IsNullOrEmpty(tb_search_filter.Text))
                tb_search_filter.Text = "%%";
            int nam = Convert.ToInt32(cmb_filternam.SelectedValue);
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sql = sqlconn.CreateCommand();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "reportprc_group_sp";
                sql.Parameters.AddWithValue("@st", 8);
                sql.Parameters.AddWithValue("@idcmb", nam);
                sql.Parameters.AddWithValue("@sstr", tb_search_filter.Text);
                sql.Parameters.AddWithValue("@selcond", 0);
                sql.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,btn_nosel_Click()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                sqlconn.Close();
            }
            fill_dgfilter();
        }
        private void dg_tmpgroup_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }
        /// <summary>
        /// Reads two title lines from the first row of Get_title, sets up the print document for
        /// the result grid, zooms the columns to fit the page, and then either opens the maximized
        /// preview (Shift was held) or prints directly.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass rptcls = new RptClass();
            DataTable dt = new DataTable();
            dt = rptcls.Get_title();
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = dg_listreportprc_gr;
            // The page handler is added on every click to the one gridexprintdoc that is kept for
            // the life of the form.
            gridexprintdoc.PrintPage += new
            PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            gridexprintdoc.FitColumns = Janus.Windows.GridEX.FitColumnsMode.Zooming;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {

                // shiftState is cleared only on the preview path.
                if (shiftState == true)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_printlist_Click()", extention.setlenformsg(ex.Message),"");
            }

        }
        /// <summary>
        /// Draws the two titles centred in bold above the grid on each page. Width is the paper's
        /// Height in landscape and its Width otherwise, in hundredths of an inch. Example: width
        /// 827 and a title 200 wide give x = 413 - 100 = 313, since 827 / 2 is integer division.
        /// </summary>
        void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape == true)
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen blackPen = new Pen(Color.Black, 2);
            Rectangle rectangle1 = new Rectangle(35, 0, pageWidth - 65, 90);
            Font fontbold = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, fontbold, System.Drawing.Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title1, fontbold).Width / 2, 25); 
            e.Graphics.DrawString(title2, fontbold, System.Drawing.Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title2, fontbold).Width / 2, 55);
        }
        /// <summary>
        /// Saves the form's settings through the shared helper before it closes.
        /// </summary>
        private void reportprc_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void tb_search_filter_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Calls ResumeLayout on each resize.
        /// </summary>
        private void reportprc_group_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
