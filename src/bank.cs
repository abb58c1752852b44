/*
 * Shows one bank's ledger rows in the Janus grid and lets the user filter, sort, approve or
 * unapprove a row, move rows, rebuild, print a range and open related forms. After the permission
 * check in bank_Shown, bank_select fills the bank combo. Leaving the combo runs set_radif_id,
 * bazsazi_bank, list_select and sh_bank_select in that order. The three filter boxes and the sort
 * combo feed banklist_refresh, which picks one list_select variant. Direct bank_sp calls share the
 * connection con, opening and closing it per call, and record their mode in st. Printing takes two
 * Enter presses in the grid, first setting tb_az and then tb_ta.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class bank : orginal1
    {
        private int idt1;
        private int idt2; 
        private int st;
        /// <summary>
        /// Set to 1 when Shift goes down, either in bank_KeyDown or in the PreviewKeyDown handler
        /// shared by bt_print and bt_exit. Only a print run in dg_list_KeyDown resets it to 0. A
        /// Shift press at any earlier moment therefore makes the next print open the print dialog
        /// instead of printing directly.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Sort mode passed to every run_sp list call. It starts at 6 and only changes when
        /// cmb_bank_name_Leave or sort_dg_list copies the cmb_sort index into it, so valid values
        /// afterwards are 0 to 5. Setting cmb_sort.SelectedIndex in bank_Load_1 does not update it
        /// by itself; lists read before the first Leave still use 6.
        /// </summary>
        int sort_st = 6;
        /// <summary>
        /// One connection object shared by bank_select, sh_bank_select, bt_delete_Click,
        /// change_radif_id, set_radif_id, fn_tayid and fn_bar_tayid. Each opens it and closes it in
        /// a finally block. ADO.NET throws InvalidOperationException when Open is called on a
        /// connection that is already open, so these calls must not nest.
        /// </summary>
        SqlConnection con = new SqlConnection(mainclass.ConString());
        public bank()
        {
            // Builds the controls and wires every event handler named in the designer part of this
            // class.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the bank combo. bank_sp runs with st 1, but its rows only decide whether the combo
        /// is filled. The data shown in the combo comes from run_sp.sel_bank(0, 0). When the
        /// procedure returns no rows, the combo keeps whatever list it already had.
        /// </summary>
        private void bank_select()
        {
            st = 1;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bank_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                DataSet dt = new DataSet();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                dt.Clear();
                sda.Fill(dt);
                // The row count only gates the fill. The dataset read here is not bound to
                // anything.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    cmb_bank_name.DataSource = run_sp.sel_bank(0, 0);

                    // SelectedValue is later converted to an int bank id throughout the form, so
                    // the id column of sel_bank must hold integers.
                    cmb_bank_name.ValueMember = "id";
                    cmb_bank_name.DisplayMember = "nam";
                    dt.Dispose();
                }
            }
            catch (SqlException exp)
            {
                // SQL errors are shown and logged with st. Any other exception is only logged,
                // with no message to the user.
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

            }
            finally
            {
                con.Close();
            }
        }


        /// <summary>
        /// Fills the read-only header boxes from the first row returned by bank_sp mode 3 for the
        /// selected bank id. It reads the columns sh, adr, yad and cod. With no bank selected it
        /// does nothing, and the header keeps its earlier values.
        /// </summary>
        private void sh_bank_select()
        {
            
            if (cmb_bank_name.SelectedIndex != -1)
            {
                st = 3;
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "bank_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", cmb_bank_name.SelectedValue);
                    DataSet dt = new DataSet();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    dt.Clear();
                    sda.Fill(dt);
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        txt_sh_bank.Text = dt.Tables[0].Rows[0]["sh"].ToString();
                        // Nz is applied to adr and yad only. sh and cod go in as their ToString
                        // text.
                        tb_adr.Text = mainclass.Nz(dt.Tables[0].Rows[0]["adr"].ToString(), "");
                        tb_yadd.Text = mainclass.Nz(dt.Tables[0].Rows[0]["yad"].ToString(), "");
                        tb_cod_bank.Text = dt.Tables[0].Rows[0]["cod"].ToString();
                    }
                    else
                    {
                        // When no row comes back, three boxes are cleared, but tb_cod_bank keeps
                        // the code of the previous bank.
                        txt_sh_bank.Text = "";
                        tb_adr.Text = "";
                        tb_yadd.Text = "";
                    }
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

                }
                finally
                {
                    con.Close();
                }
            }
        }


        /// <summary>
        /// Reloads the grid with the unfiltered entries of the selected bank. A permission check
        /// via cup2 with the arguments 3, 0, 1 comes first; the other three list variants and the
        /// Shift+F8 path repeat the same check. op 0 jumps to the last row and op 1 reselects the
        /// row that was current before the reload. Any other op value leaves the grid at its
        /// default position.
        /// </summary>
        public void list_select(int sort_st, int op)
        {
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
            {
                // On a denied check the grid is bound to the result of a fn_naghd query filtered
                // on id -1, in place of the bank's rows. The header boxes are cleared and focus
                // goes back to the combo.
                DataSet dt1 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                dg_listbank.DataSource = dt1.Tables[0];
                txt_sh_bank.Text = "";
                tb_yadd.Text = "";
                tb_adr.Text = "";
                MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
            }
            else
            {
                int id_row = 0;
                // The current row's id is captured before the data source is replaced, because
                // rebinding loses the selection. An empty grid leaves it at 0.
                if (dg_listbank.RowCount != 0) id_row = Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value);
                if (cmb_bank_name.SelectedIndex != -1)
                {
                    // The selected value goes through ToString and Nz with a default of "0" before
                    // it is converted to int.
                    DataSet dt = run_sp.banksanadsub(Convert.ToInt32(mainclass.Nz(cmb_bank_name.SelectedValue.ToString(), "0")), sort_st);
                    if (dt != null)
                    {
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            dg_listbank.DataSource = dt.Tables[0];
                            // Example: with op 1 and id_row 57, Find searches the id column for
                            // the value 57 and makes that row current if it is still in the new
                            // result.
                            if (op == 0)
                                dg_listbank.MoveLast();
                            else if (op == 1)
                                dg_listbank.Find(dg_listbank.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_row, 0, 1);
                        }
                        else
                        {
                            // Only this variant clears the grid when the result is empty. The
                            // filtered variants below keep showing the previous rows.
                            dg_listbank.DataSource = null;
                        }
                        dt.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as list_select, but the selected bank's rows are filtered by description
        /// through run_sp.banksanadsub_sharh. Callers pass sharh already wrapped in percent signs.
        /// With no matching rows, the grid keeps its current data source.
        /// </summary>
        public void list_select_sharh(string sharh, int sort_st, int op)
        {
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
            {
                DataSet dt1 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                dg_listbank.DataSource = dt1.Tables[0];
                txt_sh_bank.Text = "";
                tb_yadd.Text = "";
                tb_adr.Text = "";
                MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
            }
            else
            {
                int id_row = 0;
                if (dg_listbank.RowCount != 0) id_row = Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value);
                if (cmb_bank_name.SelectedIndex != -1)
                {
                    // Here the selected value is also trimmed before Nz and the int conversion.
                    DataSet dt = run_sp.banksanadsub_sharh(Convert.ToInt32(mainclass.Nz(cmb_bank_name.SelectedValue.ToString().Trim(), "0")), sharh, sort_st);
                    if (dt != null)
                    {
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            dg_listbank.DataSource = dt.Tables[0];
                            if (op == 0)
                                dg_listbank.MoveLast();
                            else if (op == 1)
                                dg_listbank.Find(dg_listbank.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_row, 0, 1);
                        }
                        dt.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as list_select_sharh, but the debit amount text goes to
        /// run_sp.banksanadsub_bed. The text is passed through as a string; only txt_bed_KeyDown
        /// checks that it is numeric first.
        /// </summary>
        public void list_select_bed(string bed_txt,  int sort_st, int op)
        {
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
            {
                DataSet dt1 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                dg_listbank.DataSource = dt1.Tables[0];
                txt_sh_bank.Text = "";
                tb_yadd.Text = "";
                tb_adr.Text = "";
                MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
            }
            else
            {

                int id_row = 0;
                if (dg_listbank.RowCount != 0) id_row = Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value);
                if (cmb_bank_name.SelectedIndex != -1)
                {
                    DataSet dt = run_sp.banksanadsub_bed(Convert.ToInt32(mainclass.Nz(cmb_bank_name.SelectedValue.ToString().Trim(), "0")), bed_txt, sort_st);
                    if (dt != null)
                    {
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            dg_listbank.DataSource = dt.Tables[0];
                            if (op == 0)
                                dg_listbank.MoveLast();
                            else if (op == 1)
                                dg_listbank.Find(dg_listbank.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_row, 0, 1);
                        }
                        dt.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as list_select_bed, but the credit amount text goes to
        /// run_sp.banksanadsub_bas.
        /// </summary>
        public void list_select_bas(string bas_txt, int sort_st, int op)
        {
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
            {
                DataSet dt1 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                dg_listbank.DataSource = dt1.Tables[0];
                txt_sh_bank.Text = "";
                tb_yadd.Text = "";
                tb_adr.Text = "";
                MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
            }
            else
            {
                int id_row = 0;
                if (dg_listbank.RowCount != 0) id_row = Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value);
                if (cmb_bank_name.SelectedIndex != -1)
                {
                    DataSet dt = run_sp.banksanadsub_bas(Convert.ToInt32(mainclass.Nz(cmb_bank_name.SelectedValue.ToString().Trim(), "0")), bas_txt, sort_st);
                    if (dt != null)
                    {
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            dg_listbank.DataSource = dt.Tables[0];
                            if (op == 0)
                                dg_listbank.MoveLast();
                            else if (op == 1)
                                dg_listbank.Find(dg_listbank.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_row, 0, 1);
                        }
                        dt.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Overload that takes the bank id i directly. It skips the cup2 permission check and the
        /// combo selection check that the other overload makes. An empty result keeps the current
        /// rows instead of clearing the grid.
        /// </summary>
        public void list_select(int i, int sort_st, int op)
        {
            int id_row = 0;
            if (dg_listbank.RowCount != 0) id_row = Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value);
            DataSet dt = run_sp.banksanadsub(i, sort_st);
            if (dt != null)
            {
                if (dt.Tables[0].Rows.Count > 0)
                {
                    dg_listbank.DataSource = dt.Tables[0];
                    if (op == 0)
                        dg_listbank.MoveLast();
                    else if (op == 1)
                        dg_listbank.Find(dg_listbank.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id_row, 0, 1);
                }
                dt.Dispose();
            }
        }

        /// <summary>
        /// Opens the bank deductions form as a modal dialog for the selected bank. Three gates come
        /// first: the general right cup(151), then a per-bank cup2 check with the arguments 3, 1, 0
        /// (not the 3, 0, 1 used for viewing), then a tafseal row whose st_taf is 25. A failure at
        /// any gate shows a message and stops.
        /// </summary>
        private void bt_kosorat_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(151))
            {
                MessageBox.Show("شما امكان ثبت كسورات بانكي را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت در حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
            }
            else
            {
                // If no tafseal row has st_taf 25, the user is told to link a detail heading to
                // automatic entries, and the form does not open.
                DataSet dt = mainclass.selsql("select id,idkol,idmoin from tafseal where st_taf=25");
                if (dt.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت کسورات بانکی  در نظر گرفته نشده است لطفا با مراجعه به منوی ارتباط سر فصلهای تفضیلی با ثبتهای اتوماتیک یک سرفصل برای ثبت این نوع سند در نظر بگیرید ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    if (cmb_bank_name.Items.Count > 0)
                    {
                        if (cmb_bank_name.SelectedIndex > -1)
                        {
                            // cosorat receives the bank id, this form and 0. It is disposed once
                            // the modal dialog returns.
                            cosorat sc = new cosorat(Convert.ToInt32(cmb_bank_name.SelectedValue), this, 0);
                            myclass.s.showf_showdialog(sc);
                            sc.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected bank after a series of checks. If the selected value is not
        /// numeric, it returns without a message. Next come the write check cup2 with 3, 1, 0, then
        /// run_sp.chk_mande_bank in modes 1, 2 and 3. Each mode must return true, and each failure
        /// shows its own message and stops. Only then does a Yes/No confirmation run bank_sp mode
        /// 2.
        /// </summary>
        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (cmb_bank_name.SelectedIndex != -1)
            {
                string n = Convert.ToString(cmb_bank_name.SelectedValue.ToString().Trim());
                if (!mainclass.IsNumeric((mainclass.Nz(n, "0")), "", 0, 0))
                {
                    return;
                }
            }
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 1, 0))
            {
                MessageBox.Show("شما دسترسی ثبت و تغییر حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_name.Focus();
                return;
            }
            else if (!run_sp.chk_mande_bank(Convert.ToInt32(cmb_bank_name.SelectedValue), 1))
            {
                MessageBox.Show("مانده اين بانك صفر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            else if (!run_sp.chk_mande_bank(Convert.ToInt32(cmb_bank_name.SelectedValue), 2))
            {
                MessageBox.Show("حذف امکان پذیر نیست ،این بانک چک پاس نشده دارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            else if (!run_sp.chk_mande_bank(Convert.ToInt32(cmb_bank_name.SelectedValue), 3))
            {
                MessageBox.Show("حذف امکان پذیر نیست ،تعدادی چک دریافتنی در این بانک به حساب گذاشته شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            else if (cmb_bank_name.SelectedIndex != -1)
            {
                DialogResult drd = MessageBox.Show("آيا از حذف بانك مطمئن هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (drd == DialogResult.Yes)
                {
                    st = 2;
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandText = "bank_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        // The same bank id is passed as @id. The delete call then returns the bank
                        // list, which is read below.
                        cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_bank_name.SelectedValue));

                        DataSet dt = new DataSet();
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        dt.Clear();
                        sda.Fill(dt);
                        // The result of the delete call becomes the combo's new data source. If it
                        // is empty, the combo keeps its old list, but the success message is still
                        // shown.
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            cmb_bank_name.DataSource = dt.Tables[0];
                            cmb_bank_name.ValueMember = "id";
                            cmb_bank_name.DisplayMember = "nam";
                            dt.Dispose();

                        }
                        MessageBox.Show("حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    catch (SqlException exp)
                    {
                        MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Entry point after the form appears. A user without cup(4) gets a message and the form
        /// closes before any data loads. Otherwise the bank combo is filled and rpti.userset runs.
        /// </summary>
        private void bank_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            bank_select();
            rpti.userset();
            
            // KeyPreview is turned on only here, so bank_KeyDown sees keys before the focused
            // control from this point on. Escape, Pause and Shift tracking depend on this.
            this.KeyPreview = true;
        }

        /// <summary>
        /// Opens the new-bank dialog modally and disposes it. The bank combo is not reloaded
        /// afterwards.
        /// </summary>
        private void bt_newbank_Click(object sender, EventArgs e)
        {
                newbank NB = new newbank();
                myclass.s.showf_showdialog(NB);
                NB.Dispose();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Form-level key handling, reached through KeyPreview before the focused control's own
        /// KeyDown. Pause clears the grid's sorts and Escape closes the form.
        /// </summary>
        private void bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listbank);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

            }

            // Only records that Shift was pressed. No KeyUp handler clears it.
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;

            }
        }

        private void bank_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tab moves focus into the grid and Escape closes the form.
        /// </summary>
        private void dg_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dg_listbank.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds the selected bank through run_sp.bazsazi_bank when the combo has items, then
        /// shows a message. The reload uses op 1 to keep the same row selected. It calls
        /// list_select directly, so any text in the filter boxes is ignored for this reload.
        /// </summary>
        private void bt_bazsazi_Click(object sender, EventArgs e)
        {
            if (cmb_bank_name.Items.Count > 0)
                run_sp.bazsazi_bank(cmb_bank_name.SelectedValue.ToString().Trim());
            MessageBox.Show("بازسازي شد");
            list_select(sort_st, 1);
        }

        /// <summary>
        /// Starts the range print. The selected value must be numeric, otherwise it returns
        /// silently. Focus moves into the grid and tb_az is shown, which makes the next Enter in
        /// dg_list_KeyDown take the starting row. cmb_sort_Leave enables this button only when sort
        /// index 1 is chosen.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (cmb_bank_name.SelectedIndex != -1)
            {
                String n = (cmb_bank_name.SelectedValue.ToString().Trim());
                if (!mainclass.IsNumeric((n), "", 0, 0))
                {
                    return;
                }
            }
            dg_listbank.Focus();
            tb_az.Visible = true;
        }
        private void change_radif_id(int st)
        {
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bank_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idtafseal", Convert.ToInt32(cmb_bank_name.SelectedValue));
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_listbank.GetRow().Cells["id"].Value));
                cmd.ExecuteNonQuery();
                // This reload runs while con is still open; con is closed in the finally block
                // that follows.
                banklist_refresh(1);
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Grid key handler. The Tab, F10, F11, F6 and F7 branches act first. Then Enter drives the
        /// two-step range print, Escape closes the form and Shift+F8 opens the accounting entry of
        /// the current row.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {  
           if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listbank);
            switch (e.KeyCode) 
            {
                case Keys.Tab:
                    bt_bazsazi.Focus();
                    break;
                 // Without cup(303) a message is shown and the handler returns at once, so the
                 // Enter and Escape checks below are also skipped for this key.
                 case Keys.F10 :
                    if (!mainclass.cup(303))
                        {
                            MessageBox.Show("شما امكان تایید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    fn_tayid();
                break;
                 case Keys.F11 :
                    // Same pattern as F10, but it uses right 304 and runs fn_bar_tayid.
                    if (!mainclass.cup(304))
                        {
                            MessageBox.Show("شما امكان حذف تایید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    fn_bar_tayid();
                break;
                case Keys.F6 :
                    change_radif_id(7);
                    break;
                case Keys.F7:
                    change_radif_id(8);
                    break;
                // F8 does nothing in the switch, so the Shift+F8 branch at the end is the only F8
                // action.
                case Keys.F8 :
                break;
                case Keys.F9 :
                break;
            }
            // The first Enter, with tb_az shown and tb_ta hidden, copies the current row's radifid
            // into tb_az and shows tb_ta. The second Enter copies the then-current radifid into
            // tb_ta and prints. Example: Enter on radifid 12, move down, Enter on radifid 30, and
            // Bankprint(12, 30, bank_id) is printed. While tb_az is hidden, Enter only has its key
            // press suppressed.
            if (e.KeyCode == Keys.Return)
            {
                // The grid's EnterKeyBehavior is NextCell, so suppressing the key press keeps
                // Enter from also moving the cell focus.
                e.SuppressKeyPress = true;
                try
                {
                    if (tb_az.Visible && !tb_ta.Visible)
                    {
                        if (dg_listbank.RowCount != 0)
                        {
                            tb_az.Text = dg_listbank.GetRow().Cells["radifid"].Value.ToString().Trim();
                            idt1 = Convert.ToInt32(tb_az.Text);
                            tb_ta.Visible = true;
                        }
                    }
                    else if (tb_ta.Visible)
                    {
                        // An empty start value skips the print, and both boxes stay visible.
                        if (tb_az.Text != "")
                        {
                            string a, b, c, d, f, g, h;
                            a = "";
                            b = "";
                            g = rpti.Getpath();
                            // The report template is loaded from the stiReports folder under the
                            // path returned by rpti.Getpath.
                            h = g + @"\stiReports\BankPrintReport.mrt";
                            if (dg_listbank.RowCount != 0)
                            {
                                tb_ta.Text = dg_listbank.GetRow().Cells["radifid"].Value.ToString().Trim();
                                RptClass rpt = new RptClass();
                                DataTable dt_title = rpt.Get_title();
                                
                                int bank_id = 0;
                                int s1, s2;
                                // Both radifid texts must parse as int. A parse failure throws,
                                // and the catch below only logs it, leaving tb_az and tb_ta
                                // visible and filled.
                                s1 = Convert.ToInt32(tb_az.Text);
                                s2 = Convert.ToInt32(tb_ta.Text);
                                // With no bank selected, bank_id stays 0 and is still passed to
                                // Bankprint.
                                if (cmb_bank_name.SelectedIndex != -1)
                                {
                                    bank_id = Convert.ToInt32(cmb_bank_name.SelectedValue);
                                }
                                // Titles come from the first row of Get_title. With no row, both
                                // stay empty strings.
                                if (dt_title.Rows.Count > 0)
                                {
                                    a = dt_title.Rows[0]["title1"].ToString();
                                    b = dt_title.Rows[0]["title2"].ToString();
                                }
                                c = mainclass.ShamsiDateNow();
                                d = cmb_bank_name.Text;
                                f = globalvarable.cyvelin_txt;

                                StiReport sr = new StiReport();
                                sr.Load(h);
                                // Only components with these five names get text; every other
                                // component keeps the template's text. A matching name on a
                                // component that is not StiText makes the cast null and throws,
                                // and the outer catch logs it.
                                foreach (Stimulsoft.Report.Components.StiComponent comp in sr.GetComponents())
                                {
                                     if (comp.Name == "txt_title1")
                                        (comp as Stimulsoft.Report.Components.StiText).Text = a;
                                    else if (comp.Name == "txt_title2")
                                        (comp as Stimulsoft.Report.Components.StiText).Text = b;
                                    else if (comp.Name == "txt_date")
                                        (comp as Stimulsoft.Report.Components.StiText).Text = c;
                                    else if (comp.Name == "txt_bankname")
                                        (comp as Stimulsoft.Report.Components.StiText).Text = d;

                                    else if (comp.Name == "txt_sabatxt")
                                        (comp as Stimulsoft.Report.Components.StiText).Text = f;

                                }
                                // The report data comes from rpt.Bankprint for the range and bank.
                                // The template must bind to whatever names that data uses.
                                sr.RegData(rpt.Bankprint(s1, s2, bank_id));
                                printer_Option.Set_Stimuls_printer_Option1(sr);
                                if (shiftstate == 1)
                                {
                                    shiftstate = 0;
                                    // With Shift recorded, the print dialog form opens through
                                    // showf, and shiftstate is reset so the next print goes direct
                                    // again.
                                    frm_PrintDialog frm_prn = new frm_PrintDialog(sr);
                                    myclass.s.showf(frm_prn);
                                }
                                else
                                {
                                    // Direct printing happens only when printer_Option.IPC()
                                    // returns more than 0. Otherwise nothing prints, but the range
                                    // boxes below are still reset.
                                    if (printer_Option.IPC()>0)
                                    {
                                        sr.PrinterSettings.ShowDialog = false;
                                        sr.Print();
                                    }
                                }
                                // Hiding both boxes resets the two-step state, so the next print
                                // has to start again from bt_print.
                                tb_az.Text = "";
                                tb_ta.Text = "";
                                tb_az.Visible = false;
                                tb_ta.Visible = false;
                                return;
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Every failure in the print path is logged under no_sp with an empty mode,
                    // and no message is shown.
                    run_sp.set_exception_log(this.Name, "no_sp", extention.setlenformsg(exp.Message), "");
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if ((e.Shift == true) && (e.KeyCode == Keys.F8))
            {
                if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
                {
                    MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_bank_name.Focus();
                }
                else
                { 
                string numfact = dg_listbank.GetRow().Cells["numfact"].Value.ToString();
                asnad f = new asnad();
                f.tb_shsanad_asnad.Text = numfact;
                myclass.s.showf_showdialog(f);
                f.Dispose();
                }
                        
            }
        }

        /// <summary>
        /// Arrow-key focus moves among the bottom buttons. Setting IsInputKey marks the arrow as an
        /// input key for the button instead of letting the default focus navigation handle it.
        /// </summary>
        private void bt_newbank_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_listbank.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_bazsazi.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// The designer attaches this handler to both bt_print and bt_exit. From either button,
        /// Left moves focus to bt_kosorat and Right to bt_exit. Any key pressed with Shift held
        /// also records Shift for the next print.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_kosorat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Only Right is handled here; it goes back to bt_print.
        /// </summary>
        private void bt_kosorat_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_delete_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_bazsazi.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_kosorat.Focus();
                e.IsInputKey = true;
            }
        }

       

        private void bt_tghiremoshakhasat_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                cmb_bank_name.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_bazsazi.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_bazsazi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bt_bazsazi_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Applies the shared form setup through frm_load.
        /// </summary>
        private void bank_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void dg_bank_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void dg_bank_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Casts ActiveControl to UIButton, so it throws if focus is on any other kind of control.
        /// </summary>
        private void bt_newbank_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(((UIButton)this.ActiveControl));
        }

        private void bt_newbank_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The btn_e and btn_l pairs below apply the shared focus styling to each bottom button as
        /// it gains and loses focus.
        /// </summary>
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_kosorat_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_kosorat);
        }

        private void bt_kosorat_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_kosorat);
        }

        private void bt_delete_Enter(object sender, EventArgs e)
        {
        }

        private void bt_delete_Leave(object sender, EventArgs e)
        {
        }

        private void bt_bazsazi_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_bazsazi);
        }

        private void bt_bazsazi_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_bazsazi);
        }

        private void bt_tghiremoshakhasat_Enter(object sender, EventArgs e)
        {
        }

        private void bt_tghiremoshakhasat_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tb_e and tb_l pairs apply the shared styling to the print range boxes.
        /// </summary>
        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_az);
        }

        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_az);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_ta);
        }
        private void dg_bank_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// dg_e and dg_l apply the shared styling to the grid when it gains and loses focus.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listbank);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listbank);
        }

        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void bank_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load handler wired in the designer. It restores saved grid settings when
        /// globalvarable.grid_setting is set and applies frm_load. It preselects sort index 1,
        /// which also matches the only index for which cmb_sort_Leave enables printing. The
        /// group-by box is hidden when globalvarable.vers equals 6, and focus starts on the bank
        /// combo.
        /// </summary>
        private void bank_Load_1(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listbank.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            cmb_sort.SelectedIndex = 1;
            if(globalvarable.vers == 6)
                dg_listbank.GroupByBoxVisible = false;
            cmb_bank_name.Focus();
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_ta);
        }

        /// <summary>
        /// lb_e and lb_l apply the shared styling to the range labels.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens the grid settings form, non-modal, for this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f2 = new frmgridxsetting(dg_listbank);
                f2.Show();
            }
        }

        /// <summary>
        /// Hands the form to frm_close; bank_FormClosing has already saved the form settings by
        /// this point.
        /// </summary>
        private void bank_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter with description text filters the selected bank by that text wrapped in percent
        /// signs and jumps to the last row. Example: "fee" becomes "%fee%". Length is tested before
        /// Trim, so a box holding only spaces sends "%%". An empty box reloads the unfiltered list.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_bank_name.Items.Count > 0)
                {
                    if (tb_sharh.Text.Length > 0)
                    {
                        string a = "%" + tb_sharh.Text.Trim() + "%";
                        list_select_sharh(a, sort_st, 0);
                    } 
                    else
                    {
                        if (cmb_bank_name.Items.Count > 0)
                        {
                            list_select(sort_st, 0);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the tb_lw styling helper to the description box.
        /// </summary>
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_sharh);
        }

        /// <summary>
        /// Main load path for a bank. With a selection, it clears the three filter boxes, calls
        /// set_radif_id and copies the sort index into sort_st. It then checks view rights,
        /// rebuilds the bank, lists its rows with op 0 and fills the header. set_radif_id runs
        /// before the permission check, so it runs even for a bank the user cannot view.
        /// </summary>
        private void cmb_bank_name_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (cmb_bank_name.Items.Count > 0)
            {
                // Leaving the combo without a selection changes nothing, and the grid keeps the
                // previous bank's rows.
                if (cmb_bank_name.SelectedIndex == -1)
                {
                    return;
                }
                tb_sharh.Text = "";
                txt_bas.Text = "";
                txt_bed.Text = "";
                set_radif_id();
                if (!(cmb_sort.SelectedIndex == -1))
                    sort_st = cmb_sort.SelectedIndex;
                if (!mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
                {
                    DataSet dt1 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                    dg_listbank.DataSource = dt1.Tables[0];
                    txt_sh_bank.Text = "";
                    tb_yadd.Text = "";
                    tb_adr.Text = "";
                    MessageBox.Show("شما مجوز مشاهده حساب این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Focus goes back to the combo. Leaving it again repeats the whole sequence
                    // and shows the message again.
                    cmb_bank_name.Focus();
                    return;

                }
                if (cmb_bank_name.SelectedIndex > -1)
                {
                    // The rebuild runs before list_select, so the grid is read after bazsazi_bank
                    // has run for the selected bank.
                    run_sp.bazsazi_bank(cmb_bank_name.SelectedValue.ToString().Trim());
                }
                list_select(sort_st, 0);
                sh_bank_select();
            }

        }
        /// <summary>
        /// Calls bank_sp mode 6 with the selected bank id and reads no result. Errors are handled
        /// the same way as in the other bank_sp calls.
        /// </summary>
        private void set_radif_id()
        {
                if (cmb_bank_name.SelectedIndex != -1)
                {
                    st = 6;
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandText = "bank_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_bank_name.SelectedValue));
                        cmd.ExecuteNonQuery();

                    }
                    catch (SqlException exp)
                    {
                        MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

                    }
                    finally
                    {
                        con.Close();
                    }
                }
        }
        /// <summary>
        /// Enter in the bank combo moves focus into the grid. That fires cmb_bank_name_Leave, so
        /// Enter is what loads the bank's rows.
        /// </summary>
        private void cmb_bank_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listbank.Focus();
            }
        }

        private void cmb_bank_name_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cmb_sort_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the cmb_sort index 0 to 5 into sort_st unchanged. Any other index, including -1,
        /// keeps the previous sort_st. The list is then reloaded through banklist_refresh with op
        /// 0, so the active filter is kept and the last row is selected.
        /// </summary>
        private void sort_dg_list()
        {
            switch (cmb_sort.SelectedIndex)
            {
                case 0:
                    sort_st = 0;
                    break;
                case 1:
                    sort_st = 1;
                    break;
                case 2:
                    sort_st = 2;
                    break;
                case 3:
                    sort_st = 3;
                    break;
                case 4:
                    sort_st = 4;
                    break;
                case 5:
                    sort_st = 5;
                    break;
            }

            banklist_refresh(0);

        }
        /// <summary>
        /// Re-sorts only when the user may view the selected bank. Printing is enabled only for
        /// sort index 1 and disabled for every other index, including no selection.
        /// </summary>
        private void cmb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.cup2(Convert.ToInt32(cmb_bank_name.SelectedValue), 3, 0, 1))
            {
                 sort_dg_list();
            }
            if (cmb_sort.SelectedIndex == 1)
                bt_print.Enabled = true;
            else
                bt_print.Enabled = false;
        }

        /// <summary>
        /// Enter moves focus into the grid, which fires cmb_sort_Leave and applies the sort.
        /// </summary>
        private void cmb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listbank.Focus();
            }
        }

        private void cmb_bank_name_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs right 303, the same right F10 checks in the grid, before approving the current
        /// row.
        /// </summary>
        private void bt_tayid_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(303))
            {
                MessageBox.Show("شما امكان تایید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            fn_tayid();
        }
        /// <summary>
        /// Approves the current grid row through bank_sp mode 4. The id is read from Cells[0], by
        /// position rather than by the id column name. An empty grid or an id of 0 shows a message
        /// and sends nothing.
        /// </summary>
        private void fn_tayid()
        {
            int id_d = 0;
            if (dg_listbank.RowCount != 0) id_d = Convert.ToInt32(dg_listbank.GetRow().Cells[0].Value);
            st = 4;
            if (id_d == 0)
            {
                MessageBox.Show("لطفا يك حساب را براي تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bank_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id_d);
                cmd.ExecuteNonQuery();
                // Only the local bank_asi cell is set to 1 after the call succeeds. The grid is
                // not reloaded, and a failed call leaves the cell unchanged.
                dg_listbank.GetRow().Cells["bank_asi"].Value = 1;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Mirror of fn_tayid. It sends bank_sp mode 5 for the id in Cells[0] and sets the local
        /// bank_asi cell to 0 on success.
        /// </summary>
        private void fn_bar_tayid()
        {
            int id_d = 0;
            if (dg_listbank.RowCount != 0) id_d = Convert.ToInt32(dg_listbank.GetRow().Cells[0].Value);
            st = 5;
            if (id_d == 0)
            {
                MessageBox.Show("لطفا يك حساب را براي حذف تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bank_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id_d);
                cmd.ExecuteNonQuery();
                dg_listbank.GetRow().Cells["bank_asi"].Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(exp.Message), st.ToString());

            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Reloads the grid using one filter, checked in this order: description, credit amount,
        /// debit amount, then none. Example: description empty, credit "500" and debit "700" lists
        /// by credit "500" only. Unlike the KeyDown handlers, this path does not check that the
        /// amount text is numeric.
        /// </summary>
        private void banklist_refresh(int op)
        { //0 last 1=selected
            if (tb_sharh.Text.Length > 0)
            {
                string a = "%" + tb_sharh.Text.Trim() + "%";
                list_select_sharh(a, sort_st, op);
            }
            else if (txt_bas.Text.Length > 0)
            {
                string a =txt_bas.Text.Trim();
                list_select_bas(a, sort_st, op);
            }
            else if (txt_bed.Text.Length > 0)
            {
                string a= txt_bed.Text.Trim();
                list_select_bed(a, sort_st, op);
            }

            else
                list_select(sort_st, op);
        }

        /// <summary>
        /// Applies the tb_ew styling helper to the amount boxes.
        /// </summary>
        private void txt_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_ew(txt_bed);
        }

        private void txt_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_ew(txt_bas);
        }

        /// <summary>
        /// Enter with text lists the rows matching the debit amount and jumps to the last row. Text
        /// that IsNumeric rejects shows a message, clears the box and keeps focus there. An empty
        /// box reloads the unfiltered list when the combo has items.
        /// </summary>
        private void txt_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (txt_bed.Text.Length > 0)
                {
                    if (mainclass.IsNumeric(txt_bed.Text, "", 0, 0))
                    {
                        string a = txt_bed.Text.Trim();
                        list_select_bed(a, sort_st, 0);
                    }
                    else
                    {
                        MessageBox.Show("لطفا مبلغ را به صورت صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_bed.Clear();
                        txt_bed.Focus();
                    }
                }
                else
                {
                    if (cmb_bank_name.Items.Count > 0)
                    {
                        list_select(sort_st, 0);

                    }
                }

            }
        }

        /// <summary>
        /// Same as txt_bed_KeyDown, but for the credit amount, using list_select_bas.
        /// </summary>
        private void txt_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (txt_bas.Text.Length > 0)
                {
                    if (mainclass.IsNumeric(txt_bas.Text, "", 0, 0))
                    {
                        string a = txt_bas.Text.Trim();
                        list_select_bas(a, sort_st, 0);
                    }
                    else
                    {
                        MessageBox.Show("لطفا مبلغ را به صورت صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_bas.Clear();
                        txt_bas.Focus();
                    }
                }
                else
                {
                    if (cmb_bank_name.Items.Count > 0)
                    {
                        list_select(sort_st, 0);

                    }
                }

            }
        }

        /// <summary>
        /// The three Enter handlers below each clear the other two filter boxes, so only the
        /// focused box can take part in banklist_refresh.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            txt_bed.Clear();
            txt_bas.Clear();
            myclass.s.tb_ew(tb_sharh);
        }

        private void txt_bed_Enter(object sender, EventArgs e)
        {
            txt_bas.Clear();
            tb_sharh.Clear();
            myclass.s.tb_ew(txt_bed);
        }

        private void txt_bas_Enter(object sender, EventArgs e)
        {
            txt_bed.Clear();
            tb_sharh.Clear();
            myclass.s.tb_ew(txt_bas);
        }

        /// <summary>
        /// Needs right 304, the same right F11 checks in the grid, before removing approval.
        /// </summary>
        private void bt_bar_tayid_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(304))
            {
                MessageBox.Show("شما امكان حذف تایید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            fn_bar_tayid();
        }

        /// <summary>
        /// Saves an edited note to the database at once. This happens only when the edited column
        /// is at position 6. Single quotes are doubled so the text stays inside the SQL literal,
        /// for example it's becomes it''s. A space is appended after the text inside the quotes.
        /// </summary>
        private void dg_listbank_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_listbank.RowCount != 0)
            {
                Int64 id_de = System.Convert.ToInt64(dg_listbank.GetRow().Cells["id"].Value);
                String s;
                s = "";
                if (dg_listbank.CurrentColumn.Index == 6)
                {
                    s = dg_listbank.CurrentRow.Cells["yad_bank"].Text.ToString().Trim().Replace("'", "''");
                    mainclass.runsql("update dbo.fn_naghd() set yad_bank='" + s + " ' where id=" + id_de);
                }
            }
        }

        /// <summary>
        /// Opens the check search form modally, but only for users with right 16.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(16))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chk s = new chk();
            myclass.s.showf_showdialog(s);
            s.Dispose();
        }

        /// <summary>
        /// Saves the form settings through save_form_setting before the form closes.
        /// </summary>
        private void bank_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Hands the grid to sendToExcell for export.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listbank);
        }

        /// <summary>
        /// The enter and leave helpers below apply the shared focus styling to each input box and
        /// combo.
        /// </summary>
        private void txt_sh_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_bed_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_bed_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_adr_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_adr_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sharh_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_yadd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_bas_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_bank_name_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_adr_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharh_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sh_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_bed_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yadd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_bas_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Shows the help form for this form through helpsaba.show.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void bank_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Opens the asnad form modally, filled with the current row's numfact. A Row value below
        /// 0, meaning no current row, returns without doing anything.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_listbank.Row < 0)
                return;
            string numfact = dg_listbank.GetRow().Cells["numfact"].Value.ToString();
            asnad f = new asnad();
            f.tb_shsanad_asnad.Text = numfact;
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        private void bank_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
    }
}
