/*
 * Builds a production definition from two source lists and a staging table, using a Windows Forms
 * window over SQL Server stored procedures. The conversion type picked in cmb_type drives both
 * lookup grids, dg_list_detail and dg_list_prc, which load from procedure tolid_free filtered by
 * type and by a LIKE pattern typed straight into the grid. Pressing Enter on a lookup row opens
 * tolid_getnumb or tolid_getnumbm with this form. Staged rows in table tolidtmp are shown in
 * dg_used_detail and dg_prc_tolid by fill_prcdg, and are edited or deleted in place. Save
 * validates the staging rows and calls run_sp.sabt_tolid or run_sp.edit_tolid, depending on the
 * edit flag set during Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Form derived from orginal1; the shared state between handlers is the edit flag, the typed
    /// search buffers and the tolidtmp rows on the server.
    /// </summary>
    public class sabttolid : orginal1
    {
        /// <summary>
        /// Characters typed into dg_list_detail accumulate here; Right or Left arrow resets it to
        /// empty.
        /// </summary>
        public string sstr;
        /// <summary>
        /// Same typed-search buffer for dg_list_prc, reset by its Right or Left arrow handler.
        /// </summary>
        public string sstr2;
        /// <summary>
        /// title1 and title2 are filled from the first row returned by RptClass.Get_title each time
        /// printing starts.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Set only when dg_prc_tolid has at least one row at print time, from the nam cell of its
        /// first row.
        /// </summary>
        private string strNamMahsool;
        private TextBox tb_namtolid;
        private Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_list_detail;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_used_detail;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public Janus.Windows.GridEX.GridEX dg_list_prc;
        private TextBox tb_sumnumb;
        private Label label1;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        public Janus.Windows.GridEX.GridEX dg_prc_tolid;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private TextBox tb_search2;
        private TextBox tb_search;
        private PrintDocument printDocument1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private bool edit = false;
        /// <summary>
        /// Record id read from table 1 during Load and passed to run_sp.edit_tolid.
        /// </summary>
        private int idtolid_edit = 0;
        /// <summary>
        /// Set by the form KeyDown whenever Shift is down; only the print-preview branch clears it,
        /// so it stays set until a preview is shown.
        /// </summary>
        private bool shiftState = false;
        private string strNamTolid = "";
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private PrintDialog printdialog = new PrintDialog();
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        /// <summary>
        /// Mirrors the orientation chosen in bt_print_Click from the visible column widths.
        /// </summary>
        private bool islandscap = false;
        private int idtolid = 0;
        private System.ComponentModel.IContainer components = null;

        public sabttolid()
        {
            InitializeComponent();
            // KeyPreview lets the form KeyDown see keys before the focused control, so Escape
            // closes the form and Shift is recorded from anywhere.
            KeyPreview = true;
        }

        public sabttolid(int idtolidt)
        {
            // Stored before InitializeComponent; it is read only later in Load.
            idtolid = idtolidt;
            InitializeComponent();
            KeyPreview = true;
        }

        private void sabttolidnew_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void sabttolidnew_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Runs before the focused control because of KeyPreview, so Shift is noted even while a
        /// grid has focus.
        /// </summary>
        private void sabttolidnew_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Shift == true)
                shiftState = true;
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void sabttolidnew_Load(object sender, EventArgs e)
        {

            // If mainclass.cup(136) returns false, an error box is shown and the form closes
            // before any data is loaded.
            if (mainclass.cup(136) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK
                , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }

            myclass.s.frm_load(this);
            int c = 0;
            KeyPreview = true;
            // The seed "%%" becomes "%%%%" once a refresh wraps it again in %, which as a LIKE
            // pattern matches every value.
            tb_search.Text = "%%";
            tb_search2.Text = "%%";

            // No type is selected yet at this point, so both refreshes return without querying
            // unless a selection already exists.
            refresh_dg_detail();
            refresh_dg_prc();

            // Loads the staged rows first, which can also disable cmb_type if tolidtmp already
            // holds rows.
            fill_prcdg();

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                // Selector value 9 with @idtolid; the code below expects table 0 to carry column c
                // and table 1 to carry nam, id and ttype.
                int st = 9;
                ds.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"tolid",extention.setlenformsg(sqlex.Message),"9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,sabttolid_Load()",extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                cn.Close();
            }

            // Setting SelectedIndex here raises SelectedIndexChanged, which already clears both
            // searches and refreshes; the explicit refreshes then repeat that with the same empty
            // search text.
            if (idtolid > 0)
            {
                edit = false;
                cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                refresh_dg_detail();
                refresh_dg_prc();
            }


            // Runs outside the try block, so it relies on table 0 having at least one row; Nz
            // turns an empty c into "0".
            c = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["c"].ToString(), "0"));
            // Example: c = 1 switches to edit mode, fills the name box and idtolid_edit from table
            // 1, and selects the stored type; c = 0 leaves the form in new-record mode.
            if (c > 0)
            {
                edit = true;
                tb_namtolid.Text = mainclass.Nz(ds.Tables[1].Rows[0]["nam"].ToString(), "");

                idtolid_edit = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["id"].ToString(), "0"));
                cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                refresh_dg_detail();
                refresh_dg_prc();
            }
            ds.Dispose();

            rpti.userset();
            // The four grid layouts are loaded only when globalvarable.grid_setting is true.
            if (globalvarable.grid_setting == true)
            {
                dg_list_detail.LoadComponentSettings();
                dg_list_prc.LoadComponentSettings();
                dg_prc_tolid.LoadComponentSettings();
                dg_used_detail.LoadComponentSettings();

            }

        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Clearing the search boxes makes both refresh patterns "%%", so a type change always
        /// lists every item of that type.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";

            refresh_dg_detail();
            refresh_dg_prc();

        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 of the title table is read directly, so an empty result throws; the outer
                // catch then logs the error and nothing is printed.
                RptClass rpt = new RptClass();
                DataTable dt = new DataTable();
                dt = rpt.Get_title();
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();

                printdialog.PrinterSettings.DefaultPageSettings.Margins.Left = 10;
                printdialog.PrinterSettings.DefaultPageSettings.Margins.Right = 30;



                // The label text is appended after the entered name, giving the name followed by
                // the label.
                strNamTolid = tb_namtolid.Text + "نام توليد: ";
                if (dg_prc_tolid.RecordCount > 0)
                    strNamMahsool = dg_prc_tolid.GetRow(0).Cells["nam"].Value.ToString() + "نام كالاي توليد شده :";
                // Adds up the widths of the visible columns of dg_used_detail to choose the page
                // orientation.
                int intgrd_ist = 0;
                foreach (Janus.Windows.GridEX.GridEXColumn gColumn in dg_used_detail.RootTable.Columns)
                {
                    if (gColumn.Visible == true)
                        intgrd_ist += gColumn.Width;
                }
                // Example: visible widths 300, 250 and 250 sum to 800, which is over 750, so the
                // page is landscape; 300 and 250 sum to 550, so it stays portrait.
                if (intgrd_ist > 750)
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = true;
                    islandscap = true;
                }
                else
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = false;
                    islandscap = false;
                }

                // Only dg_used_detail is printed, using the dialog's settings object, although the
                // dialog itself is never shown.
                gridexprintdoc.PrinterSettings = printdialog.PrinterSettings;
                gridexprintdoc.GridEX = dg_used_detail;

                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                // Shift held since the last preview shows a maximized preview and clears the flag;
                // otherwise the grid goes straight to the printer.
                if (shiftState == true)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                {
                    gridexprintdoc.Print();
                }
            }
            catch(Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,bt_print_Click()",extention.setlenformsg(ex.Message),"");                
            }
        }

        private void dg_list_detail_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause passes the grid to remove_gridex_sorts before the switch below also checks the
            // key.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_detail);

            switch (e.KeyCode)
            {
                case Keys.Right:
                    // Right and Left both clear the typed buffer and reset the pattern to "%%", so
                    // the grid shows every item again.
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail();
                    break;
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail();
                    break;
                // Enter opens tolid_getnumb modally with Tag 1 and this form, then disposes it
                // once the dialog returns.
                case Keys.Enter:
                    tolid_getnumb ftolidg = new tolid_getnumb(this);
                    ftolidg.Tag = 1;
                    myclass.s.showf_showdialog(ftolidg);
                    ftolidg.Dispose();
                    break;
                case Keys.Up:
                    break;

            }
        }

        private void dg_list_detail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128 to 254, codes 1515 to 1740, and codes 40 to 57
            // except 47, which are the characters ( ) * + , - . and the digits.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z'
            || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741
            || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                string strtb_search = "%" + sstr + "%";
                // Example: with sstr "ab", typing c gives tb_search "%abc%", and refresh_dg_detail
                // then sends "%%abc%%" as @sstr.
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == strtb_search)
                    return;
                refresh_dg_detail();
            }
        }

        private void dg_list_detail_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click opens a non-modal frmgridxsetting for this grid; a new window is created
            // on each click.
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting frmfrmgridxsetting_tolid_list_detail = new frmgridxsetting(dg_list_detail);
                frmfrmgridxsetting_tolid_list_detail.Show();

            }
        }

        /// <summary>
        /// Only an edit in column index 3 is written back to tolidtmp; edits to other columns are
        /// left in the grid only.
        /// </summary>
        private void dg_used_detail_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                if (dg_used_detail.RowCount > 0)
                {
                    // Takes the id from the grid's current row, which is the row that was just
                    // edited.
                    long id = Convert.ToInt64(dg_used_detail.GetRow().Cells["id"].Value);
                    float amnt = 0;
                    if (dg_used_detail.CurrentColumn.Index == 3)
                    {
                        // Convert.ToSingle parses with the current culture, while the value is
                        // written with the invariant culture, so 2.5 is always sent as "2.5"
                        // whatever the local decimal sign.
                        amnt = Convert.ToSingle(dg_used_detail.CurrentRow.Cells["numb"].Text);
                        mainclass.runsql("update dbo.tolidtmp set numb=" + amnt.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where id=" + id);
                        // Reloads both staging grids and the weight total so tb_sumnumb reflects
                        // the new amount.
                        fill_prcdg();
                    }
                }
            }
            catch { }
            
        }

        private void dg_used_detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_used_detail);

            }
            // Delete removes the current row from tolidtmp by id, then reloads; with no rows it
            // does nothing.
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_used_detail.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp where id=" + id);
                    fill_prcdg();
                }

            }
        }

        private void dg_used_detail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting frmfrmgridxsetting_tolid_list_detail = new frmgridxsetting(dg_used_detail);
                frmfrmgridxsetting_tolid_list_detail.Show();

            }
        }

        /// <summary>
        /// Products share tolidtmp with the raw materials, so the same delete by id works here.
        /// </summary>
        private void dg_prc_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_prc_tolid);
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_prc_tolid.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_prc_tolid.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp where id=" + id);
                    // After this delete, fill_prcdg re-enables cmb_type if both staging grids are
                    // now empty.
                    fill_prcdg();
                }

            }
        }

        private void dg_prc_tolid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting frmfrmgridxsetting_tolid_list_detail = new frmgridxsetting(dg_prc_tolid);
                frmfrmgridxsetting_tolid_list_detail.Show();

            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("انصراف از ثبت موجب حذف تمامی اطلاعات  وارد شده در لیست مواد اولیه می گردد آ یا مطمئن هستید",
            "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                mainclass.runsql("delete from tolidtmp");
                if (edit == true)
                {
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int st = 16;
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "tolid";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqlex)
                    {
                        MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name,"tolid",extention.setlenformsg(sqlex.Message),"16");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name,"no_sp,sabttolid_Load()",extention.setlenformsg(ex.Message),"");
                    }
                    finally
                    {
                        cn.Close();
                    }

                }

                // Runs after the cleanup whether or not the @st 16 call succeeded, because
                // failures are only shown and logged.
                Close();
            }

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Closes without deleting the tolidtmp rows.
            Close();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // A type must be chosen before either save path runs.
            if (cmb_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع تولید را مشخص کنید");
                return;
            }
            else
            {
                // Index 0 to 3 follows the item order in cmb_type and is passed on as the
                // production type.
                int t = Convert.ToInt32(cmb_type.SelectedIndex);
                if (edit == false)
                {
                    if (string.IsNullOrEmpty(tb_namtolid.Text))
                    {
                        MessageBox.Show("لطفا نام تولید را مشخص کنید");
                        tb_namtolid.Focus();
                        return;
                    }

                    // At least one tolidtmp row with stut=1 and one with stut=2 are required, as
                    // counted by mainclass.Dcount.
                    if (mainclass.Dcount("id", "tolidtmp", "stut=1") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک نوع مواد اولیه داشته باشد");
                        return;
                    }


                    if (mainclass.Dcount("id", "tolidtmp", "stut=2") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک محصول داشته باشد");
                        return;
                    }

                    // On true, the name box is cleared and the grids reloaded; on false no message
                    // is shown and control falls through to the edit check, which is false here.
                    if (run_sp.sabt_tolid(tb_namtolid.Text, t))
                    {


                        MessageBox.Show("تولید جدید ثبت شد");

                        tb_namtolid.Clear();
                        fill_prcdg();
                        return;
                    }
                }

                // The edit branch repeats the same three checks before calling edit_tolid with
                // idtolid_edit.
                if (edit == true)
                {
                    if (string.IsNullOrEmpty(tb_namtolid.Text))
                    {
                        MessageBox.Show("لطفا نام تولید را مشخص کنید");
                        tb_namtolid.Focus();
                        return;
                    }

                    if (mainclass.Dcount("id", "tolidtmp", "stut=1") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک نوع مواد اولیه داشته باشد");
                        return;
                    }


                    if (mainclass.Dcount("id", "tolidtmp", "stut=2") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک محصول داشته باشد");
                        return;
                    }


                    if (run_sp.edit_tolid(tb_namtolid.Text, idtolid_edit, t))
                    {


                        MessageBox.Show("تغییر تولید با موفقیت انجام شد");
                        // The edit flag stays true after a successful edit, so a further save
                        // edits the same record again.
                        tb_namtolid.Clear();
                        fill_prcdg();
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Lists the items available for cmb_type's selected type using selector value 10 and the
        /// tb_search pattern; with no type selected it returns at once.
        /// </summary>
        public void refresh_dg_detail()
        {
            if (cmb_type.SelectedIndex == -1)
                return;

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                // Wraps the text in % once more, so "%ab%" is sent as "%%ab%%".
                string sqlstr = '%' + tb_search.Text + '%';
                int st = 10;
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sqlstr);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"tolid_free",extention.setlenformsg(sqlex.Message),"10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,fill_dg_detail",extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                cn.Close();
            }

            // Binding happens after the finally block, so it needs the procedure to have returned
            // at least one table.
            dg_list_detail.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        /// <summary>
        /// Same as refresh_dg_detail but for dg_list_prc, using selector value 11 and the
        /// tb_search2 pattern.
        /// </summary>
        public void refresh_dg_prc()
        {
            if (cmb_type.SelectedIndex == -1)
                return;

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                string sqlstr = '%' + tb_search2.Text + '%';
                int st = 11;
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sqlstr);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"tolid_free",extention.setlenformsg(sqlex.Message),"10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,fill_prcdg_free()",extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                cn.Close();
            }

            // Also bound outside the try block, so it likewise needs a returned table.
            dg_list_prc.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Reloads the staged rows with selector value 1 and no other parameters, taking tables 2,
        /// 3 and 4 of the result.
        /// </summary>
        public void fill_prcdg()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                int st = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                // Tables 0 and 1 of this result are not read; binding happens inside the try
                // block, so a failed call leaves the previous grid contents in place.
                dg_used_detail.DataSource = ds.Tables[2];
                dg_prc_tolid.DataSource = ds.Tables[3];
                // Nz maps an empty snumb to "0", so an empty staging table shows 0 rather than
                // throwing.
                tb_sumnumb.Text = Convert.ToSingle(mainclass.Nz(ds.Tables[4].Rows[0]["snumb"].ToString(), "0")).ToString();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"tolid",extention.setlenformsg(sqlex.Message),"1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,fill_prcdg()",extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                cn.Close();
            }


            // While either staging grid has rows the type cannot be changed; once both are empty
            // it is enabled again.
            if (dg_used_detail.RowCount != 0 || dg_prc_tolid.RowCount != 0)
                cmb_type.Enabled = false;
            else
                cmb_type.Enabled = true;
        }

        /// <summary>
        /// Same character filter as dg_list_detail_KeyPress, but builds the search in sstr2 and
        /// tb_search2.
        /// </summary>
        private void dg_list_prc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z'
            || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741
            || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                string strtb_search2 = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == strtb_search2)
                    return;
                refresh_dg_prc();
            }

        }

        /// <summary>
        /// Mirrors dg_list_detail_KeyDown for products, with Enter opening tolid_getnumbm instead.
        /// </summary>
        private void dg_list_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_prc);

            switch (e.KeyCode)
            {
                case Keys.Right:
                    sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc();
                    break;
                case Keys.Left:
                    sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc();
                    break;
                case Keys.Enter:
                    tolid_getnumbm ftolidnm = new tolid_getnumbm(this);
                    ftolidnm.Tag = 1;
                    myclass.s.showf_showdialog(ftolidnm);
                    ftolidnm.Dispose();
                    break;
                case Keys.Up:
                    break;

            }
        }

        private void dg_list_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Uses the sender as the grid, so this handler works for any GridEX it is attached
                // to.
                Janus.Windows.GridEX.GridEX s = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frmnm = new frmgridxsetting(s);
                frmnm.Show();

            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sabttolid_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize of the form.
            ResumeLayout();
        }

        private void tb_namtolid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_namtolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter moves focus to the next control as if Tab were pressed; SuppressKeyPress keeps the
        /// Enter itself from reaching the text box.
        /// </summary>
        private void tb_namtolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab behavior for the type combo.
        /// </summary>
        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sabttolid));
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_prc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_prc_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_namtolid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_prc = new Janus.Windows.GridEX.GridEX();
            this.tb_sumnumb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prc_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_namtolid
            // 
            this.tb_namtolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_namtolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namtolid.Location = new System.Drawing.Point(472, 5);
            this.tb_namtolid.MaxLength = 100;
            this.tb_namtolid.Name = "tb_namtolid";
            this.tb_namtolid.Size = new System.Drawing.Size(321, 22);
            this.tb_namtolid.TabIndex = 0;
            this.tb_namtolid.Enter += new System.EventHandler(this.tb_namtolid_Enter);
            this.tb_namtolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_namtolid_KeyDown);
            this.tb_namtolid.Leave += new System.EventHandler(this.tb_namtolid_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(409, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 240;
            this.label2.Text = "نوع تبدیل";
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "محصول به مواد اولیه";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_type.Location = new System.Drawing.Point(240, 5);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(163, 22);
            this.cmb_type.TabIndex = 1;
            this.cmb_type.Tag = "label2,in";
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_type_KeyDown);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(807, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 238;
            this.label4.Text = "نام تولید:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_list_detail);
            this.uiGroupBox1.Location = new System.Drawing.Point(14, 35);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(444, 248);
            this.uiGroupBox1.TabIndex = 2;
            this.uiGroupBox1.Text = "لیست مواد اولیه قابل استفاده";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_detail
            // 
            this.dg_list_detail.AllowCardSizing = false;
            this.dg_list_detail.AllowColumnDrag = false;
            this.dg_list_detail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_detail_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_DesignTimeLayout.LayoutString");
            this.dg_list_detail.DesignTimeLayout = dg_list_detail_DesignTimeLayout;
            this.dg_list_detail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_detail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail.GroupByBoxVisible = false;
            this.dg_list_detail.Location = new System.Drawing.Point(3, 18);
            this.dg_list_detail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail.Name = "dg_list_detail";
            this.dg_list_detail.RecordNavigator = true;
            this.dg_list_detail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail.Size = new System.Drawing.Size(434, 222);
            this.dg_list_detail.TabIndex = 0;
            this.dg_list_detail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_detail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_KeyDown);
            this.dg_list_detail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_KeyPress);
            this.dg_list_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_MouseClick);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_used_detail);
            this.uiGroupBox2.Location = new System.Drawing.Point(465, 35);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(448, 248);
            this.uiGroupBox2.TabIndex = 3;
            this.uiGroupBox2.Text = "لیست مواد اولیه استفاده شده";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_used_detail
            // 
            this.dg_used_detail.AcceptsEscape = false;
            this.dg_used_detail.AllowCardSizing = false;
            this.dg_used_detail.AllowColumnDrag = false;
            this.dg_used_detail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_used_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_used_detail_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_DesignTimeLayout.LayoutString");
            this.dg_used_detail.DesignTimeLayout = dg_used_detail_DesignTimeLayout;
            this.dg_used_detail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_used_detail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail.GroupByBoxVisible = false;
            this.dg_used_detail.Location = new System.Drawing.Point(7, 15);
            this.dg_used_detail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail.Name = "dg_used_detail";
            this.dg_used_detail.RecordNavigator = true;
            this.dg_used_detail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail.Size = new System.Drawing.Size(434, 225);
            this.dg_used_detail.TabIndex = 0;
            this.dg_used_detail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_used_detail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_used_detail_CellEdited);
            this.dg_used_detail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_KeyDown);
            this.dg_used_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_MouseClick);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox3.Controls.Add(this.dg_list_prc);
            this.uiGroupBox3.Location = new System.Drawing.Point(7, 299);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(444, 233);
            this.uiGroupBox3.TabIndex = 4;
            this.uiGroupBox3.Text = "لیست محصولات قابل تولید";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_prc
            // 
            this.dg_list_prc.AllowCardSizing = false;
            this.dg_list_prc.AllowColumnDrag = false;
            this.dg_list_prc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_prc_DesignTimeLayout.LayoutString = resources.GetString("dg_list_prc_DesignTimeLayout.LayoutString");
            this.dg_list_prc.DesignTimeLayout = dg_list_prc_DesignTimeLayout;
            this.dg_list_prc.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_list_prc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_prc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_prc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_prc.GroupByBoxVisible = false;
            this.dg_list_prc.Location = new System.Drawing.Point(3, 18);
            this.dg_list_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_prc.Name = "dg_list_prc";
            this.dg_list_prc.RecordNavigator = true;
            this.dg_list_prc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc.Size = new System.Drawing.Size(437, 207);
            this.dg_list_prc.TabIndex = 0;
            this.dg_list_prc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_prc_KeyDown);
            this.dg_list_prc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_prc_KeyPress);
            this.dg_list_prc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_prc_MouseClick);
            // 
            // tb_sumnumb
            // 
            this.tb_sumnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumnumb.Enabled = false;
            this.tb_sumnumb.Location = new System.Drawing.Point(646, 290);
            this.tb_sumnumb.Name = "tb_sumnumb";
            this.tb_sumnumb.ReadOnly = true;
            this.tb_sumnumb.Size = new System.Drawing.Size(192, 22);
            this.tb_sumnumb.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(853, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 246;
            this.label1.Text = "جمع وزن:";
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_print.Location = new System.Drawing.Point(523, 290);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(88, 22);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 6;
            this.bt_print.Tag = "";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.Controls.Add(this.dg_prc_tolid);
            this.uiGroupBox4.Location = new System.Drawing.Point(462, 318);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(448, 214);
            this.uiGroupBox4.TabIndex = 7;
            this.uiGroupBox4.Text = "لیست محصولات تولید شده";
            this.uiGroupBox4.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_prc_tolid
            // 
            this.dg_prc_tolid.AllowCardSizing = false;
            this.dg_prc_tolid.AllowColumnDrag = false;
            this.dg_prc_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tolid_DesignTimeLayout.LayoutString");
            this.dg_prc_tolid.DesignTimeLayout = dg_prc_tolid_DesignTimeLayout;
            this.dg_prc_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_prc_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tolid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_prc_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tolid.GroupByBoxVisible = false;
            this.dg_prc_tolid.Location = new System.Drawing.Point(3, 18);
            this.dg_prc_tolid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prc_tolid.Name = "dg_prc_tolid";
            this.dg_prc_tolid.RecordNavigator = true;
            this.dg_prc_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid.Size = new System.Drawing.Size(441, 192);
            this.dg_prc_tolid.TabIndex = 0;
            this.dg_prc_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tolid_KeyDown);
            this.dg_prc_tolid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tolid_MouseClick);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_enseraf.Location = new System.Drawing.Point(663, 543);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(70, 53);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 10;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(737, 543);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(100, 53);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج موقت";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_sabt.Location = new System.Drawing.Point(840, 543);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(70, 53);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 8;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tb_search2
            // 
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(240, 537);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(60, 22);
            this.tb_search2.TabIndex = 253;
            this.tb_search2.TabStop = false;
            this.tb_search2.Visible = false;
            // 
            // tb_search
            // 
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(231, 543);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(60, 22);
            this.tb_search.TabIndex = 252;
            this.tb_search.TabStop = false;
            this.tb_search.Visible = false;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(7, 543);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 53);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 254;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // sabttolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.uiGroupBox4);
            this.Controls.Add(this.tb_sumnumb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.tb_namtolid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_type);
            this.Controls.Add(this.label4);
            this.Name = "sabttolid";
            this.Text = "ثبت آهاد تولید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sabttolidnew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sabttolidnew_FormClosed);
            this.Load += new System.EventHandler(this.sabttolidnew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sabttolidnew_KeyDown);
            this.Resize += new System.EventHandler(this.sabttolid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
