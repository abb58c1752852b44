/*
 * Builds a production definition from two source lists (raw materials and products that can be
 * produced) and two staging grids (materials used and products made), filtered by the conversion
 * type chosen in cmb_type. Load checks permission 136, fills the source grids through the stored
 * procedure tolid_free and the staging grids through tolid, then asks tolid (st 9) whether a
 * record is already being edited. The staging rows live in the database table tolidtmp: deleting a
 * row, editing a quantity or cancelling writes to that table directly, and fill_prcdg reloads both
 * staging grids afterwards. Saving requires a name, a type and at least one tolidtmp row with
 * stut=1 and one with stut=2, then calls run_sp.sabt_tolid or run_sp.edit_tolid depending on the
 * edit flag. Printing sends dg_used_detail to a GridEX print document whose PrintPage handler
 * draws a framed header.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace CYVELIN
{
    public class sabttolidold : CYVELIN.orginal1
    {
        /// <summary>
        /// title1 and title2 come from RptClass.Get_title, and strNamMahsool from the first
        /// produced row; bt_print_Click fills them and gridEXPrintDocument1_PrintPage draws them.
        /// </summary>
        string title1, title2,strNamMahsool;
        private int idtolid = 0;
        /// <summary>
        /// Characters typed so far into dg_list_detail (sstr) and dg_list_prc (sstr2) for
        /// incremental search; Right or Left arrow resets them to empty.
        /// </summary>
        public string sstr, sstr2;
        /// <summary>
        /// When true, bt_print_Click opens the preview dialog instead of printing directly, and
        /// then resets the flag to false.
        /// </summary>
        bool shiftState = false;
        private string strNamTolid = "";
        /// <summary>
        /// The preview dialog, print dialog and GridEX print document are created once per form and
        /// reused by every print.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        /// <summary>
        /// Set by bt_print_Click to match the chosen orientation; the PrintPage handler reads it to
        /// decide whether paper height or width is the drawable width.
        /// </summary>
        private bool islandscap = false;

        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        public Janus.Windows.GridEX.GridEX dg_list_detail;
        public Janus.Windows.GridEX.GridEX dg_used_detail;
        public Janus.Windows.GridEX.GridEX dg_list_prc;
        public Janus.Windows.GridEX.GridEX dg_prc_tolid;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox tb_search2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.TextBox tb_namtolid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sumnumb;
        private System.Windows.Forms.GroupBox groupBox3;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Becomes true when tolid st 9 reports a count above 0 at load. It sends saving to
        /// edit_tolid instead of sabt_tolid, and makes cancel also run tolid st 16.
        /// </summary>
        private bool edit = false;
        /// <summary>
        /// Id of the record being edited, read from table 1 of the st 9 result; used only by
        /// edit_tolid.
        /// </summary>
        private int idtolid_edit = 0;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        public sabttolidold()
        {

            InitializeComponent();
            //key events
            this.KeyPreview = true;
        }
        /// <summary>
        /// Stores the id before the form loads, so that sabttolid_Load can send it to st 9.
        /// </summary>
        public sabttolidold(int idtolidt)
        {
            idtolid = idtolidt;
            InitializeComponent();
            //key events
            this.KeyPreview = true;

        }


        // در این تابع تغییرات بر روی دیتاگرید ها نمایش داده می شود
        public void refresh_dg_detail()
        {
            // The selected index is sent as @type, so without a selection (-1) nothing is queried
            // and the grid keeps its old rows.
            if (cmb_type.SelectedIndex == -1)
            {
                return;
            }

            // اتصال به بانک اطلاعاتی
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                // The hidden tb_search text is wrapped in '%' again. Load puts "%%" there, so the
                // first value sent is "%%%%"; after typing "ab" the box holds "%ab%" and the value
                // sent is "%%ab%%".
                string s = "%" + tb_search.Text + "%";
                // Both source lists come from the same procedure, tolid_free. st 10 selects the
                // raw-material list, and refresh_dg_prc uses 11 for the product list.
                int st = 10;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", s);
                // Combo index 0, 1 or 2 matches the three conversion-type items added in
                // InitializeComponent.
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "10");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg_detail", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Binds the first result table. The binding happens after the connection is closed,
            // because the adapter has already copied the rows into ds.
            this.dg_list_detail.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        // در این تابع دیتا گرید محصوتات پر می شود
        public void refresh_dg_prc()
        {
            // Same guard as refresh_dg_detail: with no conversion type chosen, there is no @type
            // to send.
            if (cmb_type.SelectedIndex == -1)
            {
                return;
            }
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                // Same double wrapping of the hidden tb_search2 pattern as in refresh_dg_detail.
                string s = "%" + tb_search2.Text + "%";
                // st 11 asks tolid_free for the product list, filtered by the same @type as the
                // material list.
                int st = 11;
                con.Open();
                // خواندن اطلاعات
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", s);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "10");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                con.Close();
            }
            dg_list_prc.DataSource = ds.Tables[0];
        }


        // در این ابتدای بارگذاری پنجره مواد اولیه مصرف شده بازگردانی میشوند
        public void fill_prcdg()
        {

            // اتصال به بانک اطلاعاتی
            SqlConnection con = new SqlConnection(mainclass.ConString());

            // tolid st 1 returns at least five tables, and this method reads only three of them:
            // table 2 fills the used-materials grid, table 3 fills the produced-products grid, and
            // row 0 of table 4 gives the total in column snumb.
            try
            {
                int st = 1;

                DataSet ds = new DataSet();
                // فراخوانی پروسیجر در بانک اطلاعاتی
                ds.Clear();

                // باز کردن پایگاه داده           
                con.Open();

                // فراخوانی پروسیجر
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tolid";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // دریافت اطلاعات
                dg_used_detail.DataSource = ds.Tables[2];
                dg_prc_tolid.DataSource = ds.Tables[3];
                // Nz turns an empty total into "0", so tb_sumnumb always shows a number after a
                // successful load.
                tb_sumnumb.Text = mainclass.Nz(ds.Tables[4].Rows[0]["snumb"].ToString(), "0");
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ee.Message), "1");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                con.Close();
            }

            // The conversion type is locked while either staging grid has rows, because both
            // source lists are filtered by it. Once the last used row and the last product row are
            // deleted, the combo is enabled again.
            if (dg_used_detail.RowCount != 0 || dg_prc_tolid.RowCount != 0)
            {
                cmb_type.Enabled = false;
            }
            else
            {
                cmb_type.Enabled = true;
            }
        }


        /// <summary>
        /// Load order: permission check, source grids (skipped while no type is selected), staging
        /// grids, then st 9 to detect an edit and fill in the name, type and id.
        /// </summary>
        private void sabttolid_Load(object sender, System.EventArgs e)
        {
            // Permission 136 gates the form. On failure the form closes and returns before any
            // query runs.
            if (!mainclass.cup(136))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            int cc = 0;
            this.KeyPreview = true;

            // Initial search patterns mean "no filter". These two refresh calls return at once
            // until cmb_type has a selection.
            tb_search.Text = "%%";
            tb_search2.Text = "%%";

            refresh_dg_detail();
            refresh_dg_prc();

            fill_prcdg();

            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet dscount = new DataSet();

            try
            {
                //بررسی ویرایش

                int st = 9;
                dscount.Clear();
                con.Open();
                // خواندن اطلاعات
                SqlCommand cmdc = con.CreateCommand();
                cmdc.CommandType = System.Data.CommandType.StoredProcedure;
                cmdc.CommandText = "tolid";
                cmdc.Parameters.AddWithValue("@st", st);
                cmdc.Parameters.AddWithValue("@idtolid", idtolid);
                SqlDataAdapter dac = new SqlDataAdapter(cmdc);
                dscount.Clear();
                dac.Fill(dscount);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ee.Message), "9");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabttolid_Load()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                con.Close();
            }


            // An id was passed in, so the conversion type comes from the record and the source
            // lists are reloaded for it. edit stays false here; only the count decides edit mode.
            if (idtolid > 0)
            {
                edit = false;
                cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(dscount.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                refresh_dg_detail();
                refresh_dg_prc();

            }
            // A count above 0 switches to edit mode: the name, the record id for edit_tolid and
            // the type are loaded, and the source lists are refreshed for that type.
            cc = Convert.ToInt32(mainclass.Nz(dscount.Tables[0].Rows[0]["c"].ToString(), "0"));
            if (cc > 0)
            {
                edit = true;
                tb_namtolid.Text = mainclass.Nz(dscount.Tables[1].Rows[0]["nam"].ToString(), "");
                idtolid_edit = Convert.ToInt32(mainclass.Nz(dscount.Tables[1].Rows[0]["id"].ToString(), "0"));
                cmb_type.SelectedIndex = Convert.ToInt32(mainclass.Nz(dscount.Tables[1].Rows[0]["ttype"].ToString(), "0"));
                refresh_dg_detail();
                refresh_dg_prc();
            }
            dscount.Dispose();

            rpti.userset();


            //  باز گردانی تنظیمات گریدها
            if (globalvarable.grid_setting)
            {
                dg_list_detail.LoadComponentSettings();
                dg_list_prc.LoadComponentSettings();
                dg_prc_tolid.LoadComponentSettings();
                dg_used_detail.LoadComponentSettings();
            }
        }


        /// <summary>
        /// Pause removes the grid's sorting through the shared helper.
        /// </summary>
        private void dg_list_detail_KeyDown(object sender, KeyEventArgs e)
        {
            // حذف گروه بندی گرید ویو
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_detail);


            switch (e.KeyCode)
            {
                // Right or Left arrow clears the typed search and reloads the full material list
                // with the "%%" pattern. Return and Up are caught but do nothing.
                case Keys.Right:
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




                case Keys.Return:
                    break;


                case Keys.Up:
                    break;
            }
        }


        /// <summary>
        /// Same key handling as dg_list_detail_KeyDown, applied to the product list and to sstr2
        /// and tb_search2.
        /// </summary>
        private void dg_list_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_prc);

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


                case Keys.Return:
                    break;


                case Keys.Up:
                    break;
            }
        }


        // ثبت واحد تولید جدید
        private void bt_sabt_Click(object sender, System.EventArgs e)
        {
            // The conversion type is required for both a new record and an edit, because it is
            // saved as tt.
            if (cmb_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع تولید را مشخص کنید");
                return;
            }
            int tt = Convert.ToInt32(cmb_type.SelectedIndex);
            // The two branches run the same validation and differ only in the save call:
            // sabt_tolid takes the name and type, while edit_tolid also takes idtolid_edit.
            if (!edit)
            {// ثبت تولید جدید

                // اگر نام تولید را وارد نکره بود
                if (string.IsNullOrEmpty(tb_namtolid.Text))
                {
                    MessageBox.Show("لطفا نام تولید را مشخص کنید");
                    tb_namtolid.Focus();
                    return;
                }



                // اگر هیچ مواد اولیه ای به لیست واحد تولید اضافه نشده بود دیگر چیزی ذخیره نشود
                if (mainclass.Dcount("id", "tolidtmp", "stut=1") == 0)
                {
                    MessageBox.Show("هر تولید حداقل باید یک نوع مواد اولیه داشته باشد");
                    return;
                }
                // اگر هیچ محصولی به لیست واحد تولید اضافه نشده بود دیگر چیزی ذخیره نشود
                if (mainclass.Dcount("id", "tolidtmp", "stut=2") == 0)
                {
                    MessageBox.Show("هر تولید حداقل باید یک محصول داشته باشد");
                    return;
                }



                // Only on success is the name cleared and the staging grids reloaded; fill_prcdg
                // also decides again whether cmb_type stays locked.
                if (run_sp.sabt_tolid(tb_namtolid.Text, tt))
                {
                    MessageBox.Show("تولید جدید ثبت شد");
                    tb_namtolid.Clear();

                    fill_prcdg();

                }
            }
            else
                if (edit == true)
                {

                    // اگر نام تولید را وارد نکره بود
                    if (string.IsNullOrEmpty(tb_namtolid.Text))
                    {
                        MessageBox.Show("لطفا نام تولید را مشخص کنید");
                        tb_namtolid.Focus();
                        return;
                    }


                    // اگر هیچ مواد اولیه ای به لیست واحد تولید اضافه نشده بود دیگر چیزی ذخیره نشود
                    if (mainclass.Dcount("id", "tolidtmp", "stut=1") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک نوع مواد اولیه داشته باشد");
                        return;
                    }
                    // اگر هیچ محصولی به لیست واحد تولید اضافه نشده بود دیگر چیزی ذخیره نشود
                    if (mainclass.Dcount("id", "tolidtmp", "stut=2") == 0)
                    {
                        MessageBox.Show("هر تولید حداقل باید یک محصول داشته باشد");
                        return;
                    }


                    // ویرایش واحد تولید
                    if (run_sp.edit_tolid(tb_namtolid.Text, idtolid_edit, tt))
                    {
                        MessageBox.Show("تغییر تولید با موفقیت انجام شد");
                        tb_namtolid.Clear();

                        fill_prcdg();
                    }
                }
        }

        // خروج
        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        private void dg_used_detail_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }
        /// <summary>
        /// Runs when a cell edit finishes in the used-materials grid.
        /// </summary>
        private void dg_used_detail_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // The RowCount check keeps GetRow from being read on an empty grid.
                if (dg_used_detail.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail.GetRow().Cells["id"].Value);
                    float numb = 0;
                    // Only column index 3 is written back. The numb cell text is parsed with the
                    // current culture and written with the invariant culture, so a value of 2.5
                    // produces "update dbo.tolidtmp set numb=2.5 where id=7".
                    if (dg_used_detail.CurrentColumn.Index == 3)
                    {
                        numb = Convert.ToSingle(dg_used_detail.CurrentRow.Cells["numb"].Text);
                        mainclass.runsql("update dbo.tolidtmp set numb=" + numb.ToString(CultureInfo.InvariantCulture) + " where id=" + id);
                        // Reloading after the update refreshes the total in tb_sumnumb from table
                        // 4 of tolid st 1.
                        fill_prcdg();

                    }
                }

            }
            catch
            {
            }

        }

        // انصراف
        private void bt_enseraf_Click(object sender, System.EventArgs e)
        {
            // The form closes only if the user answers Yes; on No, nothing is changed.
            DialogResult dr = MessageBox.Show("انصراف از ثبت موجب حذف تمامی اطلاعات  وارد شده در لیست مواد اولیه می گردد آ "
           + "یا مطمئن هستید", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // Every row in tolidtmp is deleted, with no filter, before the edit-mode step.
                mainclass.runsql("delete from tolidtmp");
                // In edit mode, tolid st 16 also runs as a plain non-query, after tolidtmp has
                // been emptied.
                if (edit)
                {
                    // اتصال به بانک اطلاعاتی
                    SqlConnection con2 = new SqlConnection(mainclass.ConString());

                    try
                    {
                        int st = 16;

                        // باز کردن پایگاه داده           
                        con2.Open();

                        // فراخوانی پروسیجر
                        SqlCommand cmd = con2.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tolid";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ee)
                    {
                        MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tolid", extention.setlenformsg(ee.Message), "16");
                    }
                    catch (Exception ee)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,sabttolid_Load()", extention.setlenformsg(ee.Message), "");
                    }
                    finally
                    {
                        con2.Close();
                    }


                }

                this.Close();
            }
        }


        /// <summary>
        /// Pause clears sorting. Delete removes the current staged row from tolidtmp by its id and
        /// reloads both staging grids.
        /// </summary>
        private void dg_used_detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_used_detail);
            }

            //  حذف کردن کالاها از لیست خرید
            if (e.KeyCode == Keys.Delete)
            {
                // The guard keeps an empty grid from being read; deleting the last row can
                // re-enable cmb_type through fill_prcdg.
                if (dg_used_detail.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp where id=" + id);
                    fill_prcdg();

                }
            }

        }

        /// <summary>
        /// Same Delete handling as dg_used_detail_KeyDown. Both staging grids draw from tolidtmp,
        /// so one delete by id serves both.
        /// </summary>
        private void dg_prc_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_prc_tolid);
            }
            //  حذف کردن کالاها از لیست خرید
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_prc_tolid.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_prc_tolid.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmp where id=" + id);
                    fill_prcdg();

                }
            }

        }

        /// <summary>
        /// Focus styling for the name box comes from the shared helper; the enter and leave calls
        /// run in mirrored order.
        /// </summary>
        private void tb_namtolid_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_namtolid);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_namtolid_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_namtolid);
        }


        /// <summary>
        /// The button Enter and Leave handlers below only switch the shared button styling on and
        /// off.
        /// </summary>
        private void bt_sabt_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }

        private void uiGroupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void bt_sabt_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }

        private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }



        private void bt_enseraf_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_enseraf);
        }


        private void tb_sumnumb_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumnumb_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_sumnumb);
        }



        // تغییر جستجو در دبگ


        private void dg_list_detail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts character codes 128–254, 1515–1740 and the digits '0'–'9'. Any other key
            // leaves the search untouched.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || ((int)e.KeyChar > 1514 && (int)e.KeyChar < 1741) || (e.KeyChar > '/' && e.KeyChar < ':'))
            {
                // Example: with sstr "ab", typing 'c' makes sstr "abc" and tb_search "%abc%", then
                // reloads the filtered list.
                string aa = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == aa)
                    return;
                refresh_dg_detail();
            }
        }

        private void dg_list_prc_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Same incremental search as dg_list_detail_KeyPress, applied to the product list,
            // sstr2 and tb_search2.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || ((int)e.KeyChar > 1514 && (int)e.KeyChar < 1741) || (e.KeyChar > '/' && e.KeyChar < ':'))
            {
                string aa = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == aa)
                    return;
                refresh_dg_prc();
            }

        }


        private void dg_list_prc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void dg_used_detail_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings form for this grid without blocking; the other
            // three grids below do the same.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Run the gridrowheightsetting form as a regluar dialog box instead of modal form.
                frmgridxsetting s = new frmgridxsetting(dg_used_detail);
                s.Show();
            }
        }

        private void dg_list_detail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Run the gridrowheightsetting form as a regluar dialog box instead of modal form.
                frmgridxsetting s = new frmgridxsetting(dg_list_detail);
                s.Show();
            }
        }

        private void dg_prc_tolid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Run the gridrowheightsetting form as a regluar dialog box instead of modal form.
                frmgridxsetting s = new frmgridxsetting(dg_prc_tolid);
                s.Show();
            }
        }

        private void dg_list_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Run the gridrowheightsetting form as a regluar dialog box instead of modal form.
                frmgridxsetting s = new frmgridxsetting(dg_list_prc);
                s.Show();
            }
        }
        /// <summary>
        /// After close, the shared helper frm_close receives this form.
        /// </summary>
        private void sabttolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Header titles come from row 0 of Get_title and are stored in fields for the
                // PrintPage handler.
                RptClass rptclass = new RptClass();

                DataTable dt = new DataTable();
                dt = rptclass.Get_title();
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();



                // PrintPageSettings margins are in hundredths of an inch, so this sets 0.1 inch on
                // the left and 0.3 inch on the right.
                printdialog.PrinterSettings.DefaultPageSettings.Margins.Left = 10;
                printdialog.PrinterSettings.DefaultPageSettings.Margins.Right = 30;



                // The production name comes first and its label after it. strNamMahsool is set
                // only when the produced grid has rows; otherwise it keeps any earlier value.
                strNamTolid = tb_namtolid.Text + "نام توليد: ";
                if (dg_prc_tolid.RecordCount > 0)
                    strNamMahsool = dg_prc_tolid.GetRow(0).Cells["nam"].Value.ToString() + "نام كالاي توليد شده :";
                // Visible column widths of the used-materials grid are summed. For example, 300 +
                // 250 + 250 = 800 is over 750, so the page becomes landscape.
                int a = 0;
                foreach (Janus.Windows.GridEX.GridEXColumn i in dg_used_detail.RootTable.Columns)
                {
                    if (i.Visible)
                        a += i.Width;
                }

                if (a > 750)
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = true;
                    islandscap = true;
                }
                else
                {
                    printdialog.PrinterSettings.DefaultPageSettings.Landscape = false;
                    islandscap = false;
                }

                // The print document copies the dialog's settings after the orientation is chosen,
                // so the decision above takes effect.
                gridexprintdoc.PrinterSettings = printdialog.PrinterSettings;


                gridexprintdoc.GridEX = dg_used_detail;
                gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                //بی معنی کردن ستون منتهی الیه تا گرید در صفحات مختلف هماهنگ چاپ شود


                prntprewdialog.WindowState = FormWindowState.Maximized;

                // Preview when shiftState is set, otherwise print straight to the printer. Both
                // paths use the same prepared document.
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
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Draws the report header on each page GridEX prints.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(System.Object sender, PrintPageEventArgs e)
        {


            int docwidth = 0;
            // PaperSize always reports portrait dimensions, so a landscape page uses Height as its
            // width. For example, A4 portrait gives 827 hundredths of an inch.
            if (islandscap)
                docwidth = prntprewdialog.Document.DefaultPageSettings.PaperSize.Height;
            else
                docwidth = prntprewdialog.Document.DefaultPageSettings.PaperSize.Width;


            Pen penBlackPen = new Pen(Color.Black, 2);
            // A 90-unit-high frame starts 35 units from the left and stops 30 from the right; on
            // A4 portrait it spans 35 to 797.
            Rectangle rect1 = new Rectangle(35, 0, docwidth - 65, 90);
            e.Graphics.DrawRectangle(penBlackPen, rect1);





            //ادامه کد مربوط به سربرگ گزارش
            Font fuon = new Font("Tahoma", 10, FontStyle.Bold);




            // Each title is centred as half the page width minus half the measured text width,
            // drawn at y 20 and y 40.
            e.Graphics.DrawString(title1, fuon, Brushes.Black, docwidth / 2 - e.Graphics.MeasureString(title1, fuon).Width / 2, 20);
            e.Graphics.DrawString(title2, fuon, Brushes.Black, docwidth / 2 - e.Graphics.MeasureString(title2, fuon).Width / 2, 40);

            // The product name is left-aligned at x 60. The production name is right-aligned so
            // that it ends 60 units before the page edge.
            e.Graphics.DrawString(strNamMahsool, fuon, Brushes.Black, 60, 60);
            e.Graphics.DrawString(strNamTolid, fuon, Brushes.Black, docwidth - e.Graphics.MeasureString(strNamTolid, fuon).Width - 60, 60);
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sabttolid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sabttolid_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void dg_used_detail_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {

        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Changing the type clears both searches to "" and reloads both source lists. The value
        /// sent is then "%%", which is no filter.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            refresh_dg_detail();
            refresh_dg_prc();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

        }


        /// <summary>
        /// Opens help for this form through helpsaba.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sabttolidold_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Designer setup. Grid column layouts come from resource strings, cmb_type receives its
        /// three conversion types, and uiButton1 and uiButton2 reuse the save and exit click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sabttolidold));
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_prc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_prc_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_prc = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prc_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.tb_namtolid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_sumnumb = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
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
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(616, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "نام تولید:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dg_list_detail);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 31);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(327, 214);
            this.uiGroupBox1.TabIndex = 1;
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
            this.dg_list_detail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_detail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail.GroupByBoxVisible = false;
            this.dg_list_detail.Location = new System.Drawing.Point(3, 16);
            this.dg_list_detail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail.Name = "dg_list_detail";
            this.dg_list_detail.RecordNavigator = true;
            this.dg_list_detail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail.Size = new System.Drawing.Size(319, 192);
            this.dg_list_detail.TabIndex = 0;
            this.dg_list_detail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_detail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_MouseClick);
            this.dg_list_detail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_KeyDown);
            this.dg_list_detail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_KeyPress);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.dg_used_detail);
            this.uiGroupBox2.Location = new System.Drawing.Point(338, 31);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(329, 214);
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
            this.dg_used_detail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_used_detail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail.GroupByBoxVisible = false;
            this.dg_used_detail.Location = new System.Drawing.Point(5, 13);
            this.dg_used_detail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail.Name = "dg_used_detail";
            this.dg_used_detail.RecordNavigator = true;
            this.dg_used_detail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail.Size = new System.Drawing.Size(319, 194);
            this.dg_used_detail.TabIndex = 0;
            this.dg_used_detail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_used_detail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_used_detail_CellEdited);
            this.dg_used_detail.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_used_detail_CellValueChanged);
            this.dg_used_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_MouseClick);
            this.dg_used_detail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_KeyDown);
            this.dg_used_detail.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_used_detail_FormattingRow);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.dg_list_prc);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 251);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(327, 204);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "لیست محصولات قابل تولید";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBox3.Enter += new System.EventHandler(this.uiGroupBox3_Enter);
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
            this.dg_list_prc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_prc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_prc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_prc.GroupByBoxVisible = false;
            this.dg_list_prc.Location = new System.Drawing.Point(3, 16);
            this.dg_list_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_prc.Name = "dg_list_prc";
            this.dg_list_prc.RecordNavigator = true;
            this.dg_list_prc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc.Size = new System.Drawing.Size(321, 182);
            this.dg_list_prc.TabIndex = 0;
            this.dg_list_prc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_prc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_prc_MouseClick);
            this.dg_list_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_prc_KeyDown);
            this.dg_list_prc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_prc_KeyPress);
            this.dg_list_prc.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_prc_FormattingRow);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.dg_prc_tolid);
            this.uiGroupBox4.Location = new System.Drawing.Point(338, 287);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(329, 168);
            this.uiGroupBox4.TabIndex = 5;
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
            this.dg_prc_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tolid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_prc_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tolid.GroupByBoxVisible = false;
            this.dg_prc_tolid.Location = new System.Drawing.Point(3, 16);
            this.dg_prc_tolid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prc_tolid.Name = "dg_prc_tolid";
            this.dg_prc_tolid.RecordNavigator = true;
            this.dg_prc_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid.Size = new System.Drawing.Size(324, 149);
            this.dg_prc_tolid.TabIndex = 0;
            this.dg_prc_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tolid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tolid_MouseClick);
            this.dg_prc_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tolid_KeyDown);
            // 
            // bt_sabt
            // 
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(344, 466);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(51, 21);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabt.TabIndex = 6;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(400, 466);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(51, 21);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(458, 466);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(51, 21);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_enseraf.TabIndex = 8;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            // 
            // tb_search
            // 
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(24, 474);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(52, 21);
            this.tb_search.TabIndex = 19;
            this.tb_search.TabStop = false;
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // tb_search2
            // 
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(81, 474);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(52, 21);
            this.tb_search2.TabIndex = 20;
            this.tb_search2.TabStop = false;
            this.tb_search2.Visible = false;
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            // 
            // bt_print
            // 
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(416, 248);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(34, 37);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 236;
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
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_type.Location = new System.Drawing.Point(61, 7);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(104, 21);
            this.cmb_type.TabIndex = 235;
            this.cmb_type.Tag = "label2,in";
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            // 
            // tb_namtolid
            // 
            this.tb_namtolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namtolid.Location = new System.Drawing.Point(348, 10);
            this.tb_namtolid.MaxLength = 100;
            this.tb_namtolid.Name = "tb_namtolid";
            this.tb_namtolid.Size = new System.Drawing.Size(258, 21);
            this.tb_namtolid.TabIndex = 237;
            this.tb_namtolid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(572, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 238;
            this.label1.Text = "جمع وزن:";
            // 
            // tb_sumnumb
            // 
            this.tb_sumnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumnumb.Location = new System.Drawing.Point(466, 254);
            this.tb_sumnumb.Name = "tb_sumnumb";
            this.tb_sumnumb.Size = new System.Drawing.Size(95, 21);
            this.tb_sumnumb.TabIndex = 239;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_help);
            this.groupBox3.Controls.Add(this.uiButton2);
            this.groupBox3.Controls.Add(this.uiButton1);
            this.groupBox3.Controls.Add(this.tb_sumnumb);
            this.groupBox3.Controls.Add(this.bt_enseraf);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.bt_exit);
            this.groupBox3.Controls.Add(this.bt_print);
            this.groupBox3.Controls.Add(this.bt_sabt);
            this.groupBox3.Controls.Add(this.tb_namtolid);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cmb_type);
            this.groupBox3.Controls.Add(this.tb_search2);
            this.groupBox3.Controls.Add(this.tb_search);
            this.groupBox3.Controls.Add(this.uiGroupBox4);
            this.groupBox3.Controls.Add(this.uiGroupBox3);
            this.groupBox3.Controls.Add(this.uiGroupBox2);
            this.groupBox3.Controls.Add(this.uiGroupBox1);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(672, 522);
            this.groupBox3.TabIndex = 242;
            this.groupBox3.TabStop = false;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 461);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(51, 56);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 243;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(557, 461);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(51, 56);
            this.uiButton2.TabIndex = 241;
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.bt_exit_Click);
            this.uiButton2.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(612, 461);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(51, 56);
            this.uiButton1.TabIndex = 240;
            this.uiButton1.Text = "ثبت";
            this.uiButton1.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // sabttolidold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(672, 522);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sabttolidold";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ثبت آهادتولید";
            this.Load += new System.EventHandler(this.sabttolid_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sabttolid_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sabttolid_FormClosing);
            this.Resize += new System.EventHandler(this.sabttolidold_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sabttolid_KeyDown);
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
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
