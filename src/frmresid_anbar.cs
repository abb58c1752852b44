/*
 * A Windows Forms screen for recording a warehouse receipt against one account, whose id is read
 * from tb_cod and passed as idcast to every stored-procedure call. The left grid (dg_sanbar_res)
 * lists items matching a pattern that is built from keystrokes and kept in a hidden text box.
 * Pressing Enter on a row opens numb_resid with this form. The right grid (dg_danbar_res) shows
 * the temporary receipt rows already collected for the account. Load runs before Shown, and both
 * read the public text boxes tb_cod, tb_idhavale and tb_resid, so these are expected to be filled
 * before the form is shown. Saving validates the header, writes everything through
 * prctmpq_resid_ins_sp and then saves the extra data held by get_extra_factor1; cancelling runs
 * prctmpq_resid_sp with st 8, and every close sets the account's tafseal.stut back to 0.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmresid_anbar : Form
    {
        private UIButton bt_sabt;
        private UIButton btn_exit;
        private UIGroupBox grbx_av_ma;
        private UIGroupBox uiGroupBox1;
        private UIButton uiButton1;
        private Label label5;
        private UIButton btn_help;
        /// <summary>
        /// Search text typed so far into the item grid; KeyPress appends to it and the Left arrow
        /// clears it.
        /// </summary>
        public string sstr;
        /// <summary>
        /// Item list bound to the first table of run_sp.selprcq_resid_s, filtered by the pattern in
        /// tb_search_s.
        /// </summary>
        public GridEX dg_sanbar_res;
        /// <summary>
        /// Hidden box holding the current search pattern, which is always wrapped in percent signs;
        /// "%%" lists every item.
        /// </summary>
        public TextBox tb_search_s;
        /// <summary>
        /// Temporary receipt rows for the account, bound from run_sp.selprctmpq_resid_des; the id
        /// and idcast columns drive deletion.
        /// </summary>
        public GridEX dg_danbar_res;
        private EditBox tb_yaddasht;
        private Label label13;
        /// <summary>
        /// Hidden; the designer sets it to "0", and a non-zero value makes Load call sel_havale.
        /// </summary>
        public TextBox tb_idhavale;
        /// <summary>
        /// Hidden; sel_havale fills it from the idtot column, and it becomes get_extra_factor1.nf
        /// and the input of chk_numb_edit_deleted.
        /// </summary>
        public TextBox tb_idtot_havale;
        private UIGroupBox panel1;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private EditBox tb_barname;
        private EditBox tb_shfactor;
        /// <summary>
        /// Read-only account id; it is converted with Convert.ToInt32 in several places, so any
        /// non-numeric text throws there.
        /// </summary>
        public EditBox tb_cod;
        public EditBox tb_nam;
        /// <summary>
        /// Read-only id of the receipt being changed; Shown writes "0" when it finds no existing
        /// receipt, and a non-zero value makes row deletions leave a note.
        /// </summary>
        public EditBox tb_resid;
        private UIComboBox cmb_type;
        private Label label6;
        private EditBox tb_date;
        private Label label7;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// User control on the second tab; callers set nf first and then call get_data to load or
        /// save to store.
        /// </summary>
        private get_extra_factor get_extra_factor1;
        private System.ComponentModel.IContainer components;

        public frmresid_anbar()
        {
            this.sstr = "";
            this.components = null;
            this.InitializeComponent();
        }

        private bool chk_numb()
        {
            return true;
        }

        private bool chk_numb_edit()
        {
            return true;
        }

        /// <summary>
        /// Asks run_sp.chk_numb_havale_edit_deleted, for the idtot in tb_idtot_havale, whether an
        /// item count would go negative; a non-zero cod in the first row blocks the action, names
        /// the item from nam and returns false, while any exception is logged with code 5971 and
        /// also returns false.
        /// </summary>
        private bool chk_numb_edit_deleted()
        {
            bool flag;
            try
            {
                // Nz maps empty text to "0", so a blank box checks idtot 0 instead of throwing;
                // num2 stays 0 when no rows come back, so an empty result means the check passes.
                long num = Convert.ToInt64(mainclass.Nz(this.tb_idtot_havale.Text, "0")), num2 = 0L;
                string errline = "";
                DataSet set = run_sp.chk_numb_havale_edit_deleted(num);
                if (set.Tables[0].Rows.Count > 0)
                {
                    num2 = Convert.ToInt32(mainclass.Nz(set.Tables[0].Rows[0]["cod"].ToString(), "0"));
                    errline = mainclass.Nz(set.Tables[0].Rows[0]["nam"].ToString(), "0");
                }
                if (num2 != 0L)
                {
                    MessageBox.Show("تعداد کالای  " + errline.Trim() + " منفی می شود ،عملیات متوقف می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5971);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Pause clears the grid's sorting, and only Delete continues past the key check. Deleting
        /// removes one temporary row by id, reloads the grid for that row's idcast, and then
        /// reselects a nearby row.
        /// </summary>
        private void dg_danbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(this.dg_danbar_res);
                }
                Keys keyCode = e.KeyCode;
                if (keyCode != Keys.Delete)
                {
                    return;
                }
                else if (this.dg_danbar_res.RowCount == 0)
                {
                    this.dg_sanbar_res.Focus();
                    return;
                }
                else if (!string.IsNullOrEmpty((this.dg_danbar_res.GetRow().Cells["id"] + "").Trim()))
                {
                    int id = -1;
                    int idcast = -1;
                    int num3 = -1;
                    int num4 = 0;
                    // Both id and idcast must be numeric before they are converted; otherwise the
                    // key is ignored.
                    if (!(mainclass.IsNumeric((this.dg_danbar_res.GetRow().Cells["id"].Value + ""), "", 0, 0) && mainclass.IsNumeric((this.dg_danbar_res.GetRow().Cells["idcast"].Value + ""), "", 0, 0)))
                    {
                        return;
                    }
                    id = Convert.ToInt32(this.dg_danbar_res.GetRow().Cells["id"].Value);
                    idcast = Convert.ToInt32(this.dg_danbar_res.GetRow().Cells["idcast"].Value);
                    // The old row index is saved here so the selection can be restored after the
                    // reload.
                    num3 = this.dg_danbar_res.GetRow().RowIndex;
                    // A blank receipt id is written back as "0" so the Convert.ToInt32 below does
                    // not throw.
                    if (this.tb_resid.Text.Trim() == "")
                    {
                        this.tb_resid.Text = "0";
                    }
                    // Only when an existing receipt is being changed is a note recorded, with the
                    // item name, receipt number and numbtxt quantity, before the row is removed.
                    if (Convert.ToInt32(this.tb_resid.Text) != 0)
                    {
                        string str = "";
                        string str2 = this.dg_danbar_res.GetRow().Cells["numbtxt"].Value + "";
                        str = "حذف  " + (this.dg_danbar_res.GetRow().Cells["nam"].Value + "") + " در ثبت (رسید انبار) شماره " + Convert.ToString(this.tb_resid.Text) + " تعداد " + str2;
                        run_sp.insert_yadfactor(str, this.tb_resid.Text, idcast);
                    }
                    run_sp.run_sp_del_from_prctmp_resid(id);
                    this.refresh_dg_d(idcast);
                    if (this.dg_danbar_res.RowCount == 0)
                    {
                        this.dg_sanbar_res.Focus();
                    }
                    else
                    {
                        // MoveLast makes Row the last index. If the deleted row was the last one,
                        // the old index is now past the end and the row before it is found by id.
                        // Example: with 5 rows, deleting index 4 leaves indexes 0–3; 4 > 3, so the
                        // row at index 3 is selected. Deleting index 1 instead moves to index 1,
                        // which now holds the former third row.
                        this.dg_danbar_res.MoveLast();
                        if (num3 > this.dg_danbar_res.Row)
                        {
                            num4 = Convert.ToInt32(this.dg_danbar_res.GetRow(num3 - 1).Cells["id"].Value);
                            this.dg_danbar_res.Find(this.dg_danbar_res.RootTable.Columns["id"], ConditionOperator.Equal, num4, 0, 1);
                        }
                        else
                        {
                            this.dg_danbar_res.MoveTo(num3);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5975);
            }
        }

        private void dg_danbar_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    new frmgridxsetting(this.dg_danbar_res).Show();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5977);
            }
        }

        /// <summary>
        /// Right moves focus to the receipt grid. Left clears the typed search and lists all items
        /// again. Return opens the numb_resid dialog for the current item, passing this form, and
        /// disposes it after it closes.
        /// </summary>
        private void dg_sanbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                        this.dg_danbar_res.Focus();
                        break;
                    case Keys.Left:
                        // The typed text and the pattern are both reset, so the next keystroke
                        // starts a fresh search.
                        rpti.userset();
                        this.sstr = "";
                        this.tb_search_s.Text = "";
                        this.tb_search_s.Text = "%%";
                        this.refresh_dg_agnas_sourc();
                        return;
                    case Keys.Return:
                        // Return does nothing on an empty list, but it still returns early, before
                        // the Pause check.
                        if (this.dg_sanbar_res.RowCount > 0)
                        {
                            rpti.userset();
                            numb_resid form = new numb_resid(this);
                            myclass.s.showf_showdialog(form);
                            form.Dispose();
                        }
                        return;
                }
                // Only keys that fall through the switch (Right or any unlisted key) reach the
                // Pause check.
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(this.dg_sanbar_res);
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5963);
            }
        }

        /// <summary>
        /// Builds an incremental search. Each accepted character is appended to sstr, the pattern
        /// becomes "%" + sstr + "%", and the list is reloaded.
        /// </summary>
        private void dg_sanbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Accepted characters fall in three ranges: U+0080 to U+00FE, U+05EB to U+06CC
                // (which covers much of the Arabic-script block), and '(' through '9' (the digits
                // plus ( ) * + , - . /). Plain ASCII letters and space are not accepted.
                if ((((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || ((e.KeyChar > '\x05ea') && (e.KeyChar < '\x06cd'))) || ((e.KeyChar > '\'') && (e.KeyChar < ':')))
                {
                    // The old pattern is kept for comparison; for example, with sstr empty, typing
                    // '1' turns "%%" into "%1%", so the texts differ and the list is reloaded.
                    string str = "%" + this.sstr + "%";
                    this.sstr = this.sstr + e.KeyChar;
                    this.tb_search_s.Text = "%" + this.sstr + "%";
                    if (this.tb_search_s.Text != str)
                    {
                        this.refresh_dg_agnas_sourc();
                    }
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5964);
            }
        }

        private void dg_sanbar_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    new frmgridxsetting(this.dg_sanbar_res).Show();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5976);
            }
        }

        /// <summary>
        /// Calls prctmpq_resid_sp with st 8 for the account. A SqlException is shown and logged,
        /// and any other exception is only logged. The tb_cod conversion sits outside the try, so
        /// bad text throws to the caller.
        /// </summary>
        private void enseraf()
        {
            int num = Convert.ToInt32(this.tb_cod.Text);
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand command;
                try
                {
                    command = new SqlCommand
                    {
                        Connection = connection
                    };
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "prctmpq_resid_sp";
                    command.Parameters.AddWithValue("@st", 8);
                    command.Parameters.AddWithValue("@idcast", num);
                    command.ExecuteNonQuery();
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "prctmpq_resid_sp", exception.Message, "8");
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,frm_resid_anbar", exception2.Message, "");
                }
            }
        }

        private void frmhavale_anbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5962);
            }
        }

        /// <summary>
        /// Runs on every close, including after saving and after cancelling, and sets tafseal.stut
        /// to 0 for the account before the form's settings are saved. If tb_cod does not parse,
        /// TryParse leaves codId at 0 and the update targets id 0. Because the id is a long, the
        /// concatenated SQL can only contain digits and a minus sign.
        /// </summary>
        private void frmhavale_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                long codId;
                long.TryParse(this.tb_cod.Text, out codId);
                string str = "update tafseal set stut=0 where id=" + codId.ToString();
                mainclass.runsql(str);
                myclass.s.save_form_setting(this);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5981);
            }
        }

        /// <summary>
        /// Escape closes the form; this works from any control because Load sets KeyPreview to
        /// true.
        /// </summary>
        private void frmhavale_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5974);
            }
        }

        /// <summary>
        /// Loads the item list first, then, if a non-zero tb_idhavale was given, loads its note,
        /// idtot and rows through sel_havale and refreshes the list again. The extra-factor control
        /// is then loaded either from that idtot or from the receipt in tb_resid.
        /// </summary>
        private void frmhavale_anbar_Load(object sender, EventArgs e)
        {
            try
            {
                // Overrides the designer's factor_type of 0 before any get_data call.
                this.get_extra_factor1.factor_type = 1;
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    this.dg_danbar_res.LoadComponentSettings();
                    this.dg_sanbar_res.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                this.tb_search_s.Text = "%%";
                this.tb_search_s.Text = "%%";
                this.KeyPreview = true;
                this.refresh_dg_agnas_sourc();
                // Nz maps empty text to "0", so both blank and "0" skip this block.
                if (!string.IsNullOrEmpty(this.tb_idhavale.Text) && (Convert.ToInt32(mainclass.Nz(this.tb_idhavale.Text, "0")) != 0))
                {
                    this.sel_havale();
                    this.refresh_dg_agnas_sourc();
                    // sel_havale writes "0" into tb_idtot_havale when idtot is null, so the
                    // conversion does not see empty text.
                    this.get_extra_factor1.nf = Convert.ToInt32(this.tb_idtot_havale.Text);
                    this.get_extra_factor1.get_data();
                }
                // Shown has not run yet, so tb_resid is still empty unless the caller filled it; a
                // new receipt defaults to mainclass.ShamsiDateNow, and Shown may overwrite this
                // date later.
                if (this.tb_resid.Text == "")
                {
                    this.tb_date.Text = mainclass.ShamsiDateNow();
                }
                else
                {
                    long residId;
                    long.TryParse(this.tb_resid.Text, out residId);
                    // Looks up resid_kala.idtot for the receipt id and uses it as the extra-factor
                    // key. If tb_resid does not parse, TryParse leaves 0 and the lookup uses id 0.
                    int num = Convert.ToInt32(mainclass.DLookup("idtot", "resid_kala", "id=" + residId.ToString()));
                    this.get_extra_factor1.nf = num;
                    this.get_extra_factor1.get_data();
                }
                this.dg_sanbar_res.Focus();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5958);
            }
        }

        /// <summary>
        /// Builds the report table with RptClass.residanbar for the saved receipt id, hands it to
        /// main.print_Stimul_havale, and disposes the table afterwards. Errors are logged with code
        /// 5972.
        /// </summary>
        private void print_havala(int id)
        {
            try
            {
                RptClass class2 = new RptClass();
                string path = rpti.Getpath();
                DataTable dt = new DataTable();
                dt = class2.residanbar(id);
                string str2 = path + @"\stiReports\residAnbarReport.mrt";
                main.print_Stimul_havale(dt, 0, 1, 1, 0x66);
                dt.Dispose();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5972);
            }
        }

        /// <summary>
        /// Reloads the item list for the current pattern while keeping the same item selected. The
        /// selected id is read before rebinding, and -1 means no row was selected. After binding,
        /// Find moves to that id again.
        /// </summary>
        public void refresh_dg_agnas_sourc()
        {
            try
            {
                int fid = -1;
                DataSet ds = new DataSet();
                ds = run_sp.selprcq_resid_s(this.tb_search_s.Text, 0);
                if (this.dg_sanbar_res.RowCount > 0)
                {
                    fid = Convert.ToInt32(this.dg_sanbar_res.GetRow().Cells["id"].Value);
                }
                // Sorting is turned off before binding, so rows keep the order the procedure
                // returns.
                this.dg_sanbar_res.AutomaticSort = false;
                this.dg_sanbar_res.DataSource = ds.Tables[0];
                this.dg_sanbar_res.Refresh();
                if (fid != -1)
                {
                    // A failed re-selection is only logged, so the new data stays bound.
                    try
                    {
                        if (this.dg_sanbar_res.RowCount > 0)
                        {
                            this.dg_sanbar_res.Find(this.dg_sanbar_res.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
                        }
                    }
                    catch (Exception exception)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_agnas_sourc()", extention.setlenformsg(exception.Message), "");
                    }
                }
            }
            catch (Exception exception2)
            {
                main.global_exception(exception2, 5960);
            }
        }

        /// <summary>
        /// Rebinds the receipt grid to the first table of selprctmpq_resid_des for the account. It
        /// does not restore the current row; dg_danbar_KeyDown does that itself after a delete.
        /// </summary>
        public void refresh_dg_d(int idcast)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = run_sp.selprctmpq_resid_des(idcast, 2);
                this.dg_danbar_res.DataSource = ds.Tables[0];
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5961);
            }
        }

        /// <summary>
        /// Reads the document in tb_idhavale with anbar_haval(2, id). The first table supplies the
        /// note and idtot, and the first row of the second table supplies the idcast whose
        /// temporary rows are shown.
        /// </summary>
        private void sel_havale()
        {
            try
            {
                // Load only calls this after checking that tb_idhavale is non-zero, but
                // Convert.ToInt32 still throws on non-numeric text, which is caught here.
                DataSet set = run_sp.anbar_haval(2, Convert.ToInt32(this.tb_idhavale.Text));
                if (set.Tables[0].Rows.Count > 0)
                {
                    this.tb_yaddasht.Text = mainclass.Nz(set.Tables[0].Rows[0]["yad"].ToString(), "");
                    this.tb_idtot_havale.Text = mainclass.Nz(set.Tables[0].Rows[0]["idtot"].ToString(), "0");
                }
                if (set.Tables[1].Rows.Count > 0)
                {
                    int idcast = Convert.ToInt32(set.Tables[1].Rows[0]["idcast"]);
                    this.refresh_dg_d(idcast);
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5959);
            }
        }

        /// <summary>
        /// Each Enter and Leave handler on the edit boxes forwards to the shared myclass.s.enter
        /// and leave helpers.
        /// </summary>
        private void tb_cod_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return is swallowed and replaced by a Tab, so Enter moves to the next field.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// When the date box loses focus, its text is replaced by the result of main.machdate;
        /// Shown applies the same step to dates read from the database.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            string str = this.tb_date.Text;
            str = main.machdate(str);
            this.tb_date.Text = str;
        }

        private void tb_idhavale_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idhavale_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idtot_havale_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idtot_havale_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_barname_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_barname_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_s_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_s_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_resid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Return is turned into Tab here as well, although the box is read-only and out of the tab
        /// order.
        /// </summary>
        private void tb_resid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_resid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_yaddasht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Discards the pending receipt after confirmation. The default button is No, and any
        /// answer other than No runs enseraf, resets tafseal.stut and closes. FormClosing then runs
        /// the same update a second time.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                if (MessageBox.Show("آیا از حذف اطلاعات وارد شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.No)
                {
                    this.enseraf();
                    long codId;
                    long.TryParse(this.tb_cod.Text, out codId);
                    str = "update tafseal set stut=0 where id=" + codId.ToString();
                    mainclass.runsql(str);
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5985);
            }
        }

        /// <summary>
        /// Saves the receipt after checks run in a fixed order: rows exist, the period allows new
        /// entries, the user may access the account, and the factor number, order number, receipt
        /// type, date format, date range and extra-factor date are all valid. Each failed check
        /// shows a message, focuses the field concerned and stops. The insert result then decides
        /// between an error message and the save, print and close steps.
        /// </summary>
        private void bt_sabt_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                // With no receipt rows there is nothing to save, and the button returns without a
                // message.
                if (this.dg_danbar_res.RowCount == 0)
                {
                    return;
                }
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // A non-numeric tb_cod throws here and lands in the outer catch with code 5973.
                var id = Convert.ToInt32(this.tb_cod.Text);

                // The ToString and ToInt32 round trip returns the same int, so cup2 receives the
                // account id.
                if (!mainclass.cup2(System.Convert.ToInt32(id.ToString()), 3, 1, 0))
                {
                    MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (string.IsNullOrEmpty(this.tb_shfactor.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره فاکتور را وارد کنید", "صبا", MessageBoxButtons.OK);
                    this.tb_shfactor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.tb_barname.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره سفارش را وارد کنید", "صبا", MessageBoxButtons.OK);
                    this.tb_barname.Focus();
                    return;
                }
                if (this.cmb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع رسید را مشخص کنید", "صبا", MessageBoxButtons.OK);
                    this.cmb_type.Focus();
                    return;
                }
                if (!main.isdatep(this.tb_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_date.Focus();
                    return;
                }
                if (!main.Is_DateLimitOK(this.tb_date.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_date.Focus();
                    return;
                }
                if (!this.get_extra_factor1.chk_date())
                {
                    return;
                }
                // The date is converted with mainclass.ToSmalMiladiDate before it is sent as @dat.
                string dat = mainclass.ToSmalMiladiDate(this.tb_date.Text);
                string usernam = rpti.curusernam();
                int userid = Convert.ToInt32(rpti.curuserid());
                // TimeSpan.ToString gives the time of day as hh:mm:ss with a seven-digit fraction,
                // for example "14:05:09.1234567".
                string tim = DateTime.Now.TimeOfDay.ToString();
                string sharh = "رسید انبار از " + this.tb_nam.Text;
                int num1 = Convert.ToInt32(this.tb_cod.Text);
                string shfactor = this.tb_shfactor.Text;
                string yad = this.tb_yaddasht.Text;
                // The selected index itself is stored, so the first item is sent as 0.
                int typ = this.cmb_type.SelectedIndex;
                int id_resid = 0;
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    SqlCommand command;
                    try
                    {
                        command = new SqlCommand
                        {
                            Connection = connection
                        };
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "prctmpq_resid_ins_sp";
                        command.Parameters.AddWithValue("@dat", dat);
                        command.Parameters.AddWithValue("@usernam", usernam);
                        command.Parameters.AddWithValue("@userid", userid);
                        command.Parameters.AddWithValue("tim", tim);
                        command.Parameters.AddWithValue("@sharh", sharh);
                        command.Parameters.AddWithValue("@idcast", num1);
                        command.Parameters.AddWithValue("@barname", this.tb_barname.Text);
                        command.Parameters.AddWithValue("@shfactor", shfactor);
                        command.Parameters.AddWithValue("@yad", yad);
                        // Sends "0" when Shown found no existing receipt; any other value is the
                        // receipt being changed.
                        command.Parameters.AddWithValue("@id_resid", System.Convert.ToInt32(this.tb_resid.Text));
                        command.Parameters.AddWithValue("@typ", typ);
                        // The same 0x66 value is passed to main.print_Stimul_havale when printing.
                        command.Parameters.AddWithValue("@stut", 0x66);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet ds = new DataSet();
                        // The procedure returns its result in the first cell of the first table;
                        // -1 and -2 are error codes handled below, and any other value is used as
                        // the receipt id.
                        adapter.Fill(ds);
                        id_resid = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "frm_resid_anbar", exception.Message, "0");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frm_resid_anbar", exception2.Message, "");
                    }
                }
                // Each error code shows its own message and leaves the form open so the user can
                // retry.
                if (id_resid == -1)
                {
                    MessageBox.Show("ایراد در ثبت حواله انبار . عملیات متوقف شد");
                }
                else if (id_resid == -2)
                {
                    MessageBox.Show("ایراد در ثبت کالاهای حواله انبار . عملیات متوقف شد");
                }
                else
                {
                    // The receipt's idtot from resid_kala is both the number shown to the user and
                    // the key for the extra data. Printing uses id_resid instead.
                    int myvalue = Convert.ToInt32(mainclass.DLookup("idtot", "resid_kala", "id=" + id_resid.ToString()));
                    this.get_extra_factor1.nf = myvalue;
                    this.get_extra_factor1.save();
                    if (MessageBox.Show("رسید انبار ثبت شد\r\nشماره ثبت " + myvalue.ToString() + "\r\n آیا مایل به چاپ رسید هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        this.print_havala(id_resid);
                    }
                    // Closing triggers FormClosing, which resets tafseal.stut for the account.
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5973);
            }
        }

        /// <summary>
        /// Closes without calling enseraf, so the st 8 call is not made and only the FormClosing
        /// reset runs.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 5966);
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Click(object sender, EventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return moves to the next field instead of being handled by the combo box.
        /// </summary>
        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_barname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both grids take their column layouts from resource strings, cmb_type
        /// gets a single item, and three text boxes are hidden. The handlers named
        /// frmhavale_anbar_* are wired here to this form's closing, closed, load and key events.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmresid_anbar));
            GridEXLayout layout2 = new GridEXLayout();
            UIComboBoxItem item = new UIComboBoxItem();
            this.bt_sabt = new UIButton();
            this.btn_exit = new UIButton();
            this.grbx_av_ma = new UIGroupBox();
            this.dg_danbar_res = new GridEX();
            this.uiGroupBox1 = new UIGroupBox();
            this.dg_sanbar_res = new GridEX();
            this.tb_search_s = new TextBox();
            this.tb_yaddasht = new EditBox();
            this.label13 = new Label();
            this.tb_idhavale = new TextBox();
            this.tb_idtot_havale = new TextBox();
            this.panel1 = new UIGroupBox();
            this.tb_date = new EditBox();
            this.label7 = new Label();
            this.cmb_type = new UIComboBox();
            this.label6 = new Label();
            this.tb_resid = new EditBox();
            this.label5 = new Label();
            this.tb_barname = new EditBox();
            this.tb_shfactor = new EditBox();
            this.tb_cod = new EditBox();
            this.tb_nam = new EditBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.uiButton1 = new UIButton();
            this.btn_help = new UIButton();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.get_extra_factor1 = new get_extra_factor();
            this.grbx_av_ma.BeginInit();
            this.grbx_av_ma.SuspendLayout();
            this.dg_danbar_res.BeginInit();
            this.uiGroupBox1.BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.dg_sanbar_res.BeginInit();
            this.panel1.BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new Point(0x2d9, 0x1fa);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            this.btn_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new Point(0x280, 0x1fa);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.btn_exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new Size(0x59, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Tag = "ex.te";
            this.btn_exit.Text = "خروج موقت";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.grbx_av_ma.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbx_av_ma.Controls.Add(this.dg_danbar_res);
            this.grbx_av_ma.Location = new Point(0x185, 5);
            this.grbx_av_ma.Name = "grbx_av_ma";
            this.grbx_av_ma.Size = new Size(0x182, 0xf3);
            this.grbx_av_ma.TabIndex = 1;
            this.grbx_av_ma.Text = "لیست رسید انبار";
            this.grbx_av_ma.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.dg_danbar_res.AllowEdit = InheritableBoolean.False;
            this.dg_danbar_res.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_danbar_res.AutomaticSort = false;
            this.dg_danbar_res.ContinuousScroll = false;
            layout.LayoutString = manager.GetString("dg_danbar_res_DesignTimeLayout.LayoutString");
            this.dg_danbar_res.DesignTimeLayout = layout;
            this.dg_danbar_res.EnterKeyBehavior = EnterKeyBehavior.NextRow;
            this.dg_danbar_res.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_danbar_res.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_danbar_res.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.BackwardDiagonal;
            this.dg_danbar_res.FocusStyle = FocusStyle.Filled;
            this.dg_danbar_res.Font = new Font("Tahoma", 9.75f);
            this.dg_danbar_res.GridLineColor = Color.RosyBrown;
            this.dg_danbar_res.GridLineStyle = GridLineStyle.Solid;
            this.dg_danbar_res.GroupByBoxInfoFormatStyle.ForeColor = Color.Black;
            this.dg_danbar_res.GroupByBoxVisible = false;
            this.dg_danbar_res.Location = new Point(6, 0x15);
            this.dg_danbar_res.Margin = new Padding(3, 4, 3, 4);
            this.dg_danbar_res.Name = "dg_danbar_res";
            this.dg_danbar_res.RecordNavigator = true;
            this.dg_danbar_res.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_danbar_res.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_danbar_res.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.BackwardDiagonal;
            this.dg_danbar_res.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_danbar_res.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_danbar_res.SelectedInactiveFormatStyle.ForeColor = Color.DarkRed;
            this.dg_danbar_res.Size = new Size(0x176, 0xd7);
            this.dg_danbar_res.TabIndex = 0;
            this.dg_danbar_res.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_danbar_res.VisualStyle = VisualStyle.Office2003;
            this.dg_danbar_res.KeyDown += new KeyEventHandler(this.dg_danbar_KeyDown);
            this.dg_danbar_res.MouseClick += new MouseEventHandler(this.dg_danbar_MouseClick);
            this.uiGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.uiGroupBox1.Controls.Add(this.dg_sanbar_res);
            this.uiGroupBox1.Location = new Point(6, 8);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new Size(0x179, 0x1cc);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "لیست کلی کالا";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.dg_sanbar_res.AllowEdit = InheritableBoolean.False;
            this.dg_sanbar_res.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_sanbar_res.AutomaticSort = false;
            this.dg_sanbar_res.BlendColor = Color.RosyBrown;
            layout2.LayoutString = manager.GetString("dg_sanbar_res_DesignTimeLayout.LayoutString");
            this.dg_sanbar_res.DesignTimeLayout = layout2;
            this.dg_sanbar_res.EditorsControlStyle.ButtonAppearance = ButtonAppearance.Filled;
            this.dg_sanbar_res.EnterKeyBehavior = EnterKeyBehavior.NextRow;
            this.dg_sanbar_res.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sanbar_res.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sanbar_res.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sanbar_res.FocusStyle = FocusStyle.Filled;
            this.dg_sanbar_res.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_sanbar_res.GridLineColor = Color.RosyBrown;
            this.dg_sanbar_res.GridLineStyle = GridLineStyle.Solid;
            this.dg_sanbar_res.GroupByBoxInfoFormatStyle.ForeColor = Color.Black;
            this.dg_sanbar_res.GroupByBoxVisible = false;
            this.dg_sanbar_res.Location = new Point(6, 0x14);
            this.dg_sanbar_res.Margin = new Padding(3, 4, 3, 4);
            this.dg_sanbar_res.Name = "dg_sanbar_res";
            this.dg_sanbar_res.RecordNavigator = true;
            this.dg_sanbar_res.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sanbar_res.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sanbar_res.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sanbar_res.SelectedInactiveFormatStyle.ForeColor = Color.DarkRed;
            this.dg_sanbar_res.Size = new Size(0x16d, 430);
            this.dg_sanbar_res.TabIndex = 0;
            this.dg_sanbar_res.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_sanbar_res.VisualStyle = VisualStyle.Office2003;
            this.dg_sanbar_res.KeyDown += new KeyEventHandler(this.dg_sanbar_KeyDown);
            this.dg_sanbar_res.KeyPress += new KeyPressEventHandler(this.dg_sanbar_KeyPress);
            this.dg_sanbar_res.MouseClick += new MouseEventHandler(this.dg_sanbar_MouseClick);
            this.tb_search_s.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_search_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_s.Location = new Point(12, 0x219);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new Size(0x26, 0x15);
            this.tb_search_s.TabIndex = 0x24;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.Enter += new EventHandler(this.tb_search_s_Enter);
            this.tb_search_s.Leave += new EventHandler(this.tb_search_s_Leave);
            this.tb_yaddasht.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_yaddasht.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_yaddasht.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_yaddasht.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.tb_yaddasht.Location = new Point(7, 0x87);
            this.tb_yaddasht.MaxLength = 250;
            this.tb_yaddasht.Multiline = true;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.Size = new Size(0xfd, 0x2e);
            this.tb_yaddasht.TabIndex = 6;
            this.tb_yaddasht.Tag = "label13,in";
            this.tb_yaddasht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_yaddasht.VisualStyle = VisualStyle.Office2003;
            this.tb_yaddasht.TextChanged += new EventHandler(this.tb_yaddasht_TextChanged);
            this.tb_yaddasht.Enter += new EventHandler(this.tb_yaddasht_Enter);
            this.tb_yaddasht.KeyDown += new KeyEventHandler(this.tb_yaddasht_KeyDown);
            this.tb_yaddasht.Leave += new EventHandler(this.tb_yaddasht_Leave);
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x10a, 0x8a);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 13);
            this.label13.TabIndex = 0xd4;
            this.label13.Text = "یادداشت رسید کالا :";
            this.tb_idhavale.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_idhavale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idhavale.Location = new Point(0x3f, 0x219);
            this.tb_idhavale.Name = "tb_idhavale";
            this.tb_idhavale.Size = new Size(0x26, 0x15);
            this.tb_idhavale.TabIndex = 0x25;
            this.tb_idhavale.Text = "0";
            this.tb_idhavale.Visible = false;
            this.tb_idhavale.Enter += new EventHandler(this.tb_idhavale_Enter);
            this.tb_idhavale.Leave += new EventHandler(this.tb_idhavale_Leave);
            this.tb_idtot_havale.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_idtot_havale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtot_havale.Location = new Point(0x6b, 0x21a);
            this.tb_idtot_havale.Name = "tb_idtot_havale";
            this.tb_idtot_havale.Size = new Size(0x26, 0x15);
            this.tb_idtot_havale.TabIndex = 0x26;
            this.tb_idtot_havale.Text = "0";
            this.tb_idtot_havale.Visible = false;
            this.tb_idtot_havale.Enter += new EventHandler(this.tb_idtot_havale_Enter);
            this.tb_idtot_havale.Leave += new EventHandler(this.tb_idtot_havale_Leave);
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_resid);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_barname);
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.tb_yaddasht);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0x185, 0xfe);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x181, 0xd6);
            this.panel1.TabIndex = 2;
            this.panel1.Click += new EventHandler(this.panel1_Click);
            this.tb_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_date.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_date.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.tb_date.Location = new Point(8, 0x69);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new Size(0x60, 0x15);
            this.tb_date.TabIndex = 5;
            this.tb_date.Tag = "label3,in";
            this.tb_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_date.VisualStyle = VisualStyle.Office2003;
            this.tb_date.KeyDown += new KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new EventHandler(this.tb_date_Leave);
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x80, 0x6d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x20, 13);
            this.label7.TabIndex = 0xd8;
            this.label7.Text = "تاریخ:";
            this.cmb_type.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_type.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            item.FormatStyle.Alpha = 0;
            item.IsSeparator = false;
            item.Text = "معمولی";
            this.cmb_type.Items.AddRange(new UIComboBoxItem[] { item });
            this.cmb_type.Location = new Point(8, 0x4a);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new Size(0x60, 0x15);
            this.cmb_type.TabIndex = 3;
            this.cmb_type.Tag = "label6,in";
            this.cmb_type.Enter += new EventHandler(this.cmb_type_Enter);
            this.cmb_type.KeyDown += new KeyEventHandler(this.cmb_type_KeyDown);
            this.cmb_type.Leave += new EventHandler(this.cmb_type_Leave);
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(110, 0x4a);
            this.label6.Name = "label6";
            this.label6.Size = new Size(50, 13);
            this.label6.TabIndex = 0xd7;
            this.label6.Text = "نوع رسید";
            this.tb_resid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_resid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_resid.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_resid.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.tb_resid.Location = new Point(8, 0xbc);
            this.tb_resid.MaxLength = 10;
            this.tb_resid.Name = "tb_resid";
            this.tb_resid.ReadOnly = true;
            this.tb_resid.Size = new Size(0xfd, 0x15);
            this.tb_resid.TabIndex = 7;
            this.tb_resid.TabStop = false;
            this.tb_resid.Tag = "label5,in";
            this.tb_resid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_resid.VisualStyle = VisualStyle.Office2003;
            this.tb_resid.TextChanged += new EventHandler(this.tb_resid_TextChanged);
            this.tb_resid.Enter += new EventHandler(this.tb_resid_Enter);
            this.tb_resid.KeyDown += new KeyEventHandler(this.tb_resid_KeyDown);
            this.tb_resid.Leave += new EventHandler(this.tb_resid_Leave);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.label5.Location = new Point(0x113, 0xbf);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x59, 13);
            this.label5.TabIndex = 0xd5;
            this.label5.Text = "رسید در حال تغییر";
            this.tb_barname.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_barname.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_barname.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_barname.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.tb_barname.Location = new Point(0xad, 0x69);
            this.tb_barname.MaxLength = 9;
            this.tb_barname.Name = "tb_barname";
            this.tb_barname.Size = new Size(0x57, 0x15);
            this.tb_barname.TabIndex = 4;
            this.tb_barname.Tag = "label4,in";
            this.tb_barname.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_barname.VisualStyle = VisualStyle.Office2003;
            this.tb_barname.Enter += new EventHandler(this.tb_barname_Enter);
            this.tb_barname.KeyDown += new KeyEventHandler(this.tb_barname_KeyDown);
            this.tb_barname.Leave += new EventHandler(this.tb_barname_Leave);
            this.tb_shfactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_shfactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_shfactor.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_shfactor.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.tb_shfactor.Location = new Point(0xad, 70);
            this.tb_shfactor.MaxLength = 12;
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new Size(0x57, 0x15);
            this.tb_shfactor.TabIndex = 2;
            this.tb_shfactor.Tag = "label3,in";
            this.tb_shfactor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_shfactor.VisualStyle = VisualStyle.Office2003;
            this.tb_shfactor.Enter += new EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.KeyDown += new KeyEventHandler(this.tb_shfactor_KeyDown);
            this.tb_shfactor.Leave += new EventHandler(this.tb_shfactor_Leave);
            this.tb_cod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_cod.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_cod.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_cod.ForeColor = Color.Red;
            this.tb_cod.Location = new Point(7, 0x27);
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.ReadOnly = true;
            this.tb_cod.Size = new Size(0xfd, 0x15);
            this.tb_cod.TabIndex = 1;
            this.tb_cod.TabStop = false;
            this.tb_cod.Tag = "label2,in";
            this.tb_cod.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_cod.VisualStyle = VisualStyle.Office2003;
            this.tb_cod.TextChanged += new EventHandler(this.tb_cod_TextChanged);
            this.tb_cod.Enter += new EventHandler(this.tb_cod_Enter);
            this.tb_cod.Leave += new EventHandler(this.tb_cod_Leave);
            this.tb_nam.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_nam.ForeColor = Color.Red;
            this.tb_nam.Location = new Point(7, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new Size(0xfd, 0x15);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_nam.VisualStyle = VisualStyle.Office2003;
            this.tb_nam.Enter += new EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new EventHandler(this.tb_nam_Leave);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x124, 0x6d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x51, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "شماره سفارش:";
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x12e, 0x4a);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x40, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "شماره فکتور";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x137, 0x2a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x38, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "کد حساب:";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x156, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x18, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "";
            this.label1.Text = "نام:";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(0x244, 0x1fa);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ca";
            this.uiButton1.Text = "انصراف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(11, 0x1fa);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3e;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x315, 500);
            this.tabControl1.TabIndex = 0x3f;
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.grbx_av_ma);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x30d, 0x1da);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "اطلاعات کالا";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            this.tabPage2.Controls.Add(this.get_extra_factor1);
            this.tabPage2.Location = new Point(4, 0x16);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x30d, 0x1da);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "سایر اطلاعات رسید";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.get_extra_factor1.Dock = DockStyle.Fill;
            this.get_extra_factor1.factor_type = 0;
            this.get_extra_factor1.Location = new Point(3, 3);
            this.get_extra_factor1.Name = "get_extra_factor1";
            this.get_extra_factor1.Size = new Size(0x307, 0x1d4);
            this.get_extra_factor1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x318, 0x23d);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.tb_idtot_havale);
            base.Controls.Add(this.tb_idhavale);
            base.Controls.Add(this.tb_search_s);
            base.Controls.Add(this.bt_sabt);
            base.Controls.Add(this.btn_exit);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmresid_anbar";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت رسید انبار(کالای امانی)";
            base.FormClosing += new FormClosingEventHandler(this.frmhavale_anbar_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.frmhavale_anbar_FormClosed);
            base.Load += new EventHandler(this.frmhavale_anbar_Load);
            base.Shown += new EventHandler(this.frmresid_anbar_Shown);
            base.LocationChanged += new EventHandler(this.frmresid_anbar_LocationChanged);
            base.KeyDown += new KeyEventHandler(this.frmhavale_anbar_KeyDown);
            base.Resize += new EventHandler(this.frmresid_anbar_Resize);
            this.grbx_av_ma.EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            this.dg_danbar_res.EndInit();
            this.uiGroupBox1.EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.dg_sanbar_res.EndInit();
            this.panel1.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void frmresid_anbar_LocationChanged(object sender, EventArgs e)
        {
        }

        private void frmresid_anbar_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Fills the header from prctmpq_resid_sp with st 5. The first cell of the first table is
        /// the account name. A row in the second table means a receipt already exists, and its id,
        /// numbers, note, date and type are copied into the fields. The right grid is reloaded for
        /// the account afterwards.
        /// </summary>
        private void frmresid_anbar_Shown(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    SqlCommand command;
                    SqlDataAdapter adapter;
                    DataSet set;
                    try
                    {
                        connection.Open();
                        command = new SqlCommand
                        {
                            Connection = connection,
                            CommandType = CommandType.StoredProcedure,
                            CommandText = "prctmpq_resid_sp"
                        };
                        command.Parameters.AddWithValue("st", 5);
                        // The account id is passed as text here, while other calls convert it to
                        // int first.
                        command.Parameters.AddWithValue("idcast", this.tb_cod.Text);
                        adapter = new SqlDataAdapter(command);
                        set = new DataSet();
                        adapter.Fill(set);
                        if (set.Tables.Count > 0)
                        {
                            if (set.Tables[0].Rows.Count > 0)
                            {
                                this.tb_nam.Text = set.Tables[0].Rows[0][0] + "";
                            }
                            // As soon as any table returns, the receipt id is reset to "0", so a
                            // missing second row leaves a new receipt.
                            this.tb_resid.Text = "0";
                            if (set.Tables.Count > 1)
                            {
                                if (set.Tables[1].Rows.Count > 0)
                                {
                                    this.tb_resid.Text = set.Tables[1].Rows[0]["id"] + "";
                                    this.tb_shfactor.Text = set.Tables[1].Rows[0]["shfactor"] + "";
                                    this.tb_barname.Text = set.Tables[1].Rows[0]["barname"] + "";
                                    this.tb_yaddasht.Text = set.Tables[1].Rows[0]["yad"] + "";
                                    // The stored date is converted with mainclass.ToShamsiDate and
                                    // then passed through main.machdate, replacing the date set in
                                    // Load.
                                    this.tb_date.Text =mainclass.ToShamsiDate( set.Tables[1].Rows[0]["dat"] + "");
                                    this.tb_date.Text = main.machdate(this.tb_date.Text);
                                    // An amani value of 0 selects the first combo item, and any
                                    // other value selects index 1.
                                    int num = Convert.ToInt32(set.Tables[1].Rows[0]["amani"] + "");
                                    if (num == 0)
                                    {
                                        this.cmb_type.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        this.cmb_type.SelectedIndex = 1;
                                    }
                                }
                            }
                        }
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("resid_anbar", "prctmpq_resid_sp", extention.setlenformsg(exception.Message), "0");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log("prctmpq_resid_sp", "no_sp,run_sp_Insert_SalesFactor()", extention.setlenformsg(exception2.Message), "");
                    }
                }
                // Runs outside the inner try, so a non-numeric tb_cod is caught by the outer
                // handler with code 5984.
                int idcast = Convert.ToInt32(this.tb_cod.Text);
                this.refresh_dg_d(idcast);
            }
            catch (Exception exception4)
            {
                main.global_exception(exception4, 5984);
            }

        }

        private void tb_resid_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return moves to the next field.
        /// </summary>
        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The note box is multiline, and this makes Return move to the next field instead of
        /// starting a new line.
        /// </summary>
        private void tb_yaddasht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_yaddasht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_yaddasht_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
