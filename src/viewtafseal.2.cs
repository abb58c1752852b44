/*
 * Lists rows from the stored procedure viewtafseal_sp in dg_listviewtafsea, and lets the user add
 * or edit one by typing a description and ticking rows in dg_obdato_t. Every database call goes
 * through viewtafseal_sp, with an @st code choosing the action. Most calls share the form's conn:
 * each method opens it, runs one command and closes it. Once Shown has checked access, it loads
 * both grids and sets first, so later combo changes can reload by filter. A double click puts a
 * list row into the entry boxes and switches cmb_edit to edit mode, and bt_sabt_Click then inserts
 * or updates according to cmb_edit's index before reloading both grids.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class viewtafseal : orginal1
    {
        /// <summary>
        /// Control fields for the form. InitializeComponent creates each one, sets its layout and
        /// wires its event handlers, so they are null until the constructor has called it.
        /// </summary>
        Janus.Windows.EditControls.UIGroupBox panel1;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.GroupBox gb_filter;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label label13;
        Janus.Windows.EditControls.UIButton bt_sabt;
        Janus.Windows.EditControls.UIGroupBox gb_tafseal;
        Janus.Windows.GridEX.GridEX dg_listviewtafsea;
        Janus.Windows.EditControls.UIButton bt_delete;
        Janus.Windows.EditControls.UIButton bt_print;
        Janus.Windows.EditControls.UIButton bt_exit;
        Janus.Windows.EditControls.UIComboBox cb_kol2;
        Janus.Windows.EditControls.UIComboBox cb_obdato2;
        System.Windows.Forms.TextBox tb_sharh;
        System.Windows.Forms.TextBox tb_cod;
        /// <summary>
        /// Stays 0 until viewtafseal_Shown has finished its first loads and set it to 1. The
        /// SelectionChangeCommitted handlers for cb_kol2 and cb_obdato2 test it, so a combo change
        /// made before then runs no query.
        /// </summary>
        int first = 0;
        bool flag_kol = false, flag_obdato = false;
        Janus.Windows.EditControls.UIButton btn_send;
        /// <summary>
        /// Shared by the query methods. Each opens it, runs its command and closes it, mostly in a
        /// finally block, so these calls must not nest: SqlConnection.Open throws
        /// InvalidOperationException on a connection that is already open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// This form-level DataSet is filled by refresh_obdato and by the usage check in
        /// bt_delete_Click, and disposed after the list grid is bound. The other methods declare a
        /// local DataSet that hides this one.
        /// </summary>
        DataSet ds = new DataSet();
        Janus.Windows.GridEX.GridEX dg_obdato_t;
        /// <summary>
        /// Hidden two-item combo that holds the save mode. Index 0 means insert and index 1 means
        /// update. The selected item's Value becomes bt_sabt's caption.
        /// </summary>
        Janus.Windows.EditControls.UIComboBox cmb_edit;
        /// <summary>
        /// Hidden box that holds the id of the list row loaded by a double click. bt_sabt_Click
        /// reads it in update mode and clears it after every save.
        /// </summary>
        System.Windows.Forms.TextBox tb_idedit;
        string sstr = "";
        /// <summary>
        /// Hidden box that collects the characters typed into dg_obdato_t. Its text is the search
        /// term that sstr wraps.
        /// </summary>
        System.Windows.Forms.TextBox tb_search;
        /// <summary>
        /// Hidden box that keeps the id_relat value of the row being edited. It is cleared with the
        /// other entry fields after each save.
        /// </summary>
        System.Windows.Forms.TextBox tb_id_relat;


        /// <summary>
        /// Calls InitializeComponent first, because every control field is created there.
        /// </summary>
        public viewtafseal()
        {
            InitializeComponent();
            // InitializeComponent sets KeyPreview to false, so this line is what lets
            // viewtafseal_KeyDown see Escape and F2 before the focused control does.
            this.KeyPreview = true; 
           
        }

        private void obdato_select()
        {


            // An empty or one-character pattern becomes "%%". The starting value "" is changed
            // this way. A cleared search already gives "%%", which is two characters long and
            // passes through unchanged.
            if (sstr.Trim().Length < 2) 
            { sstr = "%%"; } 

            // This local DataSet hides the form-level ds, so this method never touches the one
            // used by refresh_obdato and bt_delete_Click.
            DataSet ds = new DataSet();


            try
            {
                conn.Open();
                SqlCommand c = conn.CreateCommand();
                c.CommandText = "viewtafseal_sp";
                // CommandTimeout is in seconds, so 15000 allows about four hours and ten minutes
                // before the call gives up.
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@st", 2);
                c.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter da = new SqlDataAdapter(c);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the @st code as text, here "2". The other methods log
                // their own codes the same way.
                run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "2");
            }
            catch (Exception ex)
            {
                // Exceptions other than SqlException are only logged. No message box is shown for
                // them.
                run_sp.set_exception_log(this.Name, "no_sp,obdato_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                this.conn.Close();
            }

            dg_obdato_t.DataSource = null;
            dg_obdato_t.Refresh();
            // The first result table becomes the grid's data. The Sel, sel, id and main_idmoin
            // values that bt_sabt_Click and the grid event handlers read come from its columns.
            dg_obdato_t.DataSource = ds.Tables[0];
            dg_obdato_t.Refresh();
        }

        private void grouphesab_select()
        {


        }

        private void refresh_kol()
        {
            DataSet ds = new DataSet();

           
            // The queries are skipped only when the trimmed text is empty and the index is 0 or
            // lower, where -1 means no selection. Any text, or any index from 1 up, runs both
            // queries.
            if (cb_kol2.Text.Trim() != "" || cb_kol2.SelectedIndex > 0)
            {


                try
                {
                    conn.Open();
                    SqlCommand c = conn.CreateCommand();
                    c.CommandText = "viewtafseal_sp";
                    c.CommandTimeout = 15000;
                    c.CommandType = CommandType.StoredProcedure;
                    // Unlike the other calls, this one gets only the kol value, so cb_obdato2 is
                    // rebuilt from scratch for that kol.
                    c.Parameters.AddWithValue("@st", 4);
                    c.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol2.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(c);
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException sqle)
                {
                    MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_kol()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    this.conn.Close();
                }

                // The first result fills the obdato combo for the chosen kol. The second result,
                // filled into the same DataSet, feeds the list grid.
                this.cb_obdato2.DataSource = ds.Tables[0];
                // The combo shows the msharh column and returns the id column as SelectedValue.
                // refresh_obdato sends that value as @idmoin.
                this.cb_obdato2.DisplayMember = "msharh";
                this.cb_obdato2.ValueMember = "id";




                try
                {
                    conn.Open();
                    SqlCommand c = conn.CreateCommand();
                    c.CommandText = "viewtafseal_sp";
                    c.CommandTimeout = 15000;
                    c.CommandType = CommandType.StoredProcedure;
                    c.Parameters.AddWithValue("@st", 5);
                    c.Parameters.AddWithValue("@id", Convert.ToInt32(cb_kol2.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(c);
                    // Clear empties the rows from the @st 4 result before the @st 5 rows are
                    // loaded into the same DataSet.
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException sqle)
                {
                    MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_kol()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    this.conn.Close();
                }

                this.dg_listviewtafsea.DataSource = ds.Tables[0];
                ds.Dispose();

            }
        }

        private void refresh_obdato()
        {

            int idkol = 0;
            int state = 0;
            // Index 0 counts as no kol filter here, the same way refresh_kol treats index 0 with
            // empty text.
            if (cb_kol2.SelectedIndex > 0)
            {

                idkol = Convert.ToInt32(cb_kol2.SelectedValue);
                state = 1;
            }

            try
            {
                conn.Open();
                SqlCommand c = conn.CreateCommand();
                c.CommandText = "viewtafseal_sp";
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@st", 6);
                c.Parameters.AddWithValue("@state", state);
                // @idkol is added only in state 1, so with state 0 the command carries just @st,
                // @state and @idmoin.
                if (state == 1) c.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol2.SelectedValue));

                // Convert.ToInt32 turns a null SelectedValue into 0, so @idmoin is 0 when nothing
                // is picked.
                c.Parameters.AddWithValue("@idmoin", Convert.ToInt32(cb_obdato2.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(c);

                // This method fills the form-level ds, not a local one, so Clear empties rows left
                // from an earlier call before the new fill.
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_obdato()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                this.conn.Close();
            }

            dg_listviewtafsea.DataSource = ds.Tables[0];

            ds.Dispose();



        }

        private void list_select()
        {
            DataSet ds = new DataSet();


            try
            {
                conn.Open();
                SqlCommand c = conn.CreateCommand();
                c.CommandText = "viewtafseal_sp";
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@st", 7);
                SqlDataAdapter da = new SqlDataAdapter(c);

                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                this.conn.Close();
            }

            dg_listviewtafsea.DataSource = ds.Tables[0];

            ds.Dispose();



        }

        /// <summary>
        /// Runs after viewtafseal_Load. mainclass.cup(94) is checked before any query, and the form
        /// closes if it returns false.
        /// </summary>
        private void viewtafseal_Shown(object sender, EventArgs e)
        {



            if (!mainclass.cup(94))
            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                // Close does not end this method, so the return is what stops the loads from
                // running on a form that is closing.
                return;
            }
            flag_kol = false;
            flag_kol = true;
            flag_obdato = false;
          
            // The obdato grid loads first with sstr empty, which obdato_select widens to "%%". The
            // full list follows.
            obdato_select();
            flag_obdato = true;
            list_select();
            // Set only after both loads, so the combo handlers that check first do nothing while
            // the form starts up.
            first = 1;
            // Starts in insert mode. A double click on a list row later switches the index to 1.
            this.cmb_edit.SelectedIndex = 0;


        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves the text in tb_sharh. It needs non-blank text and at least one ticked Sel row in
        /// dg_obdato_t, and it stops with a message if either is missing. Index 0 of cmb_edit
        /// inserts through run_sp.viewtafsealins_spb. Index 1 updates the row whose id is in
        /// tb_idedit through run_sp.viewtafseal_update_spb. Both paths clear the entry fields
        /// afterwards, and the result of the run_sp call decides which message follows.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (tb_sharh.Text.Trim() == "")
            {
                MessageBox.Show("لطفا شرح سر فصل را مشخص كنيد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sharh.Focus();
                return;
            }
            // This is a flag, not a count. It becomes 1 once any dg_obdato_t row has Sel ticked.
            int cnt_sel = 0;

            // Only the rows loaded in dg_obdato_t are checked. While a search is active, a tick on
            // a row outside the current sstr results does not count here.
            for (int i = 0; i < this.dg_obdato_t.RowCount; i++)
            {
                if (Convert.ToBoolean(dg_obdato_t.GetRow(i).Cells["Sel"].Value))
                {

                    cnt_sel = 1;
                }
            }
            if (cnt_sel == 0)
            {
                MessageBox.Show("حداقل یک سرفصل معین جهت ثبت اطلاعات باید مشخص شده باشد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            string nam = tb_sharh.Text;
            bool OK = true;

            string nam_s = mainclass.uch(tb_sharh.Text);
            if (cmb_edit.SelectedIndex == 0)
            {
                OK = run_sp.viewtafsealins_spb(nam);
                refresh_list();
                obdato_select();

            }
            // This test comes after the insert branch, so setting the index back to 0 inside it
            // cannot make the insert branch run for the same click.
            if (cmb_edit.SelectedIndex == 1)
            {
                int id = 0;
                // tb_idedit must hold the id set by dg_listviewtafsea_DoubleClick. Convert.ToInt32
                // throws FormatException on empty or non-numeric text.
                id = Convert.ToInt32(tb_idedit.Text);
                OK = run_sp.viewtafseal_update_spb(id, nam);
                cmb_edit.SelectedIndex = 0;
                // bt_sabt's caption follows the selected cmb_edit item, so after an update it
                // returns to the insert item's Value.
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                // Re-enables the code box and the list, which dg_listviewtafsea_DoubleClick
                // disabled while the row was being edited.
                tb_cod.Enabled = true;
                dg_listviewtafsea.Enabled = true;
                refresh_list();

                // Read before tb_idedit is cleared below. It is used to move the list's current
                // row back to the record just updated, with a Find error only being logged.
                int id_tic = Convert.ToInt32(mainclass.Nz(tb_idedit.Text, "0"));
                dg_listviewtafsea.Focus();
                try
                {
                    dg_listviewtafsea.Find(dg_listviewtafsea.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_tic, 0, 1);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("viewtafseal", "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
                }



            }



            // The entry fields are cleared whatever the save returned, so a failed save also
            // leaves an empty form.
            tb_sharh.Clear();
            tb_cod.Clear();
            tb_idedit.Text = "";
            tb_id_relat.Text = "";




            // On success both grids are reloaded from the server. @st 50 is then sent with no @id,
            // the same call viewtafseal_Load makes.
            if (OK)
            {
                tb_sharh.Clear();
                tb_cod.Clear();
                tb_idedit.Text = "";
                tb_id_relat.Text = "";

                obdato_select();
                list_select();


                MessageBox.Show("ثبت شد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                conn.Open();

                SqlCommand c = conn.CreateCommand();
                c.CommandText = "viewtafseal_sp";
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@st", 50);
                c.ExecuteNonQuery();
                conn.Close();


            }
            else
            {



// A false result from the run_sp call gets only this message. The fields are already cleared by
// this point.
MessageBox.Show("ثبت با مشکل روبرو شد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }





        }
        private void bt_delete_Click(object sender, EventArgs e)
        {
            int state=0;
            // With an empty list nothing happens, because GetRow below needs a current row.
            if (dg_listviewtafsea.RecordCount > 0 )
            {

                // A lockstut of 1 blocks the delete before any query. The double-click handler
                // uses the same test to block editing.
                if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["lockstut"].Value) == 1)
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                int id =Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["id"].Value);



                try
                {
                    conn.Open();
                    SqlCommand prm = conn.CreateCommand();
                    prm.CommandText = "viewtafseal_sp";
                    prm.CommandTimeout = 15000;
                    prm.CommandType = CommandType.StoredProcedure;
                    prm.Parameters.AddWithValue("@st", 10);
                    prm.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da = new SqlDataAdapter(prm);

                    // @e is an output parameter. Its value can be read only after Fill has run the
                    // command and closed its reader, which is why state is read on the next lines.
                    SqlParameter e1 = prm.Parameters.AddWithValue("@e", 0);
                    e1.Direction = System.Data.ParameterDirection.Output;
                    // Uses the form-level ds, so rows from an earlier refresh_obdato fill are
                    // emptied first.
                    ds.Clear();

                    da.Fill(ds);
                    state=Convert.ToInt32(prm.Parameters["@e"].Value);
                    
                }
                catch (SqlException sqle)
                {
                    MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "10");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    this.conn.Close();
                }

           



                // A first row whose c is above 0 stops the delete before @e is looked at. With no
                // rows this test is skipped and only @e decides.
                if (ds.Tables[0].Rows.Count > 0)
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                    // Each @e value from 1 to 9 has its own message naming where the row is used.
                    // Any other nonzero value, such as 12, matches no case and returns without a
                    // message.
                    if (state != (0))
                    {
                        switch (state)
                        {
                            case 1:
                                MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور فروش استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 2:
                                MessageBox.Show(" از این سر فصل به عنوان هزینه حمل در خرید استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 3:
                                MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 4:
                                MessageBox.Show(" از این سر فصل  در ثبت غیر نقدی بستانکار استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 5:
                                MessageBox.Show(" از این سر فصل  در ثبت غیر نقدی بدهکار استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 6:
                                MessageBox.Show(" از این سر فصل جهت حق الزحمه کالاهای مرجوعی استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 7:
                                MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات خرید استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 8:
                                MessageBox.Show(" از این سر فصل  جهت عوارض و مالیات فروش استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            case 9:
                                MessageBox.Show(" از این سر فصل  جهت ثبت های انبار گردانی استفاده شده و امكان حذف آن وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                        }
                        return;
                    }
                
                    else if (MessageBox.Show("آيا از حذف سرفصل تفضيل  " + dg_listviewtafsea.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", globalvarable.messagetitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        try
                        {
                            conn.Open();
                            SqlCommand c = conn.CreateCommand();
                            c.CommandText = "viewtafseal_sp";
                            c.CommandTimeout = 15000;
                            c.CommandType = CommandType.StoredProcedure;
                            c.Parameters.AddWithValue("@st", 11);
                            c.Parameters.AddWithValue("@id", id);
                            c.ExecuteNonQuery();

                        }
                        catch (SqlException sqle)
                        {
                            MessageBox.Show(extention.setlenformsg(sqle.Message), globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(sqle.Message), "11");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            this.conn.Close();
                        }


                        // Runs after the try block even when @st 11 failed, so the list shows
                        // whatever the server now holds.
                        list_select();

                    }

                

            }

        }
        /// <summary>
        /// With KeyPreview on, this sees keys first from any control: Escape closes the form and F2
        /// moves focus to bt_sabt.
        /// </summary>
        private void viewtafseal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    this.bt_sabt.Focus();
                    break;





            }

        }
        /// <summary>
        /// Prints the list with the Stimulsoft report file viewtafsealReport.mrt. It stops with a
        /// message if objstimal.isReportExists cannot find the file. The rows come from
        /// dg_listviewtafsea through main.get_data_with_sort, and an empty result prints nothing.
        /// Otherwise the report is loaded from main.getStimulReportsPath(), compiled, given the
        /// data and titles, rendered, and shown in frm_PrintDialog.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            if (!(objstimal.isReportExists("viewtafsealReport.mrt")))
            {
                MessageBox.Show("در مسیر موجود نیست viewtafsealReport.mrt فایل" + '\n' + "!!!!توقف عملیات چاپ", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(dg_listviewtafsea);

            if (dt.Rows.Count > 0)
            {
                RptClass rpt = new RptClass();
                DataTable dt_t = rpt.Get_title();
                Stimulsoft.Report.StiReport stir = new Stimulsoft.Report.StiReport();
                stir.Load(main.getStimulReportsPath() + "viewtafsealReport.mrt");

                stir.Compile();

                stir.RegData(dt);
                // title1 and title2 are set only when RptClass.Get_title returns a row, and only
                // that first row is used.
                if (dt_t.Rows.Count > 0)
                {
                    stir["title1"] = dt_t.Rows[0]["title1"].ToString();
                    stir["title2"] = dt_t.Rows[0]["title2"].ToString();

                }

                stir.Render();
                frm_PrintDialog f = new frm_PrintDialog(stir);

                
                myclass.s.showf(f);

            }
        }
        /// <summary>
        /// Each of these Enter-key handlers sends a Tab keystroke, so pressing Enter moves focus to
        /// the next control in tab order.
        /// </summary>
        private void tb_adress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        private void rb_bon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// refresh_kol rebinds both cb_obdato2 and the list for the chosen kol.
        /// </summary>
        private void cb_kol2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (first == 1)
                refresh_kol();
        }

        /// <summary>
        /// refresh_obdato replaces the list with the rows for the value chosen in cb_obdato2.
        /// </summary>
        private void cb_obdato2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (first == 1)
                refresh_obdato();
        }

        private void tb_cr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        private void tb_fax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Wired to tb_cod. In panel1 the tab order is dg_obdato_t (1), tb_cod (2), tb_sharh (3)
        /// and bt_sabt (5), with label4 unable to take focus, so Enter here moves to tb_sharh.
        /// </summary>
        private void tb_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        private void cb_groub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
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

        /// <summary>
        /// Wired to tb_sharh. By the same tab order, Enter here moves focus to bt_sabt.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");

        }

        private void cb_pricetype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }

        private void tb_shhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");

        }

        private void tb_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");

        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");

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

        #region EnterLeave

        /// <summary>
        /// Each button passes itself to myclass.s.btn_e when it gets focus and to myclass.s.btn_l
        /// when it loses it.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_sabt);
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

        private void bt_delete_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_delete);
        }

        private void bt_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_delete);
        }

        /// <summary>
        /// The list grid uses the grid pair dg_e and dg_l instead of the button helpers.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_listviewtafsea);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_listviewtafsea);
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

        /// <summary>
        /// Each text box calls the generic enter or leave helper with sender, then tb_ew or tb_lw
        /// with the box itself.
        /// </summary>
        private void tb_cod_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_cod);
        }

        private void tb_cod_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_cod);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_sharh);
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
        #endregion

        /// <summary>
        /// Runs before viewtafseal_Shown, so user settings, the saved grid layout and the form
        /// setup are in place before any data arrives. LoadComponentSettings restores the list
        /// grid's saved settings only when globalvarable.grid_setting is true.
        /// </summary>
        private void viewtafseal_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting) { this.dg_listviewtafsea.LoadComponentSettings(); }
            myclass.s.frm_load(this);
            // Sends @st 50 without @id. The double-click handler sends the same code with the id
            // of the row being edited.
            conn.Open();

            SqlCommand c = conn.CreateCommand();
            c.CommandText = "viewtafseal_sp";
            c.CommandTimeout = 15000;
            c.CommandType = CommandType.StoredProcedure;
            c.Parameters.AddWithValue("@st", 50);
            c.ExecuteNonQuery();
            conn.Close();




        }

        private void viewtafseal_Leave(object sender, EventArgs e)
        {

        }

        private void cb_obdato1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void changemoin()
        {
        }

        private void refresh_list()
        {


        }

        #region "Grids"

        /// <summary>
        /// A right click on the list opens frmgridxsetting for this grid. Show keeps it modeless,
        /// so the form stays usable while it is open.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting f = new CYVELIN.frmgridxsetting(dg_listviewtafsea);
                f.Show();
            }

        }

        #endregion

        private void viewtafseal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed comes after viewtafseal_FormClosing, so myclass.s.save_form_setting has
            // already run when frm_close is called.
            myclass.s.frm_close(this);
        }

        private void chbx_ctrl1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the current list row into the entry fields for editing. Rows whose idkol is 3 or
        /// whose lockstut is 1 are refused with a message. Otherwise tb_idedit and tb_id_relat keep
        /// the row's id and id_relat, tb_cod and tb_sharh get its tafseal and nam, cmb_edit
        /// switches to index 1, and bt_sabt takes that item's caption.
        /// </summary>
        private void dg_listviewtafsea_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to edit, and GetRow below needs a current row.
            if (dg_listviewtafsea.RowCount == 0) return;

            if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["idkol"].Value) == 3)
            {
                MessageBox.Show("امکان ویرایش این سر فصل در این فرم وجود ندارد", globalvarable.messagetitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }

            if (Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["lockstut"].Value) == 1)
            {
                MessageBox.Show("امکان ویرایش این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            
                // Disabling the list stops another double click from replacing the row being
                // edited. bt_sabt_Click enables it again after the update.
                this.dg_listviewtafsea.Enabled = false;

                int hesab_id_relat;

                hesab_id_relat = Convert.ToInt32(dg_listviewtafsea.GetRow().Cells["id_relat"].Value);

                tb_idedit.Text = dg_listviewtafsea.GetRow().Cells["id"].Value.ToString();
                tb_id_relat.Text = hesab_id_relat.ToString();

                this.tb_cod.Text = mainclass.Nz(dg_listviewtafsea.GetRow().Cells["tafseal"].Value.ToString(), "0");
                this.tb_sharh.Text = mainclass.Nz(dg_listviewtafsea.GetRow().Cells["nam"].Value.ToString(), "");

                // The code cannot be changed in edit mode. bt_sabt_Click re-enables tb_cod after
                // the update.
                this.tb_cod.Enabled = false;

                cmb_edit.SelectedIndex = 1;
                this.bt_sabt.Text = this.cmb_edit.SelectedItem.Value.ToString();

                conn.Open();

                SqlCommand c = conn.CreateCommand();
                c.CommandText = "viewtafseal_sp";
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@st", 50);
                // This passes the edited id as text taken from tb_idedit. The obdato grid is
                // reloaded afterwards.
                c.Parameters.AddWithValue("@id", tb_idedit.Text);

                c.ExecuteNonQuery();
                conn.Close();

                obdato_select();
            
        }

        private void chbx_av_ma_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_naghd()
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

        /// <summary>
        /// The Pause key clears the list's sorting through myclass.s.remove_gridex_sorts. All other
        /// keys are passed through untouched.
        /// </summary>
        private void dg_listviewtafsea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(dg_listviewtafsea);
                    break;

                default:
                    break;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Hands the whole list grid to myclass.s.sendToExcell.
            CYVELIN.myclass.s.sendToExcell(dg_listviewtafsea);
        }

        private void viewtafseal_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void chbx_ctrl2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Typing into dg_obdato_t builds a search term. Each accepted character is added to
        /// tb_search, and obdato_select reruns with the term wrapped in percent signs. The accepted
        /// codes are 65-90 (A-Z), 97-122 (a-z), 128-254, 1515-1740, and 40-57 except 47 ('/'),
        /// which covers the digits and ( ) * + , - and the period. For example, typing "a" then "1"
        /// gives tb_search "a1" and sstr "%a1%". Space and Backspace fall outside every range and
        /// leave the term unchanged.
        /// </summary>
        private void dg_obdato_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 65 && e.KeyChar <= 90)
                || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || (e.KeyChar > 127 && e.KeyChar < 255)
                || (e.KeyChar > 1514 && e.KeyChar < 1741)
                || ((e.KeyChar > 39 && e.KeyChar < 58) && (e.KeyChar != 47)))
            {


                this.tb_search.Text += e.KeyChar;
                sstr = '%' + tb_search.Text + '%';
                obdato_select();

            }


        }

        /// <summary>
        /// Each tick or untick in dg_obdato_t is written to the server at once with the row's id and
        /// its Sel value. bt_sabt_Click only checks that some row is ticked. It uses its own
        /// connection, so it never changes the open or closed state of the shared one.
        /// </summary>
        private void dg_obdato_t_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand c = conn.CreateCommand();
            c.CommandType = CommandType.StoredProcedure;
            c.CommandText = "viewtafseal_sp";
            c.CommandTimeout = 15000;
            c.Parameters.AddWithValue("@st", 51);
            c.Parameters.AddWithValue("@id", dg_obdato_t.GetValue("id"));
            c.Parameters.AddWithValue("@state", dg_obdato_t.GetValue("sel"));
            conn.Open();
            c.ExecuteNonQuery();
            c.Dispose();
            conn.Close();
            conn.Dispose();

        }

        private void dg_obdato_t_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the search. The next obdato_select widens the pattern to "%%"
            // again.
            if (e.KeyCode == Keys.Left)
            {
                tb_search.Text = "";
                sstr = '%' + tb_search.Text + '%';
                obdato_select();
            }
        }

        private void dg_obdato_t_SelectionChanged(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand c = conn.CreateCommand();
            DataSet ds = new DataSet();

            c.CommandType = CommandType.StoredProcedure;
            c.CommandText = "viewtafseal_sp";
            c.CommandTimeout = 15000;
            c.Parameters.AddWithValue("@st", 52);
            c.Parameters.AddWithValue("@idmoin", dg_obdato_t.GetValue("main_idmoin"));
            conn.Open();

            SqlDataAdapter da = new SqlDataAdapter(c);
            da.Fill(ds);
           
            // tb_cod is filled only from this query. It changes with each selection, and
            // bt_sabt_Click clears it after a save.
            tb_cod.Text = ds.Tables[0].Rows[0][0].ToString();

            c.Dispose();
            conn.Close();
            conn.Dispose();

        }

        private void tb_sharh_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// The hidden helper controls pass sender to the generic myclass.s.leave and
        /// myclass.s.enter helpers and do nothing else.
        /// </summary>
        private void tb_id_relat_Leave(object sender, EventArgs e)
        {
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
            // ResumeLayout with no argument resumes layout logic and performs any pending layout,
            // and it runs on every resize of the form.
            this.ResumeLayout();
        }
    }
}
