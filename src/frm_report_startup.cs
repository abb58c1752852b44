/*
 * Lets the operator pick a user and manage which report forms are assigned to that user, with
 * every database call going to the stored procedure start_up_report and the @st parameter choosing
 * the operation. On load the user combo is filled; choosing a user stores its id in selectedUserId
 * and loads the available list into all_forms and the assigned list into selected_forms. The arrow
 * buttons add one row, remove one row or remove all rows for that user, then reload both grids.
 * Typing in all_forms builds the text filter sstr that is sent with the list query, and the Left
 * arrow clears it. Each query opens its own connection and closes it in a finally block.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_report_startup : orginal1
    {
        public frm_report_startup()
        {
            // Only builds the controls and wires their handlers; no data is read until the Load
            // event.
            InitializeComponent();           
        }

        /// <summary>
        /// Loads the user list into cmb_UserName. A SqlException is shown to the user and logged,
        /// any other inner exception is only logged, and anything thrown outside the inner try,
        /// such as building the connection, goes to main.global_exception.
        /// </summary>
        private void FillUserCombo()
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    // With @st 1 the procedure's first result table must have Nam and Id columns,
                    // because the combo binds its text to Nam and its value to Id.
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sqlDA.Fill(ds);
                    // DataSource is set before ValueMember, so SelectedIndexChanged can fire while
                    // SelectedValue is still a DataRowView; cmb_UserName_SelectedIndexChanged
                    // filters that case out.
                    this.cmb_UserName.DataSource = ds.Tables[0];
                    this.cmb_UserName.DisplayMember = "Nam";
                    this.cmb_UserName.ValueMember = "Id";
                    // Leaves no user chosen. Through SelectedIndexChanged this clears both grids
                    // and sets selectedUserId to 0, so the form opens empty until a user is
                    // picked.
                    this.cmb_UserName.SelectedIndex = -1;
                    ds.Dispose();
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "8");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, FillUserCombo()", E.Message.setlenformsg(), "");                   
                }
                finally
                {
                    // Runs on success and on both caught failures, so the connection is closed
                    // even when filling the DataSet fails.
                    con.Close();

                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11028);
            }
        }

        /// <summary>
        /// Reloads all_forms for selectedUserId, filtered by the typed text in sstr. It is called
        /// after every change to the assignments and after every change to sstr.
        /// </summary>
        private void SelectAllVisitors()
        {
            try
            {
                // Turns a null filter into an empty string, so the @sstr parameter always carries
                // a string.
                if (string.IsNullOrEmpty(sstr))
                {                   
                    sstr = "";
                }
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {

                    DataSet ds = new DataSet();
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    // globalvarable.vers picks the operation code: 5 sends @st 2 and any other
                    // value sends @st 8. Both get the same @idUser and @sstr, and the first result
                    // table is bound to all_forms in either case.
                    if (globalvarable.vers == 5)
                    {
                        cmd.Parameters.AddWithValue("@st", 2);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@st", 8);
                    }
                    cmd.Parameters.AddWithValue("@idUser", this.selectedUserId);
                    cmd.Parameters.AddWithValue("@sstr", sstr); 

                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sqlDA.Fill(ds);
                    // Rebinding replaces the grid's rows. Callers that want to keep the current
                    // row save all_forms.Row before calling this method.
                    this.all_forms.DataSource = ds.Tables[0];
                    ds.Dispose();
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "2");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, SelectAllVisitors()", E.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11029);
            }
        }

        private void SelectDedicatedVisitors()
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@idUser", this.selectedUserId);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sqlDA.Fill(ds);
                    this.selected_forms.DataSource = ds.Tables[0];
                    ds.Dispose();
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "3");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, SelectDedicatedVisitors()", E.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11030);
            }
        }

        private bool CheckIfDedicated(int selVisitor)
        {
            try
            {
                bool checkStatus = false;
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("start_up_report", con);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandTimeout = 1500000;
                    cmd.Parameters.AddWithValue("@st", 7);
                    cmd.Parameters.AddWithValue("@TafsealId", selVisitor);
                    cmd.Parameters.AddWithValue("@UserId", this.selectedUserId);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Any returned row gives true. An empty result, or a failure caught below,
                    // leaves checkStatus false.
                    if (dr.HasRows)
                    {
                        checkStatus = true;
                    }
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "7");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, CheckIfDedicated()", E.Message.setlenformsg(), "");
                }
                finally
                {                    
                    con.Close();
                }

                return checkStatus;
            }
            catch (Exception E)
            {
                // A failure outside the inner try also returns false, so callers cannot tell an
                // error from "not assigned".
                main.global_exception(E, 11031);
                return false;
            }
        }

        //**************************eventes 
        private void frmUserVisitor_Load(object sender, EventArgs e)
        {
            try
            {                
                // The combo is filled before its settings and focus are applied. Filling it clears
                // the grids through SelectedIndexChanged.
                this.FillUserCombo();
                this.cmb_UserName.Focus();
                // The saved grid layouts are restored only when globalvarable.grid_setting is
                // true. Otherwise the design-time layouts from the designer stay in effect.
                if (globalvarable.grid_setting == true)
                {
                    all_forms.LoadComponentSettings();
                    selected_forms.LoadComponentSettings();
                }
                // Called last, after data and grid settings are in place.
                CYVELIN.myclass.s.frm_load(this);
            }
            catch (Exception E)
            {
                main.global_exception(E, 11032);
            }
        }

        private void btn_ChkVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                // Row is negative when the grid has no current row, for example when it is empty
                // or unbound after the user was cleared.
                if (all_forms.Row < 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ فرمی انتخاب نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                else if (selected_forms.RowCount >= 7)
                {
                    System.Windows.Forms.MessageBox.Show(" شما مجاز به انتخاب حداکتر 7 فرم در این بخش می باشید", "نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                // The id column of the current row becomes the @cup value. A null or non-numeric
                // id throws here, outside the inner try, and reaches main.global_exception.
                int selVisitor = Convert.ToInt32(all_forms.GetRow().Cells["id"].Value);
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@idUser", this.selectedUserId);
                    cmd.Parameters.AddWithValue("@cup", selVisitor);
                    cmd.ExecuteNonQuery();
                    // Saved before the reload, because rebinding all_forms would lose the
                    // position.
                    int selectedVisitorRow = all_forms.Row;
                    this.SelectAllVisitors();
                    this.SelectDedicatedVisitors();
                    // Moves the cursor back when the list got shorter. For example, with row 4
                    // current and 4 rows left after the reload (indices 0 to 3), 4 > 3, so row 3
                    // is chosen.
                    if (selectedVisitorRow > all_forms.RowCount - 1)
                    {
                        selectedVisitorRow--;
                    }
                    all_forms.Row = selectedVisitorRow;
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "2");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, btn_ChkVisitor_Click()", E.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11033);
            }
        }

        private void btn_UnChkVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard tests SelectedItems, but the id below is read from the grid's current
                // row through GetValue.
                if (selected_forms.SelectedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ گزارشی انتخاب نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    // Parsed inside the inner try, so a bad id value is logged rather than passed
                    // to main.global_exception.
                    int SelVisitor = Convert.ToInt32(selected_forms.GetValue("id").ToString());
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@Iduser", this.selectedUserId);
                    cmd.Parameters.AddWithValue("@cup", SelVisitor);
                    cmd.ExecuteNonQuery();
                    // Both positions are saved before the reload, because rebinding resets the
                    // grids.
                    int selectedVisitorRow = all_forms.Row;
                    int selectedDedicatedVisitor = selected_forms.Row;
                    this.SelectAllVisitors();
                    this.SelectDedicatedVisitors();
                    // Steps back when the saved row is now past the end. For example, with row 2
                    // current in a 3-row list and 2 rows after removal, 2 < 3, so row 1 is used.
                    if (all_forms.RowCount < selectedVisitorRow + 1)
                    {
                        selectedVisitorRow--;
                    }
                    if (selected_forms.RowCount < selectedDedicatedVisitor + 1)
                    {
                        selectedDedicatedVisitor--;
                    }
                    // If the list became empty, the saved index drops to -1 and the row is left
                    // unset, so Row is never given a negative value.
                    if (selectedVisitorRow >= 0)
                    {
                        all_forms.Row = selectedVisitorRow;
                    }
                    if (selectedDedicatedVisitor >= 0)
                    {
                        selected_forms.Row = selectedDedicatedVisitor;
                    }
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "5");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, btn_UnChkVisitor_Click()", E.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11034);
            }
        }

        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab keystroke so that it moves focus to
        /// the next control.
        /// </summary>
        private void frmUserVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11035);
            }
        }

        /// <summary>
        /// Closes the form. Any exception raised while closing goes to main.global_exception.
        /// </summary>
        private void btn_exit_frmUserVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception E)
            {
                main.global_exception(E, 11036);
            }
        }

        /// <summary>
        /// Runs whenever the chosen user changes. The assigned list and selectedUserId are always
        /// reset first, and both grids are reloaded only when a real user id is available.
        /// </summary>
        private void cmb_UserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // all_forms is cleared only when no user is chosen. For any other change it keeps
                // its rows until the reload below replaces them.
                if (cmb_UserName.SelectedIndex == -1)
                {
                    all_forms.DataSource = null;
                }
                selected_forms.DataSource = null;
                selectedUserId = 0;
                // The string check skips the moment during binding when SelectedValue is the bound
                // row object rather than its Id value.
                if (cmb_UserName.SelectedValue != null && cmb_UserName.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    selectedUserId = Convert.ToInt32(cmb_UserName.SelectedValue);
                    this.SelectAllVisitors();
                    this.SelectDedicatedVisitors();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11037);
            }
        }

        private void btn_ChkAllVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                if (all_forms.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ منطقه ای انتخاب نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                int selVisitor = 0;
                for (int i = 0; i < all_forms.RowCount; i++)
                {
                    selVisitor = Convert.ToInt32(all_forms.GetRow(i).Cells["id"].Value);
                    // On the first row that is already assigned, the loop stops after a message
                    // and a reload of all_forms. Rows handled before it stay assigned, and
                    // selected_forms is not refreshed on this path.
                    if (CheckIfDedicated(selVisitor))
                    {
                        System.Windows.Forms.MessageBox.Show("منطقه انتخابی قبلاً به این ایستگاه اختصاص داده شده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        this.SelectAllVisitors();
                        return;
                    }
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "start_up_report";
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@UserId", this.selectedUserId);
                        cmd.Parameters.AddWithValue("@TafsealId", selVisitor);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException exSQL)
                    {
                        System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "2");
                    }
                    catch (Exception E)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, btn_ChkAllVisitor_Click()", E.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                // Reached only when no row was already assigned. Both grids are then reloaded once
                // at the end.
                this.SelectAllVisitors();
                this.SelectDedicatedVisitors();
            }
            catch (Exception E)
            {
                main.global_exception(E, 11038);
            }
        }

        private void btn_UnchkAllVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty assigned list stops the method before any database call.
                if (selected_forms.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ گزارشی  انتخاب نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "start_up_report";
                    cmd.CommandTimeout = 1500000;
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@iduser", this.selectedUserId);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException exSQL)
                {
                    System.Windows.Forms.MessageBox.Show(exSQL.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "start_up_report", exSQL.Message.setlenformsg(), "6");
                }
                catch (Exception E)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, btn_UnChkAllVisitor_Click()", E.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                this.SelectAllVisitors();
                this.SelectDedicatedVisitors();
            }
            catch (Exception E)
            {
                main.global_exception(E, 11039);
            }
        }

        /// <summary>
        /// A right click opens a non-modal settings window for selected_forms. Other mouse buttons
        /// do nothing here.
        /// </summary>
        private void dg_frmUV_DedicatedVisitors_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.Equals(System.Windows.Forms.MouseButtons.Right))
                {
                    frmgridxsetting f = new frmgridxsetting(this.selected_forms);
                    f.Show();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11040);
            }
        }

        /// <summary>
        /// The same right-click behaviour for all_forms.
        /// </summary>
        private void dg_frmUV_AllVisitors_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.Equals(System.Windows.Forms.MouseButtons.Right))
                {
                    frmgridxsetting f = new frmgridxsetting(this.all_forms);
                    f.Show();
                }
            }
            catch (Exception E)
            {
                main.global_exception(E, 11041);
            }
        }

        private void cmb_UserName_Leave(object sender, EventArgs e)
        {
            // Focus handling for the combo is passed on to myclass.s.leave with the control as
            // sender.
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_UserName_Enter(object sender, EventArgs e)
        {
            // Passes the combo to myclass.s.enter when it gains focus.
            CYVELIN.myclass.s.enter(sender);
        }

        private void frmUserVisitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before frm_close runs in FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Closes the form, which raises FormClosing and then FormClosed.
            this.Close();
        }

        private void frm_report_startup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed and the settings from FormClosing were saved.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void Refresh_dg_all()
        {
        }

        /// <summary>
        /// Builds the live search text for all_forms from typed characters and requeries after each
        /// accepted one.
        /// </summary>
        private void all_forms_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, character codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57 except '/' (47). The last range includes the digits 48 to 57 and marks such as
            // '(' and '.'; all other keys, including Backspace, are ignored.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {               
                // Each accepted key appends to sstr and runs a full query. Typing "ab" runs it
                // twice, first with "a" and then with "ab".
                this.sstr = this.sstr + e.KeyChar;   
                this.SelectAllVisitors();
            }
        }

        private void all_forms_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow is the only key that resets the filter, after which the unfiltered
            // list is loaded again.
            if (e.KeyCode == Keys.Left)
            {              
                this.sstr = "";
                this.SelectAllVisitors();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help for this form by passing the form itself to helpsaba.show.
            helpsaba.show(this);
        }

        private void frm_report_startup_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
