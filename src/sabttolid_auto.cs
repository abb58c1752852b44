/*
 * Builds one product-conversion definition in a Windows form. Items are picked from two catalog
 * grids, one for raw materials and one for products, and staged as rows in the tolidtmp_auto
 * table. Two more grids show the staged rows, and the definition is then saved through run_sp.
 * Every read goes through the stored procedure tolid_auto, and its @st code chooses the action: 9
 * loads an existing definition, 20 and 21 fill the two catalogs, 1 returns the staged rows and
 * their weight total, and 16 runs when cancelling in edit mode. Key handlers on the grids add rows
 * through modal quantity dialogs or delete rows, then call fill_prcdg to redraw the staged grids
 * and to lock or unlock the type combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public class sabttolid_auto : orginal1
    {
        /// <summary>
        /// Set to true in Load when the st=9 count column "c" is above zero. It routes
        /// bt_sabt_Click to edit_tolid_auto and makes bt_enseraf_Click also run st=16. It is never
        /// set back to false after a save.
        /// </summary>
        private bool edit = false;
        /// <summary>
        /// Row id read from table 1 of the st=9 result in Load. It is passed to edit_tolid_auto as
        /// the record to update.
        /// </summary>
        private int idtolid_edit = 0;
        /// <summary>
        /// Becomes true on any key press that includes Shift, because KeyPreview sends keys to the
        /// form first. bt_print_Click reads it to choose preview over direct printing and clears it
        /// only after showing the preview.
        /// </summary>
        private bool shiftState = false;
        private string strNamTolid = "";
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        System.Windows.Forms.PrintDialog printdialog = new System.Windows.Forms.PrintDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private bool islandscap = false;
        private int idtolid = 0;
        /// <summary>
        /// Characters typed so far into the raw-material catalog grid. It is cleared by the Right
        /// and Left keys and wrapped in % to build the search pattern.
        /// </summary>
        public string sstr;
        /// <summary>
        /// Same typed-search buffer as sstr, but for the product catalog grid.
        /// </summary>
        public string sstr2;
        private string title1;
        private string title2;
        private string strNamMahsool;
        private System.ComponentModel.IContainer components = null;
        private TextBox tb_namtolid;
        private Label label2;
        private UIComboBox cmb_type;
        private Label label4;
        private UIGroupBox uiGroupBox1;
        public GridEX dg_list_detail_auto;
        private UIGroupBox uiGroupBox2;
        public GridEX dg_used_detail_auto;
        private UIGroupBox uiGroupBox3;
        public GridEX dg_list_prc_auto;
        private TextBox tb_sumnumb;
        private Label label1;
        private UIButton bt_print;
        private UIGroupBox uiGroupBox4;
        public GridEX dg_prc_tolid_auto;
        private UIButton bt_enseraf;
        private UIButton bt_exit;
        private UIButton bt_sabt;
        private TextBox tb_search2;
        private TextBox tb_search;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private UIButton btn_help;

        /// <summary>
        /// KeyPreview is required so that sabttolidnew_KeyDown sees Shift and Escape even while a
        /// grid has focus.
        /// </summary>
        public sabttolid_auto()
        {
            InitializeComponent();
            KeyPreview = true;
        }
        /// <summary>
        /// idtolid is stored before InitializeComponent, so the Load event that follows can already
        /// pass it to the stored procedure.
        /// </summary>
        public sabttolid_auto(int idtolidt)
        {
            idtolid = idtolidt;
            InitializeComponent();
            KeyPreview = true;
        }

        private void sabttolidnew_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void sabttolidnew_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves the form's settings while it is still open, before FormClosed hands it to
            // frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Only Shift and Escape are handled here. Shift is remembered for printing rather than
        /// acted on immediately.
        /// </summary>
        private void sabttolidnew_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Permission 136 gates the whole form; without it the form shows an error and closes.
        /// Otherwise it seeds the search patterns, loads the catalogs and staged rows, and reads
        /// the definition with st=9. After that it picks new or edit mode, restores grid layouts,
        /// and finally forces the type to index 1 and hides the combo.
        /// </summary>
        private void sabttolidnew_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(136))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {

                CYVELIN.myclass.s.frm_load(this);

                int var = 0;
                this.KeyPreview = true;
                // "%%" matches everything. The refresh methods wrap it again, so the pattern
                // actually sent is "%%%%".
                tb_search.Text = "%%";
                tb_search2.Text = "%%";
                // Both refresh methods return without querying while cmb_type has no selection, so
                // these calls only fill the catalogs if a type is already selected.
                refresh_dg_detail();
                refresh_dg_prc();
                fill_prcdg();
                SqlConnection con = new SqlConnection(mainclass.ConString());
                DataSet ds_set = new DataSet();
                try
                {
                    // For st=9 the code expects table 0 to hold a count in column "c" and table 1
                    // to hold one row with nam, id and ttype.
                    int st = 9;
                    ds_set.Clear();
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "tolid_auto";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idtolid", idtolid);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds_set.Clear();

                    sda.Fill(ds_set);

                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ex.Message), "9");
                }
                catch (Exception ex)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,sabttolid_Load()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
                // An id given to the constructor takes its type from table 1, but leaves edit mode
                // to the count check below.
                if (idtolid > 0)
                {
                    edit = false;
                    cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds_set.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                    refresh_dg_detail();
                    refresh_dg_prc();
                }
                // A count above zero switches to edit mode: the name, the row id used for
                // edit_tolid_auto, and the type all come from table 1.
                var = Convert.ToInt32(mainclass.Nz(ds_set.Tables[0].Rows[0]["c"].ToString(), "0"));
                if (var > 0)
                {
                    edit = true;
                    tb_namtolid.Text = mainclass.Nz(ds_set.Tables[1].Rows[0]["nam"].ToString(), "");
                    idtolid_edit = Convert.ToInt32(mainclass.Nz(ds_set.Tables[1].Rows[0]["id"].ToString(), "0"));
                    cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds_set.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                    refresh_dg_detail();
                    refresh_dg_prc();
                }
                ds_set.Dispose();
                CYVELIN.rpti.userset();
                // Saved column layouts for all four grids are restored only when the global
                // grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    dg_list_detail_auto.LoadComponentSettings();
                    dg_list_prc_auto.LoadComponentSettings();
                    dg_prc_tolid_auto.LoadComponentSettings();
                    dg_used_detail_auto.LoadComponentSettings();
                }
                // This runs last, so it overrides any type read from table 1. When it changes the
                // index it fires cmb_type_SelectedIndexChanged, which clears both searches and
                // reloads both catalogs. The combo is then disabled and hidden, so the user never
                // picks the type.
                cmb_type.SelectedIndex = 1;
                cmb_type.Enabled = false;
                cmb_type.Visible = false;
            }
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Clearing the search boxes to "" makes the refresh methods send "%%", so each catalog
        /// lists all items of the new type.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            refresh_dg_detail();
            refresh_dg_prc();
        }

        /// <summary>
        /// Prints the staged raw-material grid. Holding Shift before clicking shows a maximized
        /// preview; otherwise the grid prints straight to the default settings. Report titles and
        /// the two name strings are read here, and any exception is only logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                RptClass rc = new RptClass();
                DataTable dt = new DataTable();
                dt = rc.Get_title();
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
                printdialog.PrinterSettings.DefaultPageSettings.Margins.Left = 10;
                printdialog.PrinterSettings.DefaultPageSettings.Margins.Right = 30;

                strNamTolid = tb_namtolid.Text + "نام توليد: ";
                // strNamMahsool is set only when at least one product is staged. Otherwise it
                // keeps its previous value.
                if (dg_prc_tolid_auto.RecordCount > 0)
                    strNamMahsool = dg_prc_tolid_auto.GetRow(0).Cells["nam"].Value.ToString() + "نام كالاي توليد شده :";

                // Orientation follows the total width of the visible columns of the printed grid.
                // For example, widths 300, 300 and 200 sum to 800, which is above 750, so the page
                // prints landscape; 300 and 400 sum to 700 and stay portrait.
                int sum = 0;

                foreach (GridEXColumn col in dg_used_detail_auto.RootTable.Columns)
                    if (col.Visible)
                        sum += col.Width;
                if (sum > 750)
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = true;
                    this.islandscap = true;
                }
                else
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = false;
                    this.islandscap = false;
                }

           
                // Printer settings, including the margins and orientation set above, are copied
                // onto the GridEX print document before it is bound to the grid and the preview
                // dialog.
                gridexprintdoc.PrinterSettings = printdialog.PrinterSettings;
                gridexprintdoc.GridEX = dg_used_detail_auto;
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                // The preview path resets shiftState. The direct-print path leaves it as it is,
                // which is already false there.
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Keys on the raw-material catalog. Pause drops the grid's sorts, Right or Left reset the
        /// typed search and reload the full list, and Return adds the current item.
        /// </summary>
        private void dg_list_detail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Pause")
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_detail_auto);
            switch (e.KeyCode.ToString())
            {
                case "Right":
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail();

                    break;
                case "Left":
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail();
                    break;
                // Return refuses an item whose id already appears as idprc in any staged row.
                // Otherwise it opens the modal quantity dialog tolid_getnumb_auto, which is given
                // this form and Tag 1.
                case "Return":
                    int var = 0;
                    var = Convert.ToInt32(dg_list_detail_auto.GetRow().Cells["id"].Value.ToString());
                    var = mainclass.Dcount("id", "tolidtmp_auto", "idprc=" + var.ToString());
                    if (var != 0)
                    {
                        MessageBox.Show("این کالا قبلا در این تبدیل وارد شده است");
                    }
                    else
                    {
                        tolid_getnumb_auto f = new tolid_getnumb_auto(this);
                        f.Tag = 1;
                        CYVELIN.myclass.s.showf_showdialog(f);
                        f.Dispose();
                    }


                    break;
                case "Up":
                    break;
            }//switch
        }

        /// <summary>
        /// Builds a type-ahead filter. The accepted characters are ASCII letters, codes 128 to 254,
        /// codes 1515 to 1740, and codes 40 to 57 except '/', which include the digits. Space and
        /// Backspace are not accepted, so only Right or Left clears the filter. For example, with
        /// sstr "ab", typing c gives the text "%abc%", and refresh_dg_detail sends "%%abc%%".
        /// </summary>
        private void dg_list_detail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || e.KeyChar > 1514 && e.KeyChar < 1741 || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                string sbefor = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == sbefor)
                    return;
                refresh_dg_detail();
            }
        }

        /// <summary>
        /// A right click opens the column-settings form for this grid without blocking the form.
        /// </summary>
        private void dg_list_detail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_list_detail_auto);
                f.Show();
            }

        }

        /// <summary>
        /// Only edits in the column at index 3 are written. Its text is parsed as a float and
        /// stored as numb for the row's id, then fill_prcdg reloads the staged grids and the weight
        /// total. Any exception, such as text that Convert.ToSingle cannot parse, is discarded and
        /// nothing is written.
        /// </summary>
        private void dg_used_detail_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // RowCount guards GetRow on an empty grid.
                if (dg_used_detail_auto.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail_auto.GetRow().Cells["id"].Value);
                    float vazn = 0;
                    if (dg_used_detail_auto.CurrentColumn.Index == 3)
                    {
                        vazn = Convert.ToSingle(dg_used_detail_auto.CurrentRow.Cells["numb"].Text);
                        mainclass.runsql("update dbo.tolidtmp set numb=" + vazn + " where id=" + id + "");
                        fill_prcdg();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete removes the current staged raw-material row by its id, and fill_prcdg redraws the
        /// grids. If this empties both staged grids, the type combo is enabled again.
        /// </summary>
        private void dg_used_detail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Pause")
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_used_detail_auto);
            }
            if (e.KeyCode.ToString() == "Delete")
            {
                if (dg_used_detail_auto.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail_auto.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp_auto where id=" + id.ToString() + "");
                    fill_prcdg();
                }
            }
        }

        private void dg_used_detail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_used_detail_auto);
                f.Show();
            }
        }

        /// <summary>
        /// Same Pause and Delete handling as the raw-material grid. A staged product is deleted
        /// from the same tolidtmp_auto table by its id.
        /// </summary>
        private void dg_prc_tolid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Pause")
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_prc_tolid_auto);
            }
            if (e.KeyCode.ToString() == "Delete")
            {
                if (dg_prc_tolid_auto.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_prc_tolid_auto.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp_auto where id=" + id.ToString() + "");
                    fill_prcdg();
                }
            }
        }

        private void dg_prc_tolid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_prc_tolid_auto);
                f.Show();
            }
        }

        /// <summary>
        /// Runs only if the user answers Yes. It deletes every row in tolidtmp_auto with no filter,
        /// and in edit mode it also runs st=16 with no other parameter. The form closes even when
        /// st=16 fails, because the catch blocks only report and log.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            DialogResult d = MessageBox.Show("انصراف از ثبت موجب حذف تمامی اطلاعات  وارد شده در لیست مواد اولیه می گردد آ یا مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (d == DialogResult.Yes)
            {
                mainclass.runsql("delete from tolidtmp_auto");
                if (edit)
                {
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int st = 16;
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tolid_auto";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.ExecuteNonQuery();

                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        CYVELIN.run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ex.Message), "16");
                    }
                    catch (Exception ex)
                    {
                        CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,sabttolid_Load()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching tolidtmp_auto, so staged rows stay in the table.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// New and edit modes use the same checks in the same order: a type must be selected, the
        /// name must not be empty, at least one row must have stut=1, and at least one must have
        /// stut=2. The group boxes and messages tie stut=1 to raw materials and stut=2 to the
        /// product. Only the run_sp call differs between the modes: edit mode also passes
        /// idtolid_edit. On success the name is cleared and fill_prcdg redraws the grids.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (cmb_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع تولید را مشخص کنید");
                return;
            }
            int type = Convert.ToInt32(cmb_type.SelectedIndex);
            if (edit == false)
            {
                if (string.IsNullOrEmpty(tb_namtolid.Text))
                {
                    MessageBox.Show("لطفا نام تیدیل را مشخص کنید");
                    tb_namtolid.Focus();

                }
                else if (mainclass.Dcount("id", "tolidtmp_auto", "stut=1") == 0)
                {

                    MessageBox.Show("هر تبدیل کالا حداقل باید یک نوع مواد اولیه داشته باشد");

                }
                else if (mainclass.Dcount("id", "tolidtmp_auto", "stut=2") == 0)
                {

                    MessageBox.Show("هر تبدیل کالا حداقل باید یک محصول داشته باشد");
                }
                else
                {
                    if (CYVELIN.run_sp.sabt_tolid_auto(tb_namtolid.Text, type))
                    {
                        MessageBox.Show("تبدیل کالای جدید ثبت شد");
                        tb_namtolid.Clear();
                        fill_prcdg();
                    }
                }

            }
            else if (edit)
            {
                if (string.IsNullOrEmpty(tb_namtolid.Text))
                {
                    MessageBox.Show("لطفا نام تبدیل کالا را مشخص کنید");
                    tb_namtolid.Focus();

                }
                else if (mainclass.Dcount("id", "tolidtmp_auto", "stut=1") == 0)
                {
                    MessageBox.Show("هر تبدیل کالا حداقل باید یک نوع مواد اولیه داشته باشد");
                }
                else if (mainclass.Dcount("id", "tolidtmp_auto", "stut=2") == 0)
                {
                    MessageBox.Show("هر تبدیل کالا حداقل باید یک محصول داشته باشد");
                }
                else
                {
                    if (CYVELIN.run_sp.edit_tolid_auto(tb_namtolid.Text, idtolid_edit, type))
                    {
                        MessageBox.Show("تغییرات با موفقیت انجام شد");
                        tb_namtolid.Clear();
                        fill_prcdg();
                    }
                }

            }


        }



        public void refresh_dg_detail()
        {
            if (cmb_type.SelectedIndex == -1)
                return;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds_set = new DataSet();
            try
            {
                // With tb_search "%ab%" the pattern sent is "%%ab%%". With an empty box it is
                // "%%", which matches every name.
                string str = '%' + tb_search.Text + '%';
                int st = 20;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid_auto";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", str);
                cmd.Parameters.AddWithValue("@idanbar", 1);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds_set);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fill_dg_detail", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            dg_list_detail_auto.DataSource = ds_set.Tables[0];
            ds_set.Dispose();

        }
        /// <summary>
        /// Same as refresh_dg_detail, but uses st=21 and tb_search2 and fills the product catalog
        /// grid.
        /// </summary>
        public void refresh_dg_prc()
        {
            if (cmb_type.SelectedIndex == -1)
                return;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds_set = new DataSet();
            try
            {
                string str = '%' + tb_search2.Text + '%';
                int st = 21;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid_auto";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", str);
                cmd.Parameters.AddWithValue("@idanbar", 1);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds_set);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            dg_list_prc_auto.DataSource = ds_set.Tables[0];

        }
        /// <summary>
        /// Reloads everything staged with st=1, sent with no other parameter. Table 2 feeds the
        /// used raw-material grid, table 3 the produced-product grid, and row 0 of table 4 supplies
        /// the total snumb. A null total is shown as 0.
        /// </summary>
        public void fill_prcdg()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 1;
                DataSet ds_set = new DataSet(); ;
                ds_set.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid_auto";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds_set);
                dg_used_detail_auto.DataSource = ds_set.Tables[2];
                dg_prc_tolid_auto.DataSource = ds_set.Tables[3];
                tb_sumnumb.Text = Convert.ToSingle(mainclass.Nz(ds_set.Tables[4].Rows[0]["snumb"].ToString(), "0")).ToString();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }


            // The type combo is usable only while nothing is staged, so the type cannot change
            // under rows already chosen for it.
            if (dg_used_detail_auto.RowCount == 0 && dg_prc_tolid_auto.RowCount == 0)
            {
                cmb_type.Enabled = true;
            }
            else
            {
                cmb_type.Enabled = false;
            }
        }

        /// <summary>
        /// Type-ahead for the product catalog, with the same character set and double % wrapping as
        /// dg_list_detail_KeyPress, using sstr2 and tb_search2.
        /// </summary>
        private void dg_list_prc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || e.KeyChar > 1514 && e.KeyChar < 1741 || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                string sbefor = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == sbefor)
                    return;
                refresh_dg_prc();
            }
        }

        /// <summary>
        /// Keys on the product catalog. Pause, Right and Left work as in the raw-material catalog,
        /// and Return runs a chain of checks before adding a product.
        /// </summary>
        private void dg_list_prc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Pause")
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_prc_auto);
            switch (e.KeyCode.ToString())
            {
                case "Right":
                    sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc();
                    break;
                case "Left":
                    sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc();
                    break;
                case "Return":
                    // A definition may hold only one product, so Return is refused once any staged
                    // row has stut=2.
                    int var = mainclass.Dcount("id", "tolidtmp_auto", "stut=2");
                    if (var != 0)
                    {
                        MessageBox.Show("تبدیل کالا تنها می تواند یک محصول داشته باشد");
                    }
                    else
                    {
                        var = Convert.ToInt32(dg_list_prc_auto.GetRow().Cells["id"].Value.ToString());

                        // A catalog item already named as the product of a saved definition in
                        // tolidnam_auto, with stut=0 and cod_kala equal to the item id, is
                        // refused. The message shows that definition's name. An empty result or
                        // "0" from DLookup counts as no match.
                        string ss = mainclass.DLookup("nam", "tolidnam_auto", " stut=0 and cod_kala=" + var.ToString() + "");
                        if (ss.Length != 0 && ss != "0")
                        {
                            ss = "    این کالا نمی تواند به عنوان محصول مورد استفاده قرار گیرید چون قبلا یک تبدیل کالا با نام " + ss + "  برای آن تعریف شده است ";
                            MessageBox.Show(ss, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // An item already staged as a raw material (stut=1) cannot also become the
                        // product.
                        var = mainclass.Dcount("id", "tolidtmp_auto", "stut=1 and idprc=" + var + "");
                        if (var != 0)
                        {
                            MessageBox.Show("این کالا قبلا در همین تبدیل به عنوان مواد اولیه ثبت شده است و نمی تواند دوباره به عنوان محصول ثبت گردد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        // Every check passed, so the modal dialog tolid_getnumbm_auto is opened
                        // with this form and Tag 1.
                        tolid_getnumbm_auto f = new tolid_getnumbm_auto(this);
                        f.Tag = 1;
                        CYVELIN.myclass.s.showf_showdialog(f);
                        f.Dispose();

                    }

                    break;
                case "Up":
                    break;
            }//switch
        }

        /// <summary>
        /// Takes the grid from sender, so this handler works for whichever GridEX it is attached
        /// to.
        /// </summary>
        private void dg_list_prc_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridEX hg = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(hg);
                f.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void sabttolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each grid's column layout comes from a resource string. cmb_type gets
        /// three items and starts disabled, and Load later forces index 1. Both search boxes are
        /// hidden, and every event handler above is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_auto_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.sabttolid_auto));
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_auto_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_prc_auto_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_prc_tolid_auto_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_namtolid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail_auto = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail_auto = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_prc_auto = new Janus.Windows.GridEX.GridEX();
            this.tb_sumnumb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prc_tolid_auto = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_auto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_auto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_auto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_auto)).BeginInit();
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
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(409, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 240;
            this.label2.Text = "نوع تبدیل";
            this.label2.Visible = false;
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_type.Enabled = false;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_type.Location = new System.Drawing.Point(240, 5);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(163, 22);
            this.cmb_type.TabIndex = 1;
            this.cmb_type.Tag = "label2,in";
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(807, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 238;
            this.label4.Text = "نام تبدیل:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_list_detail_auto);
            this.uiGroupBox1.Location = new System.Drawing.Point(14, 35);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(444, 248);
            this.uiGroupBox1.TabIndex = 2;
            this.uiGroupBox1.Text = "لیست مواد اولیه قابل استفاده";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_detail_auto
            // 
            this.dg_list_detail_auto.AllowCardSizing = false;
            this.dg_list_detail_auto.AllowColumnDrag = false;
            this.dg_list_detail_auto.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_detail_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_detail_auto_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_auto_DesignTimeLayout.LayoutString");
            this.dg_list_detail_auto.DesignTimeLayout = dg_list_detail_auto_DesignTimeLayout;
            this.dg_list_detail_auto.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_list_detail_auto.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_auto.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_auto.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_auto.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail_auto.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail_auto.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail_auto.GroupByBoxVisible = false;
            this.dg_list_detail_auto.Location = new System.Drawing.Point(3, 18);
            this.dg_list_detail_auto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail_auto.Name = "dg_list_detail_auto";
            this.dg_list_detail_auto.RecordNavigator = true;
            this.dg_list_detail_auto.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_auto.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_auto.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_auto.Size = new System.Drawing.Size(434, 222);
            this.dg_list_detail_auto.TabIndex = 0;
            this.dg_list_detail_auto.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_list_detail_auto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail_auto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_MouseClick);
            this.dg_list_detail_auto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_KeyDown);
            this.dg_list_detail_auto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_KeyPress);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_used_detail_auto);
            this.uiGroupBox2.Location = new System.Drawing.Point(465, 35);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(448, 248);
            this.uiGroupBox2.TabIndex = 3;
            this.uiGroupBox2.Text = "لیست مواد اولیه استفاده شده";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_used_detail_auto
            // 
            this.dg_used_detail_auto.AcceptsEscape = false;
            this.dg_used_detail_auto.AllowCardSizing = false;
            this.dg_used_detail_auto.AllowColumnDrag = false;
            this.dg_used_detail_auto.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_used_detail_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_used_detail_auto_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_auto_DesignTimeLayout.LayoutString");
            this.dg_used_detail_auto.DesignTimeLayout = dg_used_detail_auto_DesignTimeLayout;
            this.dg_used_detail_auto.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_used_detail_auto.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_auto.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_auto.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_auto.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail_auto.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail_auto.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail_auto.GroupByBoxVisible = false;
            this.dg_used_detail_auto.Location = new System.Drawing.Point(7, 15);
            this.dg_used_detail_auto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail_auto.Name = "dg_used_detail_auto";
            this.dg_used_detail_auto.RecordNavigator = true;
            this.dg_used_detail_auto.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_auto.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_auto.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_auto.Size = new System.Drawing.Size(434, 225);
            this.dg_used_detail_auto.TabIndex = 0;
            this.dg_used_detail_auto.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_used_detail_auto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail_auto.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_used_detail_CellEdited);
            this.dg_used_detail_auto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_MouseClick);
            this.dg_used_detail_auto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_KeyDown);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox3.Controls.Add(this.dg_list_prc_auto);
            this.uiGroupBox3.Location = new System.Drawing.Point(7, 299);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(444, 233);
            this.uiGroupBox3.TabIndex = 4;
            this.uiGroupBox3.Text = "لیست محصولات قابل تولید";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_prc_auto
            // 
            this.dg_list_prc_auto.AllowCardSizing = false;
            this.dg_list_prc_auto.AllowColumnDrag = false;
            this.dg_list_prc_auto.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_prc_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_prc_auto_DesignTimeLayout.LayoutString = resources.GetString("dg_list_prc_auto_DesignTimeLayout.LayoutString");
            this.dg_list_prc_auto.DesignTimeLayout = dg_list_prc_auto_DesignTimeLayout;
            this.dg_list_prc_auto.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_list_prc_auto.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_list_prc_auto.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_auto.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_auto.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc_auto.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_prc_auto.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_prc_auto.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_prc_auto.GroupByBoxVisible = false;
            this.dg_list_prc_auto.Location = new System.Drawing.Point(3, 18);
            this.dg_list_prc_auto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_prc_auto.Name = "dg_list_prc_auto";
            this.dg_list_prc_auto.RecordNavigator = true;
            this.dg_list_prc_auto.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_auto.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_auto.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc_auto.Size = new System.Drawing.Size(437, 207);
            this.dg_list_prc_auto.TabIndex = 0;
            this.dg_list_prc_auto.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_list_prc_auto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_prc_auto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_prc_MouseClick);
            this.dg_list_prc_auto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_prc_KeyDown);
            this.dg_list_prc_auto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_prc_KeyPress);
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
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.Controls.Add(this.dg_prc_tolid_auto);
            this.uiGroupBox4.Location = new System.Drawing.Point(462, 318);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(448, 214);
            this.uiGroupBox4.TabIndex = 7;
            this.uiGroupBox4.Text = "لیست محصولات تولید شده";
            this.uiGroupBox4.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_prc_tolid_auto
            // 
            this.dg_prc_tolid_auto.AllowCardSizing = false;
            this.dg_prc_tolid_auto.AllowColumnDrag = false;
            this.dg_prc_tolid_auto.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_tolid_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_tolid_auto_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tolid_auto_DesignTimeLayout.LayoutString");
            this.dg_prc_tolid_auto.DesignTimeLayout = dg_prc_tolid_auto_DesignTimeLayout;
            this.dg_prc_tolid_auto.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_prc_tolid_auto.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_auto.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_auto.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid_auto.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tolid_auto.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_prc_tolid_auto.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tolid_auto.GroupByBoxVisible = false;
            this.dg_prc_tolid_auto.Location = new System.Drawing.Point(3, 18);
            this.dg_prc_tolid_auto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prc_tolid_auto.Name = "dg_prc_tolid_auto";
            this.dg_prc_tolid_auto.RecordNavigator = true;
            this.dg_prc_tolid_auto.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_auto.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_auto.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid_auto.Size = new System.Drawing.Size(441, 192);
            this.dg_prc_tolid_auto.TabIndex = 0;
            this.dg_prc_tolid_auto.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_prc_tolid_auto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tolid_auto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tolid_MouseClick);
            this.dg_prc_tolid_auto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tolid_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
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
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // sabttolid_auto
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
            this.Name = "sabttolid_auto";
            this.Text = "ثبت آهاد تولید";
            this.Load += new System.EventHandler(this.sabttolidnew_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sabttolidnew_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sabttolidnew_FormClosing);
            this.Resize += new System.EventHandler(this.sabttolid_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sabttolidnew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_auto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_auto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_auto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_auto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
