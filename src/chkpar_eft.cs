/*
 * Collects one payable cheque for an opening entry. The user commits a row in the searchable grid
 * with Enter, picks a bank, then fills cheque number, amount, due date, description and sayad
 * number, and bt_sabt_Click checks these and stores them through run_sp. The grid search is held
 * in sstr_cast and mirrored into the hidden cchar box, which fill_dgcast reads on every accepted
 * key. The hidden tb_idtmpchk sets the mode: 0 means insert, while any other id makes Load prefill
 * the fields and makes saving call the edit procedure. After a successful save the owning
 * sanad_eftetahiye refreshes its grid and this form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class chkpar_eft : Form
    {
        /// <summary>
        /// Owning form, kept so that a successful save can call its fill_dgpar before this form
        /// closes.
        /// </summary>
        private sanad_eftetahiye se;
        #region chk
        /// <summary>
        /// After construction the caller must set the public tb_idtmpchk before the form loads if
        /// an existing cheque is to be edited, because Load reads that box only once.
        /// </summary>
        public chkpar_eft(sanad_eftetahiye se1)
        {
            this.se = se1;
           InitializeComponent();
        }

        private void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so myclass.s.save_form_setting still sees the form's
        /// controls before myclass.s.frm_close is handed the form.
        /// </summary>
        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Only a right click opens frmgridxsetting for this grid. It is shown with Show, not
        /// ShowDialog, so this form stays usable while it is open.
        /// </summary>
        private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_cast_par);
                f.Show();
            }
        }

        /// <summary>
        /// This works from any field because Load sets KeyPreview, which lets the form see key
        /// presses before the focused control. Escape closes the form without saving.
        /// </summary>
        private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Rebinds the grid to the first table returned for the pattern in cchar, after passing it
        /// through mainclass.uch. It runs on load, on each accepted key press in the grid and on
        /// Left or Right, so every typed character costs one database round trip.
        /// </summary>
        private void fill_dgcast()
        {
            DataSet ds = new DataSet();
            ds = run_sp.search_cast_chk_eftetahiye(mainclass.uch(cchar.Text));
            dg_cast_par.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Set only around the DataSource binding in fill_cmbbank, so that
        /// mcb_bank_SelectedValueChanged ignores any selection change raised by the binding itself
        /// and does not run its account query then.
        /// </summary>
        private bool flag_load = false;
        public void fill_cmbbank()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                flag_load = true;
                mcb_bank.DataSource = ds.Tables[0];
                mcb_bank.DisplayMember = "nam";
                mcb_bank.ValueMember = "id";
                flag_load = false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "5");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_cmbbank()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Order matters here: the grid and the bank list must be filled before the edit block
        /// below, because that block selects a bank by value and searches the grid by id, and both
        /// need their data already bound.
        /// </summary>
        private void chkdar_eft_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            this.KeyPreview = true;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_cast_par.LoadComponentSettings();
            }

            // Starts with the pattern %%, the same one that Left or Right restores in the grid.
            cchar.Text = "%%";
            fill_dgcast();
            fill_cmbbank();
            // Clears the selection after binding so that no bank looks chosen. bt_sabt_Click
            // rejects SelectedIndex -1 until the user picks a bank.
            mcb_bank.SelectedIndex = -1;
            #region edit
            // Edit mode: a non-zero id in tb_idtmpchk loads that cheque with
            // run_sp.select_chkefte_edit and copies its first row into the fields. If no row comes
            // back, the fields stay empty, but saving still takes the edit branch because
            // tb_idtmpchk is unchanged.
            if (!string.IsNullOrEmpty(tb_idtmpchk.Text.Trim()))
            {
                int id = Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0"));
                if (id != 0)
                {
                    DataSet ds = run_sp.select_chkefte_edit(id);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The bank is set before the account number on purpose. If this value
                        // change fires mcb_bank_SelectedValueChanged, the account number it
                        // fetches is then overwritten by the stored shhasab two lines below.
                        mcb_bank.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                        tb_shcheck.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sh"].ToString(), "");
                        tb_shhesab_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["shhasab"].ToString(), "");
                        tb_sarresid_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["paydate"].ToString(), "");
                        ntb_mab_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["mab"].ToString(), "");
                        tb_tovzihat_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
                        tb_idcastchkdar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["idcast"].ToString(), "");
                        tb_sayad.Text = ds.Tables[0].Rows[0]["sh_sayad"].ToString();


                        // Moves the grid cursor to the stored row id so the record appears
                        // selected. A failed Find is only logged, and the id stays in
                        // tb_idcastchkdar either way, so saving does not depend on the row being
                        // found.
                        int idc = Convert.ToInt32(tb_idcastchkdar.Text);
                        dg_cast_par.Focus();
                        try
                        {
                            dg_cast_par.Find(dg_cast_par.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idc, 0, 1);

                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_cast_par.Find-chkpar_eft_Load()", extention.setlenformsg(ex.Message), "");
                        }
                    }
                    ds.Dispose();
                }
            }
            #endregion
        }

        /// <summary>
        /// Pause clears any column sorts. Left or Right drops the typed search and reloads with %%.
        /// Enter commits the current row.
        /// </summary>
        private void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_cast_par);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    sstr_cast = "";
                    cchar.Text = "%%";
                    fill_dgcast();
                    break;

                case Keys.Enter:
                    if (dg_cast_par.RowCount > 0)
                    {
                        // Pressing Enter is the only way the user chooses a row. The row's id
                        // column goes into the hidden tb_idcastchkdar, which both save branches
                        // require to be non-zero, and focus moves on to the bank. With zero rows,
                        // nothing changes.
                        tb_idcastchkdar.Text = mainclass.Nz(dg_cast_par.GetRow().Cells["id"].Value.ToString(), "0");
                        mcb_bank.Focus();
                    }
                    break; ;

                case Keys.Up:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Characters typed in the grid since the last reset, which fill_dgcast sees through cchar
        /// as %text%. It starts as null, and string concatenation treats null as empty, so the
        /// first key gives a one-character string.
        /// </summary>
        private string sstr_cast;

        private void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // isa is true for keys to ignore. A key is appended when it is A to Z or a to z, a
            // code point from 128 to 254 or from 1515 to 1740, or any character from '(' to '9'
            // except '/', which covers the digits and ( ) * + , - and the dot. Space, '/' and
            // Backspace leave the search as it is. For example, typing a and then 1 makes
            // sstr_cast "a1" and cchar "%a1%", with one reload per key.
            bool isa = !((e.KeyChar >= (char)'A' && e.KeyChar <= (char)'Z') || (e.KeyChar >= (char)'a' && e.KeyChar <= (char)'z') || ((e.KeyChar > 127 && e.KeyChar < 255)) || ((e.KeyChar > 1514 && e.KeyChar < 1741))) && (!(e.KeyChar > '\'' && e.KeyChar < ':') || e.KeyChar == '/');

            if (!isa)
            {
                sstr_cast += e.KeyChar;
                cchar.Text = "%" + sstr_cast + "%";
                fill_dgcast();
            }
        }
        #endregion

        private void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_shcheck.Focus();
            }
        }

        /// <summary>
        /// Enter moves through the fields in a fixed order: bank, cheque number, amount, due date,
        /// description, sayad number, then the save button. SuppressKeyPress keeps each Enter from
        /// being processed by the text box itself.
        /// </summary>
        private void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                ntb_mab_dar.Focus();
            }
        }

        private void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_sarresid_dar.Focus();
            }
        }

        private void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_tovzihat_dar.Focus();
            }
        }

        private void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_tovzihat_dar.Focus();
            }
        }

        /// <summary>
        /// Checks the due date as the user leaves the box. Each failure shows a message and calls
        /// Focus, which pulls the user back so they cannot move on with a bad date. The checks run
        /// in this order: empty, reformat by main.machdate, length 10, slashes at positions 4 and
        /// 7, then main.isdatep. Only a date that passes all of them reaches myclass.s.tb_lw.
        /// </summary>
        private void tb_sarresid_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ سررسيد چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.Focus();
                return;
            }

            // The box is overwritten with machdate's result before the shape checks, so those
            // checks test the reformatted text rather than what was typed.
            tb_sarresid_dar.Text = main.machdate(tb_sarresid_dar.Text);
            if (!(tb_sarresid_dar.Text.Length == 10))
            {
                MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.SelectAll();
                tb_sarresid_dar.Focus();
                return;
            }

            // The length check above guarantees that Substring(4,1) and Substring(7,1) are in
            // range. For 1399/01/15, both positions hold '/'.
            if (!(tb_sarresid_dar.Text.Substring(4, 1) == "/" && tb_sarresid_dar.Text.Substring(7, 1) == "/"))
            {
                MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.SelectAll();
                tb_sarresid_dar.Focus();
                return;
            }

            if (!main.isdatep(tb_sarresid_dar.Text))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.SelectAll();
                tb_sarresid_dar.Focus();
                return;
            }

            myclass.s.tb_lw(tb_sarresid_dar);
        }

        /// <summary>
        /// Saves the cheque. tb_idtmpchk picks the branch: 0 inserts, and anything else edits that
        /// id. Both branches run the same checks in the same order and stop at the first failure,
        /// after focusing the field concerned.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0")) == 0)
            {
                #region insert
                // A row must have been committed with Enter in the grid. Typing a search alone
                // leaves tb_idcastchkdar empty, and the save stops here.
                if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.dg_cast_par.Focus();
                    return;
                }
                // The permission check through mainclass.cup2 runs after the row check. A user
                // without permission who also has no row chosen therefore sees the row message
                // first.
                if (!mainclass.cup2(20, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (mcb_bank.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_bank.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shcheck.Focus();
                    return;
                }

                if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shcheck.Focus();
                    tb_shcheck.SelectAll();
                    return;
                }

                if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }

                // Commas are stripped first, so a grouped value such as 1,250,000 is checked as
                // 1250000. The same stripping is repeated in each Convert.ToDecimal below, which
                // all come after this check.
                if (!mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",", "").ToString(), "", 0, 1))
                {
                    MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }

                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                {
                    MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;

                }

                // 999999999999 is the largest 12-digit value, so 1000000000000 is rejected here.
                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;

                }
                #region  chk_em_nakono
                // This check only warns. When run_sp.chk_serial_eftetahiye returns false the user
                // is asked, and only No stops the save; Yes continues with the same serial. The
                // check is made against the chosen row id, which the first check has already
                // required.
                if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                {
                    DialogResult d4 = MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (d4 == DialogResult.No) return;
                }
                #endregion
                // tb_shhesab_dar is disabled and read-only, so this check can only pass once a
                // bank selection has filled it or edit mode has loaded it.
                if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shhesab_dar.Focus();
                    return;
                }

                // Zero is rejected only here, after the duplicate-serial prompt, so a zero amount
                // can still bring up that prompt first.
                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
                {
                    MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;
                }

                // Unlike the Leave handler, this step does not call machdate on the box, so the
                // text must already be in its 10-character form. The length check also keeps
                // indexes 4 and 7 in range for the next check.
                if (!(tb_sarresid_dar.Text.Trim().Length == 10))
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (!(tb_sarresid_dar.Text[4].ToString() == "/" && tb_sarresid_dar.Text[7].ToString() == "/"))
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (!main.isdatep(tb_sarresid_dar.Text))
                {
                    MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (tb_sayad.Text.Trim().Length == 0 && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 0))
                {
                    MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_sayad.Focus();
                    return;
                }

                // Values for the store call are gathered only after every check has passed, so
                // none of the conversions below see text that failed them.
                int idcast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                int nwo_sanad = 2;
                string bnk = mainclass.Nz(mcb_bank.Text, "");
                string mshchek = mainclass.Nz(tb_shcheck.Text, "");
                string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                Decimal mabaligh = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                // tovzihat is a fixed prefix joined to the typed description, while yad carries
                // the description alone. Both are passed to the store call.
                string tovzihat = "چک پرداختنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                string yad = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");

                string sh_sayad = tb_sayad.Text.Trim();

                // The record date is today's date with no time part. The due date is reformatted
                // by machdate, passed through mainclass.ToMiladiDate, and then parsed with
                // Convert.ToDateTime.
                DateTime ssabt = DateTime.Now.Date;
                string ssarresid = main.machdate(tb_sarresid_dar.Text.Trim());
                DateTime smelaadi = Convert.ToDateTime(mainclass.ToMiladiDate(ssarresid));


                // The selected bank value is used twice: directly as id_table, and as the key for
                // select_idbank_efte, whose first row supplies idbank. If no row is returned,
                // idbank stays 0 and is passed as 0.
                int id_table = Convert.ToInt32(mcb_bank.SelectedValue);
                int idbank = 0;
                int id_tmp = Convert.ToInt32(mcb_bank.SelectedValue);
                DataSet ds = run_sp.select_idbank_efte(id_tmp);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    idbank = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                }

                // Only a true result refreshes the owner's grid through se.fill_dgpar and closes
                // the form. A false result leaves the form open with every entered value in place
                // for another try.
                if (!run_sp.sabt_chk_eftetahiye(3, idcast, nwo_sanad, bnk, mshchek, shhesab, mabaligh, tovzihat, yad, ssabt, smelaadi, id_table, idbank, 0, 0, 0, sh_sayad))
                {
                    MessageBox.Show("ثبت چک با مشل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    se.fill_dgpar();
                    this.Close();
                    return;
                }
                #endregion
            }
            else
            {
                #region edit
                // Edit branch: it repeats the insert checks unchanged, so a change to one branch's
                // rules must be made in the other as well.
                if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.dg_cast_par.Focus();
                    return;
                }

                if (!mainclass.cup2(20, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (mcb_bank.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_bank.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shcheck.Focus();
                    return;
                }

                if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shcheck.Focus();
                    tb_shcheck.SelectAll();
                    return;
                }

                if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }

                if (!mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",", "").ToString(), "", 0, 1))
                {
                    MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }

                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                {
                    MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;

                }

                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;

                }
                #region  chk_em_nakono
                if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                {
                    DialogResult d4 = MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (d4 == DialogResult.No) return;
                }
                #endregion
                if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shhesab_dar.Focus();
                    return;
                }

                if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
                {
                    MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;
                }

                if (!(tb_sarresid_dar.Text.Trim().Length == 10))
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (!(tb_sarresid_dar.Text[4].ToString() == "/" && tb_sarresid_dar.Text[7].ToString() == "/"))
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (!main.isdatep(tb_sarresid_dar.Text))
                {
                    MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.Focus();
                    return;
                }

                if (tb_sayad.Text.Trim().Length == 0 && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 0))
                {
                    MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_sayad.Focus();
                    return;
                }

                int idcast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                int nwo_sanad = 2;
                string bnk = mainclass.Nz(mcb_bank.Text, "");
                string mshchek = mainclass.Nz(tb_shcheck.Text, "");
                string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                Decimal mabaligh = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                string tovzihat = "چک پرداختنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                string yad = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                string sh_sayad = tb_sayad.Text.Trim();

                DateTime ssabt = DateTime.Now.Date;
                string ssarresid = main.machdate(tb_sarresid_dar.Text.Trim());
                DateTime smelaadi = Convert.ToDateTime(mainclass.ToMiladiDate(ssarresid));


                int id_table = Convert.ToInt32(mcb_bank.SelectedValue);
                int idbank = 0;
                int id_tmp = Convert.ToInt32(mcb_bank.SelectedValue);
                DataSet ds = run_sp.select_idbank_efte(id_tmp);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    idbank = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                }

                // The id of the cheque being edited is read again from tb_idtmpchk and passed to
                // edit_chk_eftetahiye. Apart from this id and the first argument 9 instead of 3,
                // the call takes the same values as the insert call.
                int idtmp = Convert.ToInt32(mainclass.Nz(this.tb_idtmpchk.Text, "0"));
                if (!run_sp.edit_chk_eftetahiye(9, idcast, nwo_sanad, bnk, mshchek, shhesab, mabaligh, tovzihat, yad, ssabt, smelaadi, id_table, idbank, idtmp, 0, 0, 0, sh_sayad))
                {
                    MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    se.fill_dgpar();
                    this.Close();
                    return;
                }
                #endregion
            }
        }

        /// <summary>
        /// Closes without saving; FormClosing still saves the form settings.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the account number for the chosen bank. It returns early while fill_cmbbank is
        /// binding (flag_load) and when nothing is selected, as happens after Load sets
        /// SelectedIndex to -1.
        /// </summary>
        private void mcb_bank_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_load) return;
            if (mcb_bank.SelectedIndex == -1) return;
            DataSet ds = new DataSet();
            int id = Convert.ToInt32(mcb_bank.SelectedValue);
            SqlConnection cn = new SqlConnection(mainclass.ConString());
           
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                // CommandTimeout is in seconds, so this query may run far longer than the default
                // limit before it fails.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idcmb", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,mcb_bank_SelectedValueChanged()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            // Only the first row's sh column is used, trimmed. With no rows the previous account
            // number stays in the box, which is kept disabled so it cannot be typed into.
            if (ds.Tables[0].Rows.Count > 0)  tb_shhesab_dar.Text = ds.Tables[0].Rows[0]["sh"].ToString().Trim();
            tb_shhesab_dar.Enabled = false;

        }

        /// <summary>
        /// In the Enter chain the description is followed by the sayad number box.
        /// </summary>
        private void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_sayad.Focus();
            }
        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_shcheck.Focus();
            }
        }

        /// <summary>
        /// This handler and the ones like it below forward the control to myclass.s.leave or
        /// myclass.s.enter. The hidden boxes are wired the same way, but they cannot take focus
        /// while they are hidden.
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
        /// Rewrites the amount with mainclass.num_format on every change and moves the caret to the
        /// end so that typing continues after the last character. Assigning Text raises TextChanged
        /// again when the value differs, so num_format's output is itself passed through num_format
        /// once more.
        /// </summary>
        private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
        {
            ntb_mab_dar.Text = mainclass.num_format(ntb_mab_dar.Text);
            ntb_mab_dar.Select(ntb_mab_dar.Text.Length, 0);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tb_tovzihat_dar_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkpar_eft_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Last field in the Enter chain: focus goes to bt_sabt rather than the save running
        /// directly from this box.
        /// </summary>
        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        
        }

    }
}
