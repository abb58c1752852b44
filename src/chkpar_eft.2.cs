/*
 * Lets the user enter one new check record, or edit an existing one, and then hands control back
 * to the sanad_eftetahiye form that opened it. On load the form fills the dg_cast_par grid through
 * run_sp.search_cast_chk_eftetahiye and the bank combo through stored procedure
 * sanad_eftetahiye_sp with @st 5. If the caller has put a nonzero id into the public tb_idtmpchk
 * before showing the form, the stored record is read back into the fields and its row is located
 * in the grid. The user picks a grid row with Enter, which copies its id into the hidden
 * tb_idcastchkdar. Choosing a bank pulls that bank's account number through @st 11, and the
 * remaining fields follow by Enter-key hops. The save button runs every check in a fixed order,
 * calls the insert or the edit routine depending on tb_idtmpchk, refreshes the parent's grid and
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{ 
    public partial class chkpar_eft : Form
    {
        /// <summary>
        /// The opener, kept so a successful save can call its fill_dgpar to refresh the opener's
        /// grid before this form closes.
        /// </summary>
        private sanad_eftetahiye se;

        /// <summary>
        /// Characters typed into the grid so far, used to build the search pattern held in cchar.
        /// It starts as null, and null + char in C# yields a one-character string, so the first
        /// keystroke needs no setup. It is only cleared by Left/Right in the grid; there is no
        /// backspace handling.
        /// </summary>
        string sstr_cast;
        bool flag_load = false;
        /// <summary>
        /// The opener is stored before InitializeComponent runs. It must not be null, because both
        /// save paths call se.fill_dgpar() on success.
        /// </summary>
        public chkpar_eft(sanad_eftetahiye se1)
        {
            se=se1;
            InitializeComponent();
        }

        /// <summary>
        /// FormClosed is raised after FormClosing, so the settings saved in chkdar_eft_FormClosing
        /// are written before myclass.s.frm_close runs for this form.
        /// </summary>
        private void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs on every close route: Escape, the cancel button, the window's close box and the
        /// Close() after a successful save. This makes it the single place where the form's
        /// settings are stored.
        /// </summary>
        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// A right click anywhere on the grid opens frmgridxsetting for dg_cast_par. It is shown
        /// modeless with Show, so this form stays usable while it is open.
        /// </summary>
        private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting cc = new frmgridxsetting(dg_cast_par);
                cc.Show();
            }
        }

        /// <summary>
        /// Reacts to Escape from whichever control has focus. This works only because
        /// chkdar_eft_Load sets KeyPreview, which routes key presses to the form first.
        /// </summary>
        private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k =e.KeyCode;
            switch (k)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Reloads the grid with whatever the search routine returns for the pattern currently in
        /// cchar. It reads only Tables[0], so the routine is expected to return at least one table.
        /// Each call replaces the grid's DataSource, which resets its rows and current position.
        /// </summary>
        private void fill_dgcast()
        {
            DataSet delf = new DataSet();
            // cchar holds the pattern, e.g. "%" + "ab" + "%" = "%ab%" after typing a then b, or
            // "%%" after a reset. The pattern goes through mainclass.uch before it is passed on.
            delf = run_sp.search_cast_chk_eftetahiye(mainclass.uch(cchar.Text));
            dg_cast_par.DataSource = delf.Tables[0];
        }

        public void fill_cmbbank()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet delf = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clearing the freshly created DataSet has no effect on it. The fill below puts
                // its first result set into Tables[0].
                delf.Clear();
                da.Fill(delf);

                // Binding a DataSource makes the combo select its first item and raise
                // SelectedValueChanged. The flag makes that handler skip its account-number query
                // during binding, and it is reset immediately afterward.
                flag_load = true;

                mcb_bank.DataSource = delf.Tables[0];
                mcb_bank.DisplayMember = "nam";
                mcb_bank.ValueMember = "id";
                
                flag_load = false;

            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry records the procedure name and the @st value "5", which is how
                // this failure can be told apart from the @st 11 failure logged in the bank
                // handler.
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", se.Message.setlenformsg(), "5");
            }
            catch (Exception es)
            {
                run_sp.set_exception_log(this.Name, "fill_cmbbank()", es.Message.setlenformsg(), "");                                
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// The order of the steps matters. KeyPreview is needed for the Escape handler. The grid is
        /// filled before the combo, the combo is then cleared to no selection, and only after that
        /// is an existing record loaded on top. Because Load reads tb_idtmpchk, the caller must set
        /// it between construction and Show.
        /// </summary>
        private void chkdar_eft_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            KeyPreview = true;
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_cast_par.LoadComponentSettings();
            }
            // "%%" is the pattern with nothing typed between the percent signs. It is the same
            // value the Left/Right reset uses, so the grid starts unfiltered by typed text.
            cchar.Text = "%%";
            fill_dgcast();
            fill_cmbbank();
            // Setting -1 leaves no bank chosen, which bt_sabt_Click rejects. The
            // SelectedValueChanged this raises returns early because of that handler's own -1
            // test.
            mcb_bank.SelectedIndex = -1;
            // The designer sets tb_idtmpchk to "0", so a new record skips this block through the
            // idtmp != 0 test. Only a caller that writes a nonzero id enters edit mode.
            if (!string.IsNullOrEmpty(tb_idtmpchk.Text.Trim()))
            {
                int idtmp = Convert.ToInt32(tb_idtmpchk.Text.Nz("0"));
                if (idtmp != 0)
                {
                    DataSet dt = new DataSet();
                     // select_chkefte_edit returns the saved record. Only the first row of
                     // Tables[0] is used, and if no rows come back the fields keep their
                     // new-record defaults.
                     dt=run_sp.select_chkefte_edit(idtmp);
                     if (dt.Tables[0].Rows.Count > 0)
                     {
                         // Assigning SelectedValue raises mcb_bank_SelectedValueChanged with
                         // flag_load false. That handler fills tb_shhesab_dar from the bank's
                         // data, and the very next assignments then overwrite it with the account
                         // number stored on the record itself.
                         mcb_bank.SelectedValue =Convert.ToInt32( dt.Tables[0].Rows[0]["idtafseal"].ToString().Nz("0"));
                         tb_shcheck.Text = dt.Tables[0].Rows[0]["sh"].ToString().Nz("");
                         tb_shhesab_dar.Text = dt.Tables[0].Rows[0]["shhasab"].ToString().Nz("");
                         tb_sarresid_dar.Text = dt.Tables[0].Rows[0]["paydate"].ToString().Nz("");
                         ntb_mab_dar.Text = dt.Tables[0].Rows[0]["mab"].ToString().Nz("");
                         tb_tovzihat_dar.Text = dt.Tables[0].Rows[0]["yad"].ToString().Nz("");
                         // The saved row id is put into the hidden field that bt_sabt_Click tests.
                         // This lets an edit be saved without the user pressing Enter on the grid
                         // again.
                         tb_idcastchkdar.Text = dt.Tables[0].Rows[0]["idcast"].ToString().Nz("");
                         tb_sayad.Text = dt.Tables[0].Rows[0]["sh_sayad"].ToString();
                         int id = Convert.ToInt32(tb_idcastchkdar.Text);
                         // Focus moves to the grid first, so that the Find below leaves the
                         // matching row current and visible.
                         dg_cast_par.Focus();
                         try
                         {
                             // Searches the grid's "id" column for a value equal to the saved row
                             // id and moves to the first match. A failure here is only logged, so
                             // the form still opens with the other fields filled.
                             dg_cast_par.Find(dg_cast_par.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                         }
                         catch (Exception es)
                         {
                             run_sp.set_exception_log(this.Name, "no_sp,dg_cast_par.Find-chkpar_eft_Load()", es.Message.setlenformsg(), "");                                                                                     
                         }

                     }
                     // Disposed on every path where idtmp is nonzero, including when no rows came
                     // back.
                     dt.Dispose();
                }
            }
        }

        /// <summary>
        /// Handles keys pressed inside the grid. Pause clears any sorts on the grid. Left or Right
        /// throws away the typed search text and reloads every row. Enter picks the current row.
        /// The designer sets EnterKeyBehavior to None, so Enter does not move the grid to another
        /// row before this handler runs.
        /// </summary>
        private void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Pause)
            myclass.s.remove_gridex_sorts(dg_cast_par);


            switch (e.KeyCode)
                      {
                case Keys.Left: case Keys.Right:
                    sstr_cast = "";
                    cchar.Text = "%%";
                    fill_dgcast();
                    break;
            
            case Keys.Return:
                    if (dg_cast_par.RowCount > 0)
                    {
                        // Copies the current row's "id" into hidden tb_idcastchkdar, with a null
                        // or empty value becoming "0". This id is the value both save paths
                        // require to be nonzero.
                        tb_idcastchkdar.Text = mainclass.Nz( dg_cast_par.GetRow().Cells["id"].Value.ToString(),"0");
                        // Enter on the grid starts the Enter-key chain that moves focus through
                        // the fields: bank, check number, amount, due date, description, sayad
                        // number, then the save button.
                        mcb_bank.Focus();
                    } break;
            case Keys.Up:
                break;
            }
        }


        /// <summary>
        /// Builds the search text one typed character at a time and refreshes the grid after each
        /// key. Accepted codes are A–Z (65–90), a–z (97–122), 128–254, 1515–1740 and 40–57 except
        /// 47. For example, 'k' (107) is appended, while '/' (47), space (32) and backspace (8) are
        /// ignored, so the search text can only grow until Left or Right resets it.
        /// </summary>
        private void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chk=e.KeyChar;
            if ((chk>64 && chk<91) || (chk>96 && chk<123) || (chk>127 && chk<255) || (chk>1514 && chk<1741) || (chk>39 && chk<58 && chk!=47))
            {
                sstr_cast = sstr_cast + e.KeyChar;
                // With sstr_cast "12" the pattern becomes "%12%", which fill_dgcast passes to the
                // search routine.
                cchar.Text = "%" + sstr_cast + "%";
                fill_dgcast();
            }
        }

        private void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_shcheck.Focus();
        }

        /// <summary>
        /// Enter moves focus on to the amount field.
        /// </summary>
        private void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ntb_mab_dar.Focus();
        }

        /// <summary>
        /// Enter moves focus on to the due-date field.
        /// </summary>
        private void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_sarresid_dar.Focus();
        }

        /// <summary>
        /// Enter skips the account-number field, which the designer makes disabled and read-only,
        /// and goes straight to the description.
        /// </summary>
        private void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_tovzihat_dar.Focus();
        }

        /// <summary>
        /// Enter moves focus on to the description.
        /// </summary>
        private void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_tovzihat_dar.Focus();
        }

        /// <summary>
        /// Validates the due date as soon as focus leaves the field. Every failure puts focus back
        /// into the box, so the user stays in it until the text passes: non-empty, exactly 10
        /// characters after main.machdate, '/' at positions 4 and 7, and accepted by main.isdatep.
        /// bt_sabt_Click repeats these checks, because this handler never runs if the user never
        /// enters the field.
        /// </summary>
        private void tb_sarresid_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ سررسيد چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.Focus();
            }
            else
            {
                // The text box shows the result of main.machdate, and the length and slash checks
                // that follow test that result. The designer's MaxLength of 10 applies to typed
                // input, not to this assignment.
                tb_sarresid_dar.Text = main.machdate(tb_sarresid_dar.Text);
                if (tb_sarresid_dar.Text.Length != 10)
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.SelectAll();
                    tb_sarresid_dar.Focus();
                    return;
                }
                else
                {
                    // For a value shaped like 1388/08/01, index 4 and index 7 are the two slashes.
                    // Substring(4, 1) is safe here because the length test above has already
                    // guaranteed 10 characters.
                    if (tb_sarresid_dar.Text.Substring(4, 1) != "/" || tb_sarresid_dar.Text.Substring(7, 1) != "/")
                    {
                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.SelectAll();
                        tb_sarresid_dar.Focus();
                        return;
                    }
                    else
                    {
                        if (!(main.isdatep(tb_sarresid_dar.Text)))
                        {
                            MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sarresid_dar.SelectAll();
                            tb_sarresid_dar.Focus();
                            return;
                        }
                    }

                    // myclass.s.tb_lw is reached only when every format check has passed.
                    myclass.s.tb_lw(tb_sarresid_dar);
                }

            }
        }
           

        /// <summary>
        /// Saves the check. tb_idtmpchk equal to 0 means a new record, handled by the first branch
        /// with sabt_chk_eftetahiye. Any other value means an edit, handled by the else branch with
        /// edit_chk_eftetahiye. Both branches run the same checks in the same order and stop at the
        /// first failure, showing a message and focusing the field concerned. A serial number that
        /// run_sp reports as already used only asks for confirmation, and answering No ends the
        /// method.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {


            // Nz turns an empty id into "0" before Convert.ToInt32, so a blank hidden field counts
            // as a new record rather than throwing.
            if (Convert.ToInt32( mainclass.Nz(tb_idtmpchk.Text,"0"))==0)
            {if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
            {
                MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_cast_par.Focus();
            }
            else
            { 
                // A false result from mainclass.cup2(20,1,1,0) shows an error and saves nothing.
                // The same call guards the edit branch.
                if(!mainclass.cup2(20,1,1,0))
                {
                    MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                               
               
                }
                else
                {
                if (mcb_bank.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_bank.Focus();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                        {
                            MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_shcheck.Focus();
                        }
                        else
                        {
                            // IsNumeric applies to the raw text, so a check number containing
                            // separators fails here.
                            if (!(tb_shcheck.Text.ToString().IsNumeric()))
                            {
                                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_shcheck.Focus();
                                tb_shcheck.SelectAll();
                            }
                            else
                            {
                                // Commas are removed before every amount test, because
                                // ntb_mab_dar_TextChanged inserts them while the user types. For
                                // example, "1,250,000" becomes "1250000", which passes, and "0" is
                                // refused further down by the zero test.
                                if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                                {
                                    MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    ntb_mab_dar.Focus();
                                    ntb_mab_dar.SelectAll();

                                }
                                else
                                {
                                    if (!(ntb_mab_dar.Text.Replace(",", "").ToString().IsNumeric()))
                                    {
                                        MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        ntb_mab_dar.Focus();
                                        ntb_mab_dar.SelectAll();
                                    }
                                    else
                                    {
                                        if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                                        {
                                            MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            ntb_mab_dar.Focus();
                                        }
                                        else
                                        {
                                            // 999999999999 is the largest 12-digit value, so
                                            // 1,000,000,000,000 (13 digits) is refused while
                                            // 999,999,999,999 is accepted.
                                            if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                                            {
                                                MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                ntb_mab_dar.Focus();
                                            }
                                            else
                                            {
                                            // The duplicate-serial test comes before the account,
                                            // zero-amount and date checks. A user can therefore
                                            // confirm a duplicate and still be stopped by a later
                                            // check, in which case the question is asked again on
                                            // the next click.
                                            if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")),1))
                                                       {if(MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                                   return;
                                                       }



                                            if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                                            {
                                                MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                tb_shhesab_dar.Focus();
                                            }
                                            else
                                            {
                                                // Zero passes the negative test above, so it has to
                                                // be rejected separately. By this point the amount
                                                // is known to parse, because the numeric test has
                                                // already run.
                                                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
                                                {
                                                    MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    ntb_mab_dar.Focus();
                                                }
                                                else
                                                {
                                                    // These three date checks repeat the Leave handler's
                                                    // tests. Here the length test uses the trimmed text,
                                                    // while the slash positions are read from Text.
                                                    if (tb_sarresid_dar.Text.Trim().Length != 10)
                                                    {
                                                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        tb_sarresid_dar.Focus();
                                                    }
                                                    else
                                                    {
                                                        if (tb_sarresid_dar.Text[4].ToString() != "/" || tb_sarresid_dar.Text[7].ToString() != "/")
                                                        {
                                                            MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                            tb_sarresid_dar.Focus();
                                                        }
                                                        else
                                                        {
                                                            if (!(main.isdatep(tb_sarresid_dar.Text)))
                                                            {
                                                                MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                tb_sarresid_dar.Focus();
                                                            }
                                                            else
                                                            {
                                                                if (tb_sayad.Text.Trim().Length == 0 && !tb_sayad.Text.IsNumeric("", 0, 0))
                                                                {
                                                                    MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    tb_sayad.Focus();
                                                                }
                                                                else
                                                                {
                                                                    // From here on every input has passed its checks, so
                                                                    // the values are read straight from the controls.
                                                                    // idcast1 is the grid row id and st is fixed at 2.
                                                                    int idcast1 = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                                                                    int st = 2;
                                                                    string bank = mainclass.Nz(mcb_bank.Text, "");
                                                                    string sh = mainclass.Nz(tb_shcheck.Text, "");
                                                                    string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                                                                    decimal mab = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                                                                    // nam is built from a fixed prefix followed by the
                                                                    // description. With an empty description it is just
                                                                    // the prefix plus '-', while yad holds the
                                                                    // description alone.
                                                                    string nam = "چک پرداختنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                                                                    string yad = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                                                                    string sh_sayad = tb_sayad.Text.Trim();

                                                                    // cdate is today's date with the time part cut off.
                                                                    // paydate is the due date text after main.machdate,
                                                                    // converted by mainclass.ToMiladiDate and parsed
                                                                    // with Convert.ToDateTime.
                                                                    DateTime cdate = System.DateTime.Now.Date;
                                                                    string shkpay = main.machdate(tb_sarresid_dar.Text.Trim());
                                                                    DateTime paydate = Convert.ToDateTime(mainclass.ToMiladiDate(shkpay));

                                                                    // aztarikh is the selected bank's "id" from the
                                                                    // combo. aztanzim starts at 0 and is replaced by the
                                                                    // "idbank" column from select_idbank_efte when that
                                                                    // query returns at least one row, so a bank with no
                                                                    // match is saved with 0.
                                                                    int aztarikh = Convert.ToInt32(mcb_bank.SelectedValue);
                                                                    int aztanzim = 0;

                                                                    int cmb = Convert.ToInt32(mcb_bank.SelectedValue);
                                                                    DataSet dms = new DataSet();
                                                                    dms = run_sp.select_idbank_efte(cmb);
                                                                    if (dms.Tables[0].Rows.Count > 0)
                                                                    {
                                                                        aztanzim = Convert.ToInt32(mainclass.Nz(dms.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                                                                    }





                                                                    // The insert routine receives the leading code 3 and
                                                                    // zeros in the id and trailing slots. If it returns
                                                                    // false, a message is shown and the form stays open
                                                                    // with everything the user entered. If it returns
                                                                    // true, the opener's grid is refreshed before this
                                                                    // form closes.
                                                                    if (!run_sp.sabt_chk_eftetahiye(3, idcast1, st, bank, sh, shhesab, mab, nam, yad, cdate, paydate, aztarikh, aztanzim, 0,0,0,sh_sayad))
                                                                    {
                                                                        MessageBox.Show("ثبت چک با مشل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    }
                                                                    else
                                                                    {
                                                                        se.fill_dgpar();
                                                                        Close();
                                                                    }
                                                                }



                                                            }


                                                        }
                                                    }

                                                }
                                            }

                                            }
                                        }

                                    }

                                }
                            }

                        }
                    }
                }

            }
            }
            else
            {
                // Edit branch. tb_idcastchkdar was already filled from the saved record in Load,
                // so this test only fails when that record had no row id.
                if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_cast_par.Focus();
                }
                else
                {
                    if (!mainclass.cup2(20, 1, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    }
                    else
                    {
                        if (mcb_bank.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_bank.Focus();
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                            {
                                MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_shcheck.Focus();
                            }
                            else
                            {
                                if (!(tb_shcheck.Text.ToString().IsNumeric()))
                                {
                                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    tb_shcheck.Focus();
                                    tb_shcheck.SelectAll();
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                                    {
                                        MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        ntb_mab_dar.Focus();
                                        ntb_mab_dar.SelectAll();

                                    }
                                    else
                                    {
                                        if (!(ntb_mab_dar.Text.Replace(",", "").ToString().IsNumeric()))
                                        {
                                            MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            ntb_mab_dar.Focus();
                                            ntb_mab_dar.SelectAll();
                                        }
                                        else
                                        {
                                            if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                                            {
                                                MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                ntb_mab_dar.Focus();
                                            }
                                            else
                                            {
                                                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                                                {
                                                    MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    ntb_mab_dar.Focus();
                                                }
                                                else
                                                {
                                                    // Same duplicate-serial question as in the insert
                                                    // branch, with the same arguments. Answering No
                                                    // leaves the edit unsaved.
                                                    if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                                                    {if(MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                                   return;
                                                    
                                                    }



                                                    if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                                                    {
                                                        MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        tb_shhesab_dar.Focus();
                                                    }
                                                    else
                                                    {
                                                        if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
                                                        {
                                                            MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                            ntb_mab_dar.Focus();
                                                        }
                                                        else
                                                        {
                                                            if (tb_sarresid_dar.Text.Trim().Length != 10)
                                                            {
                                                                MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                tb_sarresid_dar.Focus();
                                                            }
                                                            else
                                                            {
                                                                if (tb_sarresid_dar.Text[4].ToString() != "/" || tb_sarresid_dar.Text[7].ToString() != "/")
                                                                {
                                                                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    tb_sarresid_dar.Focus();
                                                                }
                                                                else
                                                                {
                                                                    if (!(main.isdatep(tb_sarresid_dar.Text)))
                                                                    {
                                                                        MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                        tb_sarresid_dar.Focus();
                                                                    }
                                                                    else
                                                                    {
                                                                        if (tb_sayad.Text.Trim().Length == 0 && !tb_sayad.Text.IsNumeric("", 0, 0))
                                                                        {
                                                                            MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                            tb_sayad.Focus();
                                                                        }
                                                                        else
                                                                        {
                                                                            int idcast1 = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                                                                            int st = 2;
                                                                            string bank = mainclass.Nz(mcb_bank.Text, "");
                                                                            string sh = mainclass.Nz(tb_shcheck.Text, "");
                                                                            string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                                                                            decimal mab = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                                                                            string nam = "چک پرداختنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                                                                            string yad = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                                                                            string sh_sayad = tb_sayad.Text.Trim();

                                                                            DateTime cdate = System.DateTime.Now.Date;
                                                                            string shkpay = main.machdate(tb_sarresid_dar.Text.Trim());
                                                                            DateTime paydate = Convert.ToDateTime(mainclass.ToMiladiDate(shkpay));

                                                                            int aztarikh = Convert.ToInt32(mcb_bank.SelectedValue);
                                                                            int aztanzim = 0;

                                                                            int cmb = Convert.ToInt32(mcb_bank.SelectedValue);
                                                                            DataSet dms = new DataSet();
                                                                            dms = run_sp.select_idbank_efte(cmb);
                                                                            if (dms.Tables[0].Rows.Count > 0)
                                                                            {
                                                                                aztanzim = Convert.ToInt32(mainclass.Nz(dms.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                                                                            }

                                                                            // idchk is the id of the record being edited, taken
                                                                            // from tb_idtmpchk. It is nonzero here, since that
                                                                            // is how this branch was chosen.
                                                                            int idchk = Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0"));



                                                                            // The edit routine receives the leading code 9 and
                                                                            // the record id idchk, with the other arguments
                                                                            // built exactly as for an insert. Success refreshes
                                                                            // the opener and closes the form. Failure shows an
                                                                            // error and keeps the form open for a retry.
                                                                            if (!run_sp.edit_chk_eftetahiye(9, idcast1, st, bank, sh, shhesab, mab, nam, yad, cdate, paydate, aztarikh, aztanzim, idchk,0,0, 0,sh_sayad))
                                                                            {
                                                                                MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                            }
                                                                            else
                                                                            {
                                                                                se.fill_dgpar();
                                                                                Close();
                                                                            }
                                                                        }



                                                                    }


                                                                }
                                                            }

                                                        }
                                                    }
                                                }

                                            }

                                        }

                                    }
                                }

                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Closes without saving. FormClosing still stores the form's settings.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mcb_bank_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_load == false)
            {
                if (mcb_bank.SelectedIndex == -1) return;
                DataSet delf = new DataSet();
                int idcmb = Convert.ToInt32(mcb_bank.SelectedValue);
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sanad_eftetahiye_sp";
                    // CommandTimeout is in seconds, so 15000 allows the call to run for a little
                    // over four hours before ADO.NET gives up.
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 11);
                    cmd.Parameters.AddWithValue("@idcmb", idcmb);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    delf.Clear();
                    da.Fill(delf);


                }
                catch (SqlException se)
                {
                    MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged with "11", the @st value used here, so it can be told apart from the
                    // bank-list failure logged with "5".
                    run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", se.Message.setlenformsg(), "11");
                }
                catch (Exception es)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,mcb_bank_SelectedValueChanged()", es.Message.setlenformsg(), "");                                
                }
                finally
                {
                    cn.Close();
                }
                if (delf.Tables[0].Rows.Count > 0)
                    tb_shhesab_dar.Text = delf.Tables[0].Rows[0]["sh"].ToString().Trim();
                // The field stays disabled so the account number can only come from the chosen
                // bank or from a record being edited, never from typing.
                tb_shhesab_dar.Enabled = false; 


            }
        }

        /// <summary>
        /// Enter in the description moves focus on to the sayad-number field.
        /// </summary>
        private void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_sayad.Focus();
            }
        }

        /// <summary>
        /// Enter in the bank combo moves focus on to the check-number field.
        /// </summary>
        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_shcheck.Focus();
                
            }
        }

        /// <summary>
        /// Like every Leave handler below, this passes the control that lost focus to
        /// myclass.s.leave. The matching Enter handlers call myclass.s.enter, so the two run in
        /// pairs for each field.
        /// </summary>
        private void mcb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_shcheck_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void ntb_mab_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_shhesab_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_tovzihat_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_idtmpchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_idcastchkdar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Like every Enter handler below, this passes the control that gained focus to
        /// myclass.s.enter.
        /// </summary>
        private void mcb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shcheck_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void ntb_mab_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_sarresid_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_shhesab_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_tovzihat_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_idtmpchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_idcastchkdar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// Reformats the amount with num_format on every change, which is why every check in
        /// bt_sabt_Click strips commas first. Setting Text inside TextChanged raises the event
        /// again, but WinForms does not raise it when the new text equals the current text, so the
        /// repeat stops once the formatted value stays the same.
        /// </summary>
        private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
        {
            ntb_mab_dar.Text = ntb_mab_dar.Text.num_format();
                      // Reassigning Text puts the caret back at the start. Moving it to the end
                      // lets typing continue at the right of the number.
                      ntb_mab_dar.Select(ntb_mab_dar.Text.Length, 0);

        }

        /// <summary>
        /// btn_help sits on the form itself rather than inside panel1, and is anchored bottom-left,
        /// so it keeps its corner when the form is resized.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void tb_tovzihat_dar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every resize. ResumeLayout with no argument also performs any layout pass that
        /// is still pending.
        /// </summary>
        private void chkpar_eft_Resize(object sender, EventArgs e)
        {
            ResumeLayout();

        }

        /// <summary>
        /// Enter in the sayad-number field is the last hop of the Enter-key chain and moves focus
        /// to the save button, so a further Enter activates it.
        /// </summary>
        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_sabt.Focus();
            }
        }
    }

}
