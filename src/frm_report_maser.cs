/*
 * Shows areas and their routes as a checkbox tree and lists, in a totals grid, the rows the
 * report_maser_sp procedure returns for the current selection. The Shown event builds the tree
 * from area_sp, sets flag_view and runs report_maser_sp with @st 6. Each check or uncheck of a
 * route node then calls the procedure with @st 4 or 5 and that route's id, and refresh_grid
 * reloads the grid with @st 3. Checking an area node sets its children with flag_view cleared, so
 * the grid reloads once. The print button fills a Stimulsoft report from the grid's table, and
 * another button exports the grid.
 */
using System;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data;
using System.Data.SqlClient;
using Stimulsoft.Report;
using CYVELIN;
namespace CYVELIN
{
    public partial class frm_report_maser : Form
    {
        public frm_report_maser()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is held. bt_print_Click reads it to
        /// choose the print dialog over direct printing, then puts it back to 0.
        /// </summary>
        int shiftstate;
        int shiftState = 0;

        /// <summary>
        /// Runs once the form is first shown, after Load. The tree is built here rather than in
        /// Load, and flag_view only becomes true at this point.
        /// </summary>
        private void frm_report_maser_Shown(object sender, EventArgs e)
        {
            try
            {
                creat_treeview();
                // flag_view stays false until here, so any refresh_grid call made earlier returns
                // without querying.
                flag_view = true;
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    try
                    {
                        conn.Open();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "report_maser_sp";
                        // SqlCommand.CommandTimeout is in seconds, so this long query is in
                        // practice never cut off by the client.
                        cmd.CommandTimeout = 1500000;
                        // @st 6 is the same call reset_list makes. It runs once per showing of the
                        // form, before the user has checked anything.
                        cmd.Parameters.AddWithValue("@st", 6);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Logs the form name, procedure name, error text and the @st value as a
                        // string, after the user has seen the message box.
                        run_sp.set_exception_log(this.Name, "report_maser_sp", Sqlexp.Message, "6");

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,frm_report_maser_Shown()", exp.Message, "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches anything thrown outside the inner handlers, such as a failure in
                // creat_treeview's setup. The number passed here is this handler's own code; each
                // handler in the form passes a different one.
                main.global_exception(ex, 6572);
            }
        }
        void refresh_grid()
        {
            try
            {
                // While an area node is pushing its check state down to its children, flag_view is
                // false. The refresh requested for each child stops here, and one reload runs
                // afterwards.
                if (flag_view == false)
                {
                    return;
                }
                DataSet ds = new DataSet();
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    try
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "report_maser_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 3);
                        // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                        // connection itself and closes it again when done.
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        adp.Fill(ds);
                        // Clearing the binding before assigning the new table makes the grid drop
                        // the old table and its columns before binding the new result.
                        dg_list_repmasir.DataSource = "";
                        dg_list_repmasir.DataSource = ds.Tables[0];
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "report_maser_sp", Sqlexp.Message, "3");

                    }
                    catch (Exception exp)
                    {
                        // Non-SQL failures here are only logged. No message box is shown, so the
                        // grid just keeps its previous contents.
                        run_sp.set_exception_log(this.Name, "no_sp,frm_report_maser_Shown()", exp.Message, "");
                    }
                    finally
                    {
                        ds.Dispose();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6573);
            }
        }
        void add_to_list(int idmaser)
        {
            try
            {

                DataSet ds = new DataSet();
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    // Unlike refresh_grid, this method opens the connection explicitly, because
                    // ExecuteNonQuery needs an open connection.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    try
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "report_maser_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 4);
                        cmd.Parameters.AddWithValue("@idmaser", idmaser);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "report_maser_sp", Sqlexp.Message, "4");

                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frm_report_maser_Shown()", exp.Message, "");
                    }
                    finally
                    {
                        ds.Dispose();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6574);
            }
        }
        void dell_from_list(int idmaser)
        {
            try
            {

                DataSet ds = new DataSet();
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    try
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "report_maser_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@idmaser", idmaser);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "report_maser_sp", Sqlexp.Message, "4");

                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frm_report_maser_Shown()", exp.Message, "");
                    }
                    finally
                    {
                        ds.Dispose();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6575);
            }
        }
        void reset_list()
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    try
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "report_maser_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 6);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "report_maser_sp", Sqlexp.Message, "6");

                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frm_report_maser_Shown()", exp.Message, "");
                    }
                    finally
                    {
                        ds.Dispose();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6576);
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try {
                this.Close();
            }
            catch (Exception ex) { main.global_exception(ex, 6577); }
        }

        static void RunReport_maser()
        {
            try
            {
               
            }
            catch (Exception ex) { main.global_exception(ex, 6578); }
        }

        /// <summary>
        /// Prints the rows currently in the grid through the report_cast_maser.mrt layout. Holding
        /// Shift on the button's key press shows a print dialog; otherwise the report goes straight
        /// to the printer.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to print, and the method returns before touching
                // the title data or the report file.
                if (dg_list_repmasir.RowCount <= 0)
                {
                    return;
                }
                RptClass rpt = new RptClass();
                DataTable title = rpt.Get_title();
                // refresh_grid binds ds.Tables[0], which is a DataTable, so this cast holds once
                // the grid has been filled there.
                DataTable dt = (DataTable)dg_list_repmasir.DataSource;
                // The file is checked before loading, so a missing layout ends in a message box
                // instead of an exception from report.Load.
                if (!objstimal.isReportExists("report_cast_maser.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_cast_maser.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string filename = main.getStimulReportsPath() + "report_cast_maser.mrt";
                StiReport report = new StiReport(); report.Load(filename);
                // Registers the grid's table as the report's data source, so the report prints the
                // same rows the user sees.
                report.RegData(dt);

                // Walks every component in the layout and fills only three named text boxes: two
                // title lines and the date. Any other component keeps the text stored in the .mrt
                // file.
                foreach (Stimulsoft.Report.Components.StiComponent mycomponent in report.GetComponents())
                {
                    // Only the first row of the title table is read. If Get_title returns no rows,
                    // Rows[0] throws, and the outer handler reports it with code 6579.
                    if (mycomponent.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)mycomponent).Text = title.Rows[0]["title1"].ToString();

                    else if (mycomponent.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)mycomponent).Text = title.Rows[0]["title2"].ToString();

                    else if (mycomponent.Name == "dat")
                        ((Stimulsoft.Report.Components.StiText)mycomponent).Text = mainclass.ShamsiDateNow();

                }
                printer_Option.Set_Stimuls_printer_Option1(report);
                // Landscape is forced after the printer options are applied, so whatever
                // orientation those options set on Page1 is replaced.
                report.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
                if (shiftstate == 1)
                {
                    // The flag is cleared before the dialog opens. A later click without Shift
                    // therefore prints directly again.
                    shiftstate = 0; frm_PrintDialog pd = new frm_PrintDialog(report);
                    myclass.s.showf(pd);
                }
                else
                {
                    // Direct printing happens only when IPC() returns a positive value; otherwise
                    // the click produces no output. ShowDialog is turned off so Print sends the
                    // report without asking.
                    if (printer_Option.IPC() > 0)
                    { report.PrinterSettings.ShowDialog = false; report.Print(); }

                }
            }
            catch (Exception ex) { main.global_exception(ex, 6579); }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { main.global_exception(ex, 6580); }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift == true) shiftState = 1;
            }
            catch (Exception ex) { main.global_exception(ex, 6581); }

        }

        /// <summary>
        /// Loads the grid's saved column settings only when the global grid_setting switch is on,
        /// then hands the form to frm_load.
        /// </summary>
        private void frm_report_maser_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (globalvarable.grid_setting) { dg_list_repmasir.LoadComponentSettings(); }
                myclass.s.frm_load(this);
            }
            catch (Exception ex) { main.global_exception(ex, 6582); }
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid. Show is used instead of
        /// ShowDialog, so the window is modeless and the form stays usable.
        /// </summary>
        private void dg_list_repmasir_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting ff = new frmgridxsetting(dg_list_repmasir);
                    ff.Show();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6583); }
        }

        /// <summary>
        /// Passes the whole grid control, not its DataTable, to the export routine, so the export
        /// works from what the grid shows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                myclass.s.sendToExcell(dg_list_repmasir);
            }

            catch (Exception ex) { main.global_exception(ex, 6584); }
        }

        /// <summary>
        /// Saves the form's settings while it is still open, before FormClosed passes it to
        /// frm_close.
        /// </summary>
        private void frm_report_maser_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            { myclass.s.save_form_setting(this); }
            catch (Exception ex) { main.global_exception(ex, 6585); }
        }

        private void frm_report_maser_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception ex) { main.global_exception(ex, 6586); }
        }

        /// <summary>
        /// PreviewKeyDown only fires for keys pressed while the print button has focus. A mouse
        /// click with Shift held does not set the flag.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.Shift == true)
                {
                    shiftstate = 1;
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6587); }

        }

        private void cmb_area_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { main.global_exception(ex, 6588); }
        }

        private void dg_list_repmasir_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { main.global_exception(ex, 6589); }
        }


        #region "        فنكشن هاي اضافه شده جديد         "
        // treeview 
        public void creat_treeview()
        {
            // Rebuilds the tree: one root node per area from area_sp with @st 1, each filled with
            // its routes by creat_childnodes.
            try
            {
                // Clearing first means a repeat call replaces the tree instead of adding a second
                // copy of every area.
                treeview_area2.Nodes.Clear();
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        int st = 1;
                        TreeNode t;
                        DataSet ds = new DataSet();
                        DataTable dt = new DataTable();
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "area_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", st);
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        adp.Fill(ds);
                        dt = (DataTable)ds.Tables[0];


                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            t = new TreeNode();
                            // The label is the name followed by the code in brackets. For example,
                            // area_nam "North " and precod_area " 12" become "North(12)" after
                            // trimming.
                            t.Text = dt.Rows[i]["area_nam"].ToString().Trim() + "(" + dt.Rows[i]["precod_area"].ToString().Trim() + ")";
                            // The row id is kept as a string in Tag. Later handlers turn it back
                            // into an int with Convert.ToInt32.
                            t.Tag = dt.Rows[i]["id"].ToString();
                            treeview_area2.Nodes.Add(t);
                            // This always expands the first root, whatever the loop index. On the
                            // first pass it runs before that node's children are added.
                            treeview_area2.Nodes[0].ExpandAll();
                            // Each area costs one more call to area_sp on its own connection,
                            // opened while this one is still open.
                            creat_childnodes(t);
                        }
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "area_sp", Sqlexp.Message, "1");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp,creat_treeview()", ex.Message, ""); }
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6590); }
        }
        public void creat_childnodes(TreeNode tn)
        {
            try
            { int idarea = 0;
            // A Tag that is not a number makes Convert throw. The outer catch reports that with
            // code 6591, and no query is made.
            idarea = Convert.ToInt32(tn.Tag);
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        int st = 5; TreeNode t;
                        DataSet ds = new DataSet();
                        DataTable dt = new DataTable();
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "area_sp";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@idarea", idarea);
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        adp.Fill(ds);
                        dt = (DataTable)ds.Tables[0];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            t = new TreeNode();
                            // Uses the same name(code) label format as the area nodes, built from
                            // maser_nam and precod_maser.
                            t.Text = dt.Rows[i]["maser_nam"].ToString().Trim() + "(" + dt.Rows[i]["precod_maser"].ToString().Trim() + ")";
                            t.Tag = dt.Rows[i]["id"].ToString();
                            tn.Nodes.Add(t);
                        }
                    }
                    catch (SqlException Sqlexp)
                    {
                        MessageBox.Show(Sqlexp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "area_sp", Sqlexp.Message, "5");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp,creat_childnodes()", ex.Message, ""); }
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6591); }
        }
        /// <summary>
        /// Sets Checked on each node of the given collection to match check. Only that level is
        /// touched; nested nodes are not visited.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes, bool check)
        {
            try
            {
                int i;
                foreach (TreeNode node in tree_nodes)
                {
                    i = Convert.ToInt32(node.Tag);
                    if (check) { node.Checked = true; }
                    if (!check)
                    { node.Checked = false; }
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6592); }
        }
        /// <summary>
        /// Handles checks for both levels of the tree. Area nodes push their state down to their
        /// routes, and route nodes add or remove their id through report_maser_sp before the grid
        /// reloads.
        /// </summary>
        private void treeview_area_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                
                
                string text = e.Node.Text;
                bool check = e.Node.Checked;
                int idmaser = Convert.ToInt32(e.Node.Tag);
                // Root (area) nodes have Level 0, so level is 1 for an area and 2 for a route. For
                // an area, idmaser holds the area id but is not used.
                int level = e.Node.Level + 1;
                if (level == 1)
                {
                    // Each child change made by filltree raises AfterCheck for that child at level
                    // 2. That runs add_to_list or dell_from_list, but its refresh_grid returns
                    // early while flag_view is false. flag_view is then restored, and the grid
                    // reloads exactly once.
                    flag_view = false;
                    filltree(e.Node.Nodes, check);
                    flag_view = true;
                    refresh_grid();
                    return;
                }
                // Exactly one of these runs, so each route check change sends one @st 4 or @st 5
                // call before the reload.
                if (!check) { dell_from_list(idmaser); }
                if (check) { add_to_list(idmaser); }
                refresh_grid();
            }
            catch (Exception ex) { main.global_exception(ex, 6593); }
        }
        /// <summary>
        /// Gate read by refresh_grid. It is false until the Shown handler sets it, and it is
        /// cleared while an area pushes its check state to its routes.
        /// </summary>
        bool flag_view;

        #endregion

        private void treeview_area2_ParentChanged(object sender, EventArgs e)
        {
            try
            {
                ; }
            catch (Exception ex) { main.global_exception(ex, 6594); }
        }

        private void frm_report_maser_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Turns Enter in the tree into a Tab, so focus moves to the next control in tab order.
        /// </summary>
        private void treeview_area2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops the TreeView from also handling the Enter key
                // itself.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }
    }

}
