/*
 * Builds a form for the records returned by the stored procedure viewtafseal_sp, which takes an
 * @st selector. Two Janus grids are involved. dg_obdato_t is a tickable list that is narrowed by
 * typing into it. dg_listviewtafsea lists the saved records and is where records are chosen for
 * editing or deletion. On show, the form checks a permission, fills both grids and sets first,
 * which arms the combo handlers. Ticking a row writes through st 51 at once, and bt_sabt_Click
 * either inserts or updates depending on cmb_edit's index, which a double-click switches to edit
 * mode. Most queries share the field conn, so each one opens it, runs and closes it before the
 * next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;

namespace CYVELIN
{
    public partial class viewtafseal : orginal1
    {
        /// <summary>
        /// Stays 0 until viewtafseal_Shown has filled both grids. While it is 0, the two
        /// SelectionChangeCommitted handlers do nothing, so a combo event raised during loading
        /// cannot start a query.
        /// </summary>
        private int first = 0;
        private bool flag_kol = false;
        /// <summary>
        /// viewtafseal_Shown sets this to false around the first obdato_select call and to true
        /// after it.
        /// </summary>
        private bool flag_obdato = false;
        /// <summary>
        /// One connection is shared by every query method except the two dg_obdato_t handlers,
        /// which open their own. SqlConnection.Open throws on a connection that is already open, so
        /// a query method must close conn before any other one runs.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// This DataSet is shared by refresh_obdato and bt_delete_Click. bt_delete_Click reads
        /// ds.Tables[0] right after its own fill to get the usage count.
        /// </summary>
        DataSet ds = new DataSet();
        string sstr = "";
        
        /// <summary>
        /// InitializeComponent sets KeyPreview to false, so setting it back to true afterwards lets
        /// viewtafseal_KeyDown see Escape and F2 before the focused control does.
        /// </summary>
        public viewtafseal()
        {
            InitializeComponent();
            this.KeyPreview = true;
        }
        void obdato_select()
        {
            // Only values shorter than two characters are replaced: the initial "" becomes "%%".
            // After one typed letter sstr is already "%a%", which is three characters long, so it
            // passes through unchanged.
            if (sstr.Trim().Length < 2)
            {
                sstr = "%%";
            }
            // A new DataSet is made on each call, so the previous result is never merged into this
            // one.
            DataSet ds9 = new DataSet();

            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    // CommandTimeout is counted in seconds, so 15000 allows a very long wait. The
                    // same value is used for every command in this form.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter adt = new SqlDataAdapter(cmd);

                    ds9.Clear();
                    adt.Fill(ds9);
                }
                catch (SqlException ex)
                {
                    // SQL errors are both shown and logged, with the @st value as the last
                    // argument. Any other exception is only logged, without a message box.
                    MessageBox.Show(ex.Message.setlenformsg() , "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "2");
                    ;
                }
                catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,obdato_select()", exp.Message.setlenformsg(), ""); }
                finally
                {
                    // Closing in finally frees the shared connection even when the fill threw.
                    conn.Close();
                }
                

                // The grid is unbound and refreshed before the new table is bound, so no rows from
                // the previous search stay visible. The binding needs the fill above to have
                // produced at least one table.
                dg_obdato_t.DataSource = null;
                dg_obdato_t.Refresh();
                dg_obdato_t.DataSource = ds9.Tables[0];
                dg_obdato_t.Refresh();
                
            }
        }

        void grouphesab_select()
        {
        }

        void refresh_kol()
        {
            DataSet ds9 = new DataSet();

            // This runs when the combo has text or an item past index 0 is chosen. st 4 loads the
            // subsidiaries of the chosen top-level account into cb_obdato2, and st 5 then loads the
            // detail list for it.
            if (!string.IsNullOrEmpty(cb_kol2.Text.Trim()) || cb_kol2.SelectedIndex > 0)
            {
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "viewtafseal_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 4);
                        // Convert.ToInt32 of a null SelectedValue gives 0, so with no bound value
                        // 0 is sent as @idkol.
                        cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol2.SelectedValue));
                        SqlDataAdapter adt = new SqlDataAdapter(cmd);

                        ds9.Clear();
                        adt.Fill(ds9);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "4");
                        ;
                    }
                    catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,refresh_kol()", exp.Message.setlenformsg(), ""); }
                    finally
                    {
                        conn.Close();
                    }
                    // cb_obdato2 shows msharh and carries id, and refresh_obdato later sends that
                    // id as @idmoin.
                    cb_obdato2.DataSource = ds9.Tables[0];
                    cb_obdato2.DisplayMember = "msharh";
                    cb_obdato2.ValueMember = "id";

                    {
                        try
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "viewtafseal_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@st", 5);
                            // The second query also takes the cb_kol2 value, passed this time as
                            // @id rather than @idkol.
                            cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cb_kol2.SelectedValue));
                            SqlDataAdapter adt = new SqlDataAdapter(cmd);

                            ds9.Clear();
                            adt.Fill(ds9);
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "5");
                            ;
                        }
                        catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,refresh_kol()", exp.Message.setlenformsg(), ""); }
                        finally
                        {
                            conn.Close();
                        }

                        // The detail list is replaced with the st 5 result, and any earlier filter
                        // on the grid is lost.
                        dg_listviewtafsea.DataSource = ds9.Tables[0];
                        ds9.Dispose();
                    }
                }
            }
        }
        void refresh_obdato()
        {
            int idkol = 0;
            int state = 0;
            // state tells the procedure whether a cb_kol2 filter applies. Index 0 and index -1 (no
            // selection) both leave state at 0. For example, index 3 gives state 1 and also sends
            // @idkol, while index 0 sends only @state and @idmoin.
            if (cb_kol2.SelectedIndex > 0)
            {
                idkol = Convert.ToInt32(cb_kol2.SelectedValue);
                state = 1;
            }
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@state", state);
                    if (state == 1) cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol2.SelectedValue));
                    // @idmoin is always sent and becomes 0 when cb_obdato2 has no bound value.
                    cmd.Parameters.AddWithValue("@idmoin", Convert.ToInt32(cb_obdato2.SelectedValue));
                    SqlDataAdapter adt = new SqlDataAdapter(cmd);

                    // The fill goes into the shared field ds, so the table read here is the same
                    // object that bt_delete_Click refills.
                    ds.Clear();
                    adt.Fill(ds);
                }
                catch (SqlException ex)
                { MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "6"); ; }
                catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,refresh_obdato()", exp.Message.setlenformsg(), ""); }
                finally
                {
                    conn.Close();
                }

                dg_listviewtafsea.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }

        void list_select()
        {
            DataSet ds9 = new DataSet();
            {
                

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // st 7 takes no other parameter and returns the full list. This method is the
                    // standard reload after show, save and delete.
                    cmd.Parameters.AddWithValue("@st", 7);
                    SqlDataAdapter adt = new SqlDataAdapter(cmd);

                    ds9.Clear();
                    adt.Fill(ds9);
                }
                catch (SqlException ex)
                { MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "7"); ; }
                catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,list_select()", exp.Message.setlenformsg(), ""); }
                finally
                {
                    conn.Close();
                }
                dg_listviewtafsea.DataSource = ds9.Tables[0];
                ds9.Dispose();

            }
        }

        private void viewtafseal_Shown(object sender, EventArgs e)
        {
            // The permission check runs before any loading. On failure the form closes and
            // returns, so first stays 0 and neither grid is filled.
            if (!mainclass.cup(94))
            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            flag_kol = false;

            flag_kol = false;
            flag_kol = true;
            flag_obdato = false;
            // obdato_select fills the tick grid and list_select fills the detail list. first is set
            // only after both have run, which is what enables the combo filters.
            obdato_select();
            flag_obdato = true;
            list_select();
            first = 1;
            // Index 0 is insert mode, which bt_sabt_Click checks. Only
            // dg_listviewtafsea_DoubleClick switches the form to index 1.
            cmb_edit.SelectedIndex = 0;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only text is refused and focus goes back to the box, before the
            // tick check runs.
            if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح سر فصل را مشخص كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sharh.Focus();
                return;
            }
            // This only checks that at least one Sel box is ticked, because the ticks were already
            // stored by dg_obdato_t_CellValueChanged. On an empty grid sw stays 0 and the save is
            // refused.
            int sw = 0;
            for (int i = 0; i < dg_obdato_t.RowCount; i++)
            {
                if (Convert.ToBoolean(dg_obdato_t.GetRow(i).Cells["Sel"].Value))
                {
                    sw = 1;
                }
            }

            if (sw == 0)
            {
                MessageBox.Show("حداقل یک سرفصل معین جهت ثبت اطلاعات باید مشخص شده باشد", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string sharh = tb_sharh.Text;

            string sharh1 = mainclass.uch(tb_sharh.Text);

            // flag_ins starts true, so when cmb_edit's index is neither 0 nor 1, nothing is
            // written and the success branch below still runs.
            bool flag_ins = true;
            if (cmb_edit.SelectedIndex == 0)
            {
                // The insert sends only the description text. Nothing from either grid is passed
                // with it.
                flag_ins = run_sp.viewtafsealins_spb(sharh);
                refresh_list();
                obdato_select();
            }
            if (cmb_edit.SelectedIndex == 1)
            {
                //if of edit start
                int idedit = 0;
                // tb_idedit was filled by the double-click that put the form in edit mode.
                // Convert.ToInt32 throws on an empty or non-numeric text.
                idedit = Convert.ToInt32(tb_idedit.Text);
                flag_ins = run_sp.viewtafseal_update_spb(idedit, sharh);
                // Edit mode is reset here: the form goes back to index 0, the button takes that
                // item's value as its text, and tb_cod and the list, both disabled by the
                // double-click, are enabled again. This is the only place the list is re-enabled.
                cmb_edit.SelectedIndex = 0;
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                tb_cod.Enabled = true;
                dg_listviewtafsea.Enabled = true;
                // The id is read before the clearing below empties tb_idedit. Nz turns an empty
                // text into "0".
                int rwede = Convert.ToInt32(mainclass.Nz(tb_idedit.Text, "0"));
                refresh_list();
                dg_listviewtafsea.Focus();
                try
                {
                    // Find moves the list back to the row whose id equals the edited record. If it
                    // throws, the error is only logged and the save still counts as done.
                    dg_listviewtafsea.Find(dg_listviewtafsea.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, rwede, 0, 1);//اين دستور مكان فعلي خود را در جدول نما نشان مي دهد
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("viewtafseal", "no_sp,bt_sabt_click()", ex.Message.setlenformsg(), "");
                }
            }//if of edit end
            // The inputs are cleared whether the save succeeded or not, so a failed edit has to be
            // started again with a double-click.
            tb_sharh.Clear();
            tb_cod.Clear();
            tb_idedit.Text = "";
            tb_id_relat.Text = "";
            if (flag_ins)
            {
                tb_sharh.Clear();
                tb_cod.Clear();
                tb_idedit.Text = "";
                tb_id_relat.Text = "";
                // On success both grids reload, and the tick grid returns to the current search
                // filter in sstr.
                obdato_select();
                list_select();
                MessageBox.Show("ثبت شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // After the message, st 50 runs with no parameters, which is the same call
                // viewtafseal_Load makes. It uses the shared conn outside any try block.
                conn.Open();
                SqlCommand cmd101 = conn.CreateCommand();
                cmd101.CommandText = "viewtafseal_sp";
                cmd101.CommandTimeout = 15000;
                cmd101.CommandType = CommandType.StoredProcedure;
                cmd101.Parameters.AddWithValue("@st", 50);
                cmd101.ExecuteNonQuery();
                conn.Close();
            }
            else
            {
                MessageBox.Show("ثبت با مشکل روبرو شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }


        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            int idkol = 0;
            // Deletion only starts when the list has at least one record, and it always acts on
            // the current row.
            if (dg_listviewtafsea.RecordCount > 0)
            {

                // A lockstut of 1 refuses the delete before any database call is made.
                if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["lockstut"].Value) == 1)
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                int c = Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["id"].Value);
                {

                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "viewtafseal_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 10);
                        cmd.Parameters.AddWithValue("@id", c);
                        SqlDataAdapter adt = new SqlDataAdapter(cmd);
                        // @e is an output parameter. Its value is read after Fill returns, because
                        // Fill has consumed the result set by then.
                        SqlParameter e1 = cmd.Parameters.AddWithValue("@e", 0);
                        e1.Direction = ParameterDirection.Output;
                        ds.Clear();
                        adt.Fill(ds);
                        idkol = Convert.ToInt32(cmd.Parameters["@e"].Value);
                    }
                    catch (SqlException ex)
                    { MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "10"); ; }
                    catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", exp.Message.setlenformsg(), ""); }
                    finally
                    {
                        conn.Close();
                    }
                }
                // The first result table is a usage count. Any count in column c above 0 refuses
                // the delete before @e is examined.
                if (ds.Tables[0].Rows.Count > 0)
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                //check obdato for transaction
                //--------check kol -------
                if ((idkol != 0))
                {
                    switch (idkol)
                    {
                        case (1):
                            MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور فروش استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        //حمل در خرید
                        case (2):
                            MessageBox.Show(" از این سر فصل به عنوان هزینه حمل در خرید استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        //عوارض و مالیات
                        case (3):
                            MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (4):
                            MessageBox.Show(" از این سر فصل  در ثبت غیر نقدی بستانکار استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (5):
                            MessageBox.Show(" از این سر فصل  در ثبت غیر نقدی بدهکار استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (6):
                            MessageBox.Show(" از این سر فصل جهت حق الزحمه کالاهای مرجوعی استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (7):
                            MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات خرید استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (8):
                            MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات فروش استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case (9):
                            MessageBox.Show(" از این سر فصل  جهت ثبت های انبار گردانی استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                    }
                }
                else
                {
                    //--------check kol -------
                    if (MessageBox.Show("آيا از حذف سرفصل تفضيل  " + dg_listviewtafsea.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        try
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "viewtafseal_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@st", 11);
                            cmd.Parameters.AddWithValue("@id", c);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        { MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "viewtafseal_sp", ex.Message.setlenformsg(), "11"); ; }
                        catch (Exception exp) { run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", exp.Message.setlenformsg(), ""); }
                        finally
                        {
                            conn.Close();
                        }

                        list_select();
                    }
                }
            }
        }

        private void viewtafseal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // These keys arrive here because the constructor set KeyPreview to true. F2 only
                // moves focus to bt_sabt; it does not click it.
                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                case Keys.F2:
                    {
                        bt_sabt.Focus();
                        break;
                    }
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Printing stops with a message when the report file is missing, before any data is
            // read.
            if (!objstimal.isReportExists("viewtafsealReport.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست viewtafsealReport.mrt فایل"+"\n"+"!!!!توقف عملیات چاپ","نرم افزار حسابداري نمونه",MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            System.Data.DataTable dt;
            // The data comes from dg_listviewtafsea through main.get_data_with_sort. An empty
            // result makes the method end silently without opening the report.
            dt = main.get_data_with_sort(dg_listviewtafsea);

            if (dt.Rows.Count > 0)
            {
                RptClass rptobj = new RptClass();
                DataTable dt_rpt;
                dt_rpt = rptobj.Get_title();

                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                rpt.Load(main.getStimulReportsPath() + "viewtafsealReport.mrt");
                rpt.Compile();
                rpt.RegData(dt);
                // The title variables are set only when Get_title returns a row. Otherwise the
                // report keeps the values stored in its file.
                if (dt_rpt.Rows.Count > 0)
                {
                    rpt["title1"] = dt_rpt.Rows[0]["title1"].ToString();
                    rpt["title2"] = dt_rpt.Rows[0]["title2"].ToString();
                }
                rpt.Render();
                frm_PrintDialog showreport = new frm_PrintDialog(rpt);
                myclass.s.showf(showreport);

            }
        }

        private void tb_adress_KeyDown(object sender, KeyEventArgs e)
        {
            // Return becomes a Tab so focus moves to the next control. SuppressKeyPress stops the
            // Return itself from reaching the control. The other KeyDown handlers below that send
            // Tab work the same way.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void rb_bon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_kol2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This does nothing until viewtafseal_Shown has set first to 1.
            if (first == 1)
                refresh_kol();
        }

        private void cb_obdato2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This is gated by first in the same way, and it reloads the list from both combo
            // values through refresh_obdato.
            if (first == 1)
                refresh_obdato();
        }

        private void tb_cr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_fax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_groub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_kol1_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cb_kol1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cb_obdato1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void cb_obdato1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Here the suppression is set before SendKeys queues the Tab, which is the reverse
                // of the handlers above. The effect is the same.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void cb_pricetype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_shhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void cb_kol1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gb_tafseal_Click(object sender, EventArgs e)
        {

        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            // Each button's Enter and Leave handlers pass that button to the matching btn_e and
            // btn_l pair.
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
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

        private void bt_delete_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_delete);
        }

        private void bt_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_delete);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            // The list grid's Enter and Leave handlers use the dg_e and dg_l pair in the same way
            // as the buttons.
            myclass.s.dg_e(dg_listviewtafsea);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listviewtafsea);
        }

        private void cb_obdato1_Enter(object sender, EventArgs e)
        {
            
        }

        private void cb_kol1_Enter(object sender, EventArgs e)
        {
        }

        private void cb_kol1_Leave(object sender, EventArgs e)
        {
        }

        private void cb_obdato1_Leave(object sender, EventArgs e)
        {
        }

        private void cb_kol2_Enter(object sender, EventArgs e)
        {
        }

        private void cb_kol2_Leave(object sender, EventArgs e)
        {
        }

        private void cb_obdato2_Enter(object sender, EventArgs e)
        {
        }

        private void cb_obdato2_Leave(object sender, EventArgs e)
        {
        }

        private void tb_cod_Enter(object sender, EventArgs e)
        {
            // The text boxes call two members on Enter: the generic enter with the sender, then
            // tb_ew with the box itself. Leave mirrors this with leave and tb_lw.
            myclass.s.enter(sender); myclass.s.tb_ew(tb_cod);
        }

        private void tb_cod_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); myclass.s.tb_lw(tb_cod);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_ew(tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); myclass.s.tb_lw(tb_sharh);
        }

        private void gb_adr_Enter(object sender, EventArgs e)
        {
            
        }

        private void gb_adr_Leave(object sender, EventArgs e)
        {
            
        }

        private void tb_fax_Enter(object sender, EventArgs e)
        {
            
        }

        private void tb_fax_Leave(object sender, EventArgs e)
        {
            
        }

        private void viewtafseal_Load(object sender, EventArgs e)
        {
            // Saved grid settings are loaded only when globalvarable.grid_setting is set, and this
            // happens after rpti.userset has run.
            rpti.userset(); if (globalvarable.grid_setting) { dg_listviewtafsea.LoadComponentSettings(); }
            myclass.s.frm_load(this);
            // Load runs before Shown, so this st 50 call happens before the permission check in
            // viewtafseal_Shown. It uses the shared conn outside any try block.
            conn.Open();
            SqlCommand cmd101 = conn.CreateCommand();
            cmd101.CommandText = "viewtafseal_sp";
            cmd101.CommandTimeout = 15000;
            cmd101.CommandType = CommandType.StoredProcedure;
            cmd101.Parameters.AddWithValue("@st", 50);
            cmd101.ExecuteNonQuery();
            conn.Close();
        }

        private void viewtafseal_Leave(object sender, EventArgs e)
        {
            
        }

        private void cb_obdato1_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        void changemoin()
        {
           
        }

        void refresh_list()
        {
            
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the settings window for the list grid. It is opened with
            // Show, so it does not block this form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s = new frmgridxsetting(dg_listviewtafsea);
                s.Show();
            }
        }

        private void viewtafseal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing, which saves the form settings, fires before this. Both also run when
            // viewtafseal_Shown closes the form after a failed permission check.
            myclass.s.frm_close(this);
        }

        private void chbx_ctrl1_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void dg_listviewtafsea_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty list is ignored.
            if (dg_listviewtafsea.RowCount == 0)
                return;
            // Rows whose idkol is 3 are refused first, then rows with lockstut 1. In both cases
            // the form stays in insert mode.
            if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["idkol"].Value) == 3)
            {
                MessageBox.Show("امکان ویرایش این سر فصل در این فرم وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["lockstut"].Value) == 1)
            {
                MessageBox.Show("امکان ویرایش این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The list stays disabled until bt_sabt_Click's edit branch enables it again, so the
            // row being edited cannot change in the meantime.
            dg_listviewtafsea.Enabled = false;
            int baraye_ctrl = Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["id_relat"].Value);
            tb_idedit.Text = dg_listviewtafsea.GetRow().Cells["id"].Value.ToString();
            tb_id_relat.Text = baraye_ctrl.ToString();
            // Nz gives "0" for an empty code and "" for an empty name before the boxes are filled.
            tb_cod.Text = mainclass.Nz(dg_listviewtafsea.GetRow().Cells["tafseal"].Value.ToString(), "0");
            tb_sharh.Text = mainclass.Nz(dg_listviewtafsea.GetRow().Cells["nam"].Value.ToString(), "");
            tb_cod.Enabled = false;
            // Index 1 makes bt_sabt_Click take its update branch. The button text is taken from
            // that item's value.
            cmb_edit.SelectedIndex = 1;
            bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();

            conn.Open();
            SqlCommand cmd101 = conn.CreateCommand();
            cmd101.CommandText = "viewtafseal_sp";
            cmd101.CommandTimeout = 15000;
            cmd101.CommandType = CommandType.StoredProcedure;
            cmd101.Parameters.AddWithValue("@st", 50);
            // st 50 runs here with the edited id as @id, passed as text, and the tick grid is
            // reloaded afterwards.
            cmd101.Parameters.AddWithValue("@id", tb_idedit.Text);
            cmd101.ExecuteNonQuery();
            conn.Close();

            obdato_select();
            
            
        }

        private void chbx_av_ma_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_naghd()
        {
        }

        private void dg_listviewtafsea_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void chbx_nonaghd_bed_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbx_mprc_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_kol1_Layout(object sender, LayoutEventArgs e)
        {
           
        }

        private void dg_listviewtafsea_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorting through remove_gridex_sorts. No other key is
            // handled here.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listviewtafsea);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
                myclass.s.sendToExcell(dg_listviewtafsea); 
        }

        private void viewtafseal_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void chbx_ctrl2_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only these keys extend the search: A–Z and a–z, codes 128 to 254, codes 1515 to 1740,
        /// and '(' to '9' except '/'. That last range covers ( ) * + , - . and the digits. Each
        /// accepted key is appended to the hidden tb_search and the grid reloads at once. A single
        /// character cannot be removed; dg_obdato_t_KeyDown clears the whole search on the Left
        /// arrow.
        /// </summary>
        private void dg_obdato_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/'))
            {
                tb_search.Text = tb_search.Text + e.KeyChar;
                // Worked example: typing a then b gives tb_search "ab" and sstr "%ab%", and each
                // key press triggers one obdato_select.
                sstr = "%" + tb_search.Text + "%";
                obdato_select();
            }
        }

        private void dg_obdato_t_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // This handler uses its own connection rather than conn, so it does not need the
            // shared one to be closed.
            SqlConnection connsel = new SqlConnection(mainclass.ConString());
            SqlCommand cmdsel = connsel.CreateCommand();
            cmdsel.CommandType = CommandType.StoredProcedure;
            cmdsel.CommandText = "viewtafseal_sp";
            cmdsel.CommandTimeout = 15000;
            // st 51 sends the current row's id and sel value on every change. The handler does not
            // check which column changed, so editing any cell sends the row's current sel value.
            cmdsel.Parameters.AddWithValue("@st", 51);
            cmdsel.Parameters.AddWithValue("@id", dg_obdato_t.GetValue("id"));
            cmdsel.Parameters.AddWithValue("@state", dg_obdato_t.GetValue("sel"));
            connsel.Open();
            cmdsel.ExecuteNonQuery();
            cmdsel.Dispose();
            connsel.Close();
            connsel.Dispose();
        }

        private void dg_obdato_t_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the whole search and reloads the unfiltered grid. The key is
            // not suppressed, so the grid still receives it.
            if (e.KeyCode == Keys.Left)
            {
                {
                    tb_search.Text = "";
                    sstr = "%%";
                    obdato_select();
                }
            }
        }

        private void dg_obdato_t_SelectionChanged(object sender, EventArgs e)
        {
            SqlConnection connsel = new SqlConnection(mainclass.ConString());
            SqlCommand cmdsel = connsel.CreateCommand();
            DataSet ds1 = new DataSet();
            cmdsel.CommandType = CommandType.StoredProcedure;
            cmdsel.CommandText = "viewtafseal_sp";
            cmdsel.CommandTimeout = 15000;
            // st 52 takes the current row's main_idmoin, and the first column of the first
            // returned row is shown in the read-only tb_cod. The code expects at least one row
            // back.
            cmdsel.Parameters.AddWithValue("@st", 52);
            cmdsel.Parameters.AddWithValue("@idmoin", dg_obdato_t.GetValue("main_idmoin"));
            connsel.Open();
            SqlDataAdapter adr = new SqlDataAdapter(cmdsel);
            adr.Fill(ds1);
            tb_cod.Text = ds1.Tables[0].Rows[0][0].ToString();
            cmdsel.Dispose();
            connsel.Close();
            connsel.Dispose();
        }

        private void tb_sharh_Layout(object sender, LayoutEventArgs e)
        {
            
        }

        private void tb_id_relat_Leave(object sender, EventArgs e)
        {
            // These hidden controls have Visible set to false, and their Enter and Leave handlers
            // call only the generic enter and leave members.
            myclass.s.leave(sender);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idedit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_relat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_idedit_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void viewtafseal_Resize(object sender, EventArgs e)
        {

            // This runs on every resize. ResumeLayout with no argument also carries out any layout
            // request that is still pending.
            this.ResumeLayout();
        }
    }
}
