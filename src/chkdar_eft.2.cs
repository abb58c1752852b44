/*
 * Windows Forms dialog that adds or edits one received check for the parent sanad_eftetahiye form.
 * The user picks a customer from a grid that is searched by typing, and picks the check's location
 * from a combo plus a list that depends on it. On load it fills the grid and the combo. When the
 * hidden tb_idtmpchk holds a nonzero id, it also reads that record, prefills the inputs and moves
 * the grid to the record's customer. bt_sabt validates the inputs, calls
 * run_sp.sabt_chk_eftetahiye for a new check or run_sp.edit_chk_eftetahiye for an edit, then
 * refreshes the parent through se.fill_dgdar and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Drawing;
namespace CYVELIN
{
    /// <summary>
    /// Hidden text boxes act as form state: tb_idtmpchk picks add or edit, tb_idcastchkdar holds
    /// the chosen customer id and cchar holds the grid search pattern.
    /// </summary>
    public class chkdar_eft : Form
    {
        /// <summary>
        /// Parent form passed to the constructor; after a successful add or edit its fill_dgdar is
        /// called so its grid shows the change before this dialog closes.
        /// </summary>
        sanad_eftetahiye se;
        /// <summary>
        /// Set to false while fillcmb_mahalechk binds the combo, so the SelectedValueChanged events
        /// raised by binding do not load the dependent list; it becomes true once binding is done.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Characters typed into the customer grid since the last reset; dg_cast_dar_KeyPress
        /// appends to it and Left/Right clears it.
        /// </summary>
        private string sstr_cast = "";
        #region Window Code
        private TextBox tb_tovzihat_dar;
        private TextBox tb_shhesab_dar;
        private TextBox tb_sarresid_dar;
        private TextBox ntb_mab_dar;
        private TextBox tb_shcheck;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private TextBox tb_bank_dar;
        /// <summary>
        /// Customer grid whose rows carry an "id" column; that value is what the save paths send as
        /// idcast.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_cast_dar;
        /// <summary>
        /// Hidden box holding the search pattern passed to fill_dgcast, either "%%" or the typed
        /// text wrapped in % on both sides.
        /// </summary>
        private TextBox cchar;
        /// <summary>
        /// Hidden id of the selected customer. Its designer default is "0", and both save paths
        /// refuse to continue while it is zero.
        /// </summary>
        private TextBox tb_idcastchkdar;
        /// <summary>
        /// Hidden and public. "0" (its designer default) means add a new check. A nonzero value
        /// present when the form loads switches Load and bt_sabt to edit mode for that record.
        /// </summary>
        public TextBox tb_idtmpchk;
        /// <summary>
        /// Location type combo bound to id/nam rows; values 2 and 3 need a further choice in
        /// list_mahalechk, while value 1 does not.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private Label lb_mahalechk;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        /// <summary>
        /// Dependent list filled by filllist_mahalechk for location types 2 and 3; its selected id
        /// becomes idfax for type 2 or idkarpardaz for type 3.
        /// </summary>
        private ListBox list_mahalechk;
        private Janus.Windows.EditControls.UIButton btn_help;
        private TextBox tb_sayad;
        private Label label7;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// constructor
        /// </summary>
        public chkdar_eft(sanad_eftetahiye se1)
        {
            // The parent is stored before InitializeComponent so every handler, including the save
            // path, can reach se.
            this.se = se1;
            InitializeComponent();
        }

        /// <summary>
        /// Runs after FormClosing, so the settings are already saved when myclass.s.frm_close gets
        /// the form.
        /// </summary>
        private void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves this form's settings through myclass.s.save_form_setting each time it closes,
        /// whether by Escape, bt_enseraf or after a save.
        /// </summary>
        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting window bound to this grid; other buttons
        /// do nothing here.
        /// </summary>
        private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f = new CYVELIN.frmgridxsetting(this.dg_cast_dar);
                f.Show();
            }

        }

        /// <summary>
        /// Receives keys from any child control because Load sets KeyPreview, so Escape closes the
        /// dialog wherever focus is.
        /// </summary>
        private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Reloads the customer grid from run_sp.search_cast_chk_eftetahiye using the pattern in
        /// cchar passed through mainclass.uch; the first returned table replaces the grid's data
        /// source.
        /// </summary>
        private void fill_dgcast()
        {
            DataSet ds_cast = new DataSet();
            ds_cast = run_sp.search_cast_chk_eftetahiye(mainclass.uch(cchar.Text));
            dg_cast_dar.DataSource = ds_cast.Tables[0];
        }

        /// <summary>
        /// Order matters: settings and the grid load first, then the combo is bound so setting
        /// SelectedValue fires the handler with flag true, and only then is an existing record read
        /// into the controls.
        /// </summary>
        private void chkdar_eft_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            KeyPreview = true;
            rpti.userset();
            // Restores the saved grid layout only when the global grid_setting switch is on.
            if (globalvarable.grid_setting)
            {
                
                this.dg_cast_dar.LoadComponentSettings();
                
            }

            // Starts with the "%%" pattern so the first fill uses no typed text.
            cchar.Text = "%%";
            fill_dgcast();
            fillcmb_mahalechk();

            // Because flag is already true, this selection runs
            // cmb_mahalechk_SelectedValueChanged, which disables and clears the list for value 1;
            // the next line disables the list in any case.
            if (cmb_mahalechk.Items.Count > 0) cmb_mahalechk.SelectedValue = 1;
            list_mahalechk.Enabled = false;

            if (!string.IsNullOrEmpty(tb_idtmpchk.Text.Trim()))
            {


                // Nz turns empty text into "0", so an empty box behaves like a new check rather
                // than throwing.
                Int32 idtmp = System.Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0"));
                if (idtmp != 0)
                {

                    // Reads the stored check; when no row comes back, the inputs keep their
                    // defaults and the form still works as a form with an id set.
                    DataSet ds = run_sp.select_chkefte_edit(idtmp);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_bank_dar.Text = mainclass.Nz( ds.Tables[0].Rows[0]["bank"].ToString(),"") ;
                        tb_shcheck.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sh"].ToString(), "");
                        tb_shhesab_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["shhasab"].ToString(), "");
                        tb_sarresid_dar.Text =mainclass.Nz( ds.Tables[0].Rows[0]["paydate"].ToString(),"");



                        // Setting the combo first fires its change handler, which loads
                        // list_mahalechk for types 2 and 3, so the list already has items when the
                        // next lines select idfax or idkarpardaz in it.
                        cmb_mahalechk.SelectedValue = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idmchk"].ToString(), "0"));
                        if (System.Convert.ToInt32(cmb_mahalechk.SelectedValue) == 2)
                        {
                            list_mahalechk.SelectedValue = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idfax"].ToString(), "0"));
                        }
                        else if (System.Convert.ToInt32(cmb_mahalechk.SelectedValue) == 3)
                        {
                            list_mahalechk.SelectedValue = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                        }
                        else if (System.Convert.ToInt32(cmb_mahalechk.SelectedValue) == 1)
                        {
                            // Type 1 is handled directly because the combo may already hold 1 from
                            // Load, in which case no change event fires.
                            list_mahalechk.Enabled = false;
                            list_mahalechk.DataSource = null;
                        }


                        ntb_mab_dar.Text =mainclass.Nz( ds.Tables[0].Rows[0]["mab"].ToString(),"");
                        tb_tovzihat_dar.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
                        tb_idcastchkdar.Text =mainclass.Nz( ds.Tables[0].Rows[0]["idcast"].ToString(),"");
                        // The stored customer id becomes the key for finding the customer's row in
                        // the grid below.
                        Int32 id_cast = System.Convert.ToInt32(tb_idcastchkdar.Text);
                        tb_sayad.Text = ds.Tables[0].Rows[0]["sh_sayad"].ToString();
                        // The grid gets focus so the row found next is shown as current.
                        dg_cast_dar.Focus();
                        try
                        {
                            // Searches the "id" column for id_cast starting at row 0; any
                            // exception is only logged, and the rest of the prefilled form stays
                            // usable.
                            dg_cast_dar.Find(dg_cast_dar.RootTable.Columns["id"], ConditionOperator.Equal, id_cast, 0, 1);
                        }
                        catch (Exception ex1)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_chkdar_eftetahiye.Find-chkdar_eft_Load()",
                                                extention.setlenformsg(ex1.Message), ""); 
                        }
                    }
                    // The DataSet is released only when idtmp is nonzero, since only then is one
                    // created.
                    ds.Dispose();
                }
            }
        }

        /// <summary>
        /// Pause clears the grid's sorts. Left or Right resets the typed search and reloads all
        /// rows. Return copies the current row's id into tb_idcastchkdar and moves on to the
        /// location combo. Up is caught and ignored.
        /// </summary>
        private void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_cast_dar);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    sstr_cast = "";
                    cchar.Text = "%%";
                    fill_dgcast();
                    break;
                case Keys.Return:
                    if (dg_cast_dar.RowCount > 0)
                    {
                        // This assignment is the only way a customer is chosen for a new check,
                        // which is why bt_sabt asks the user to press Return on a name when the id
                        // is still zero.
                        tb_idcastchkdar.Text = mainclass.Nz(dg_cast_dar.GetRow().Cells["id"].Value.ToString(), "0");
                        cmb_mahalechk.Focus();
                    }
                    break;
                case Keys.Up:
                    break;
            }
        }

        /// <summary>
        /// Only some characters extend the search: A–Z, a–z, codes 128–254, codes 1515–1740, and
        /// codes 40–57 except 47 (digits plus ( ) * + , - .). Each accepted key adds to sstr_cast
        /// and reloads the grid; for example typing "a" then "b" gives the pattern "%ab%".
        /// </summary>
        private void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= (char)65 && e.KeyChar <= (char)90) || (e.KeyChar >= (char)97 && e.KeyChar <= (char)122) ||
                    (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) ||
                    (e.KeyChar > (char)39 && e.KeyChar < (char)58 && e.KeyChar != (char)47))
            {
                sstr_cast = sstr_cast + e.KeyChar.ToString();
                cchar.Text = "%" + sstr_cast + "%";
                fill_dgcast();
            }
        }

        /// <summary>
        /// Return moves focus field by field: bank, check number, amount, due date, account number,
        /// description, Sayad number, and finally the save button.
        /// </summary>
        private void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_shcheck.Focus();
        }

        private void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ntb_mab_dar.Focus();
        }

        private void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_sarresid_dar.Focus();
        }

        private void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_shhesab_dar.Focus();
        }

        private void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_tovzihat_dar.Focus();
        }

        /// <summary>
        /// Validates the due date when it loses focus. The text is first normalized by
        /// main.machdate, then must be 10 characters with '/' at index 4 and 7 (yyyy/mm/dd) and
        /// pass main.isdatep. Each failure shows a message and puts focus back, so the user cannot
        /// leave with an empty or invalid date.
        /// </summary>
        private void tb_sarresid_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ سررسيد چك را وارد كنيد",
                             "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid_dar.Focus();

                return;

            }
            else
            {
                tb_sarresid_dar.Text = main.machdate(tb_sarresid_dar.Text);
                

                if (tb_sarresid_dar.Text.Length != 10)
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.SelectAll();
                    tb_sarresid_dar.Focus();
                    return;
                }
                else if (tb_sarresid_dar.Text.Substring(4, 1) != "/" || tb_sarresid_dar.Text.Substring(7, 1) != "/")
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.SelectAll();
                    tb_sarresid_dar.Focus();
                    return;
                }
                else if (main.isdatep(tb_sarresid_dar.Text) == false)
                {
                    MessageBox.Show("اين تاريخ بدون ارزش است",
                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid_dar.SelectAll();
                    tb_sarresid_dar.Focus();
                    return;
                }

                // myclass.s.tb_lw is reached only when the date passed every check.
                myclass.s.tb_lw(tb_sarresid_dar);

            }
        }

        /// <summary>
        /// Chooses add or edit mode from tb_idtmpchk. Each mode checks the customer, permission,
        /// location and inputs in order; the first failure shows a message, focuses the field and
        /// stops. Only when every check passes does the save call run; on success the parent is
        /// refreshed and the dialog closes, and on failure it stays open.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (System.Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0")) == 0)
            {
                if (System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید",
                                     "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_cast_dar.Focus();
                    return;
                }
                else if (!mainclass.cup2(20, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (cmb_mahalechk.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }
                else
                {
                    // A second-level choice is required only when the location type is not 1 and
                    // the list is enabled; the list is enabled only for types 2 and 3.
                    if (System.Convert.ToInt32(cmb_mahalechk.SelectedValue) != 1 && list_mahalechk.Enabled == true)
                    {
                        if (list_mahalechk.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            list_mahalechk.Focus();
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا نام بانك را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_bank_dar.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره سريال را وارد كنيد",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        return;
                    }
                    // The serial must be non-empty and pass mainclass.IsNumeric; both messages
                    // return before the amount is looked at.
                    if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                    {
                        MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        tb_shcheck.SelectAll();
                        return;
                    }
                    // Thousands separators added by ntb_mab_dar_TextChanged are removed before
                    // each check, for example "1,250,000" is read as 1250000.
                    if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                    {
                        MessageBox.Show("لطفا مبلغ چك را وارد كنيد",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                        return;
                    }
                    if (!mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",", "").ToString(), "", 0, 1))
                    {
                        MessageBox.Show("مبلغ ارزش عدد ندارد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                        return;
                    }


                    // When run_sp.chk_serial_eftetahiye returns false for this serial and
                    // customer, the user is asked whether to go on; No cancels the save and Yes
                    // continues with the remaining checks.
                    if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                    {


                        if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }



                    // From here the checks form one if/else-if chain. The first failing branch
                    // shows its message and moves focus without saving; only the final else saves.
                    if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره حساب را وارد كنيد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shhesab_dar.Focus();
                    }
                    else if (System.Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
                    {
                        MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                    }
                    else if (System.Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                    {
                        MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                    }
                    else if (System.Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                    }
                    else if (tb_sarresid_dar.Text.Trim().Length != 10)
                    {
                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (tb_sarresid_dar.Text[4].ToString() != "/" || tb_sarresid_dar.Text[7].ToString() != "/")
                    {
                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                                     "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (main.isdatep(tb_sarresid_dar.Text) == false)
                    {
                        MessageBox.Show("اين تاريخ بدون ارزش است",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (tb_sayad.Text.Trim().Length == 0 && mainclass.IsNumeric(tb_sayad.Text, "", 0, 0) == false)
                    {
                        MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sayad.Focus();
                    }
                    else
                    {
                        // Values are collected from the boxes as they are now; Nz turns an empty
                        // amount into "0", although the checks above have already rejected that
                        // case.
                        Int32 idcast = System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                        Int32 act_pass = 1;
                        string bank = mainclass.Nz(tb_bank_dar.Text, "");
                        string sh = mainclass.Nz(tb_shcheck.Text, "");
                        string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                        decimal mab = System.Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                        // The document text is a fixed prefix followed by the trimmed description;
                        // the description is also sent on its own as tozih.
                        string shsanad = "چک دریافتنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                        string tozih = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                        
                        // The record date is today's date with no time part; the due date is
                        // normalized again, converted by mainclass.ToMiladiDate and parsed into a
                        // DateTime.
                        DateTime dtsabt = System.DateTime.Now.Date;
                        string paydate = main.machdate(tb_sarresid_dar.Text.Trim());
                        DateTime paydatem = System.Convert.ToDateTime(mainclass.ToMiladiDate(paydate));
                        // The document and detail ids are sent as zero in both add and edit mode.
                        Int32 sanadid = 0;
                        Int32 idsanaddetail = 0;
                        Int32 idfax = 0;
                        Int32 idkarpardaz = 0;
                        Int32 idmchk = System.Convert.ToInt32(cmb_mahalechk.SelectedValue);

                        // At most one of idfax and idkarpardaz is nonzero: type 2 takes the list's
                        // value as idfax and type 3 as idkarpardaz. Type 1, or any other type,
                        // leaves both at zero.
                        if (idmchk == 1)
                        {
                            idfax = 0;
                            idkarpardaz = 0;
                        }
                        else if (idmchk == 2)
                        {
                            idfax = System.Convert.ToInt32(list_mahalechk.SelectedValue);
                            idkarpardaz = 0;
                        }
                        else if (idmchk == 3)
                        {
                            idfax = 0;
                            idkarpardaz = System.Convert.ToInt32(list_mahalechk.SelectedValue);
                        }

                        string shsayad = tb_sayad.Text.Trim();
                        // The new check is saved with operation code 3; a false result keeps the
                        // dialog open so the user can retry.
                        if (run_sp.sabt_chk_eftetahiye(3, idcast, act_pass, bank, sh, shhesab, mab, shsanad, tozih, dtsabt, paydatem, sanadid, idsanaddetail, idfax, idkarpardaz,idmchk, shsayad) == false)
                        {
                            MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            // The parent's receivable grid is reloaded before closing, so the new
                            // row is visible when focus goes back to it.
                            se.fill_dgdar();
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                //  ویرایش چک
                if (System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                {
                    // Edit mode runs the same customer, permission and location checks as add
                    // mode, then updates the record whose id is in tb_idtmpchk.
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید",
                                     "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_cast_dar.Focus();
                    return;
                }
                else if (!mainclass.cup2(20, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (cmb_mahalechk.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }
                else
                {
                    if (System.Convert.ToInt32(cmb_mahalechk.SelectedValue) != 1 && list_mahalechk.Enabled==true)
                    {
                        if (list_mahalechk.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            list_mahalechk.Focus();
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا نام بانك را انتخاب كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_bank_dar.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره سريال را وارد كنيد",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(),"", 0, 1))
                    {
                        MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        tb_shcheck.SelectAll();
                        return;
                    }
                    if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",", "").Trim()))
                    {
                        MessageBox.Show("لطفا مبلغ چك را وارد كنيد",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                        return;
                    }
                    if (!mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",", "").ToString(), "", 0, 1))
                    {
                        MessageBox.Show("مبلغ ارزش عدد ندارد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                        return;
                    }
                    // In this branch, negative and over-twelve-digit amounts are rejected with an
                    // early return before the serial check; a zero amount is rejected later in the
                    // chain.
                    if (System.Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
                    {
                        MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        return;
                    }
                    if (System.Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        return;
                    }


                    if (!run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(), System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                    {


                        if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }



                    if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره حساب را وارد كنيد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shhesab_dar.Focus();
                    }
                    else if (System.Convert.ToInt64(ntb_mab_dar.Text.Replace(",", "")) == 0)
                    {
                        MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                    }
                    else if (tb_sarresid_dar.Text.Trim().Length != 10)
                    {
                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (tb_sarresid_dar.Text[4].ToString() != "/" || tb_sarresid_dar.Text[7].ToString() != "/")
                    {
                        MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                                     "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (main.isdatep(tb_sarresid_dar.Text) == false)
                    {
                        MessageBox.Show("اين تاريخ بدون ارزش است",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid_dar.Focus();
                    }
                    else if (tb_sayad.Text.Trim().Length == 0 && mainclass.IsNumeric(tb_sayad.Text, "", 0, 0) == false)
                    {
                        MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد",
                                   "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sayad.Focus();
                    }
                    else
                    {
                        Int32 idcast = System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                        Int32 act_pass = 1;
                        string bank = mainclass.Nz(tb_bank_dar.Text, "");
                        string sh = mainclass.Nz(tb_shcheck.Text, "");
                        string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                        decimal mab = System.Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Text.Replace(",", "").ToString(), "0"));
                        string shsanad = "چک دریافتنی سند افتتاحیه-" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                        string tozih = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                        string shsayad = tb_sayad.Text.Trim();
                        DateTime dtsabt = System.DateTime.Now.Date;
                        string paydate = main.machdate(tb_sarresid_dar.Text.Trim());
                        DateTime paydatem = System.Convert.ToDateTime(mainclass.ToMiladiDate(paydate));
                        Int32 sanadid = 0;
                        Int32 idsanaddetail = 0;
                        // The edited record is identified by the id from tb_idtmpchk; the
                        // customer, location and other fields are taken from the current inputs.
                        Int32 idtmpchk = System.Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0"));
                        Int32 idfax = 0;
                        Int32 idkarpardaz = 0;
                        Int32 idmchk = System.Convert.ToInt32(cmb_mahalechk.SelectedValue);
                        if (idmchk == 1)
                        {
                            idfax  = 0;
                            idkarpardaz  = 0;
                        }
                        else if (idmchk == 2)
                        {
                            idfax = System.Convert.ToInt32(list_mahalechk.SelectedValue);
                            idkarpardaz  = 0;
                        }
                        else if (idmchk == 3)
                        {
                            idfax  = 0;
                            idkarpardaz  = System.Convert.ToInt32(list_mahalechk.SelectedValue);
                        }
                        
                        // The update is sent with operation code 9 and idtmpchk; on success the
                        // parent grid is refreshed and the dialog closes, as in add mode.
                        if (run_sp.edit_chk_eftetahiye(9, idcast, act_pass, bank, sh, shhesab, mab, shsanad, tozih, dtsabt, paydatem, sanadid, idsanaddetail, idtmpchk, idfax, idkarpardaz,idmchk, shsayad) == false)
                        {
                            MessageBox.Show("ویرایش چک با مشل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            se.fill_dgdar();
                            this.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; FormClosing still saves the form settings.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_sayad.Focus();
            }
        }

        private void fillcmb_mahalechk()
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            Int32 st = 20;



            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // flag stays false while DataSource, DisplayMember and ValueMember are assigned,
                // because each assignment can raise SelectedValueChanged before ValueMember is
                // set.
                flag = false;
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
                flag = true;
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(sqle.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_mahalechk()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cnn.Close();
            }

        }

        /// <summary>
        /// Ignored while flag is false. Type 2 or 3 enables the list and reloads it for that type;
        /// any other value disables the list and unbinds it, so an earlier choice cannot carry
        /// over.
        /// </summary>
        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag)
            {
                Int32 idmahalechk = System.Convert.ToInt32(cmb_mahalechk.SelectedValue);
                if (idmahalechk == 2)
                {
                    list_mahalechk.Enabled = true;
                    filllist_mahalechk(idmahalechk);
                }
                else if (idmahalechk == 3)
                {
                    list_mahalechk.Enabled = true;
                    filllist_mahalechk(idmahalechk);
                }
                else
                {
                    list_mahalechk.Enabled = false;
                    list_mahalechk.DataSource = null;

                }

            }

        }
        private void filllist_mahalechk(Int32 idmahalechk)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            Int32 st = 21;



            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                list_mahalechk.DataSource = ds.Tables[0];
                list_mahalechk.DisplayMember = "nam";
                list_mahalechk.ValueMember = "id";
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(sqle.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filllist_mahalechk()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cnn.Close();
            }

        }

        /// <summary>
        /// Return skips the list when it is disabled (type 1) and goes straight to the bank field.
        /// </summary>
        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (list_mahalechk.Enabled==true) list_mahalechk.Focus();
                else tb_bank_dar.Focus();
            }
        }

        private void list_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_bank_dar.Focus();
            }
        }

        private void cmb_mahalechk_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These Enter and Leave handlers only forward the focused control to myclass.s.enter or
        /// myclass.s.leave.
        /// </summary>
        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_bank_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shcheck_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_mab_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shhesab_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tovzihat_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtmpchk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idcastchkdar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

       

        private void list_mahalechk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_bank_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

       

        private void list_mahalechk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tb_shcheck_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_mab_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sarresid_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shhesab_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tovzihat_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtmpchk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcastchkdar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Each edit reformats the amount through mainclass.num_format; the caret is then moved to
        /// the end, because replacing Text would otherwise leave it at the start while the user
        /// types.
        /// </summary>
        private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
        {
            ntb_mab_dar.Text = mainclass.num_format(ntb_mab_dar.Text);
            ntb_mab_dar.Select(ntb_mab_dar.Text.Length, 0);
             
        }

        private void tb_shcheck_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void tb_tovzihat_dar_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkdar_eft_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Return in the last input moves focus to the save button, so a further Return can trigger
        /// bt_sabt.
        /// </summary>
        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_sabt.Focus();
            }
        }

        private void tb_sayad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sayad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        /// <summary>
        /// Releases the designer components when disposing, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions the controls, sets their tab order and wires the handlers above;
        /// the grid's columns come from the resource string
        /// dg_cast_dar_DesignTimeLayout.LayoutString. tb_idtmpchk and tb_idcastchkdar start hidden
        /// with "0", and cchar starts hidden and empty.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_cast_dar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chkdar_eft));
            this.tb_tovzihat_dar = new System.Windows.Forms.TextBox();
            this.tb_shhesab_dar = new System.Windows.Forms.TextBox();
            this.tb_sarresid_dar = new System.Windows.Forms.TextBox();
            this.ntb_mab_dar = new System.Windows.Forms.TextBox();
            this.tb_shcheck = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.lb_mahalechk = new System.Windows.Forms.Label();
            this.list_mahalechk = new System.Windows.Forms.ListBox();
            this.cmb_mahalechk = new Janus.Windows.EditControls.UIComboBox();
            this.tb_idtmpchk = new System.Windows.Forms.TextBox();
            this.tb_idcastchkdar = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.dg_cast_dar = new Janus.Windows.GridEX.GridEX();
            this.tb_bank_dar = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cast_dar)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_tovzihat_dar
            // 
            this.tb_tovzihat_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tovzihat_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tovzihat_dar.Location = new System.Drawing.Point(26, 394);
            this.tb_tovzihat_dar.Name = "tb_tovzihat_dar";
            this.tb_tovzihat_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_tovzihat_dar.TabIndex = 7;
            this.tb_tovzihat_dar.Tag = "label6,in";
            this.tb_tovzihat_dar.TextChanged += new System.EventHandler(this.tb_tovzihat_dar_TextChanged);
            this.tb_tovzihat_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_dar_KeyDown);
            this.tb_tovzihat_dar.Enter += new System.EventHandler(this.tb_tovzihat_dar_Enter);
            this.tb_tovzihat_dar.Leave += new System.EventHandler(this.tb_tovzihat_dar_Leave);
            // 
            // tb_shhesab_dar
            // 
            this.tb_shhesab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shhesab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shhesab_dar.Location = new System.Drawing.Point(26, 361);
            this.tb_shhesab_dar.MaxLength = 20;
            this.tb_shhesab_dar.Name = "tb_shhesab_dar";
            this.tb_shhesab_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_shhesab_dar.TabIndex = 6;
            this.tb_shhesab_dar.Tag = "label5,in";
            this.tb_shhesab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_shhesab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_dar_KeyDown);
            this.tb_shhesab_dar.Enter += new System.EventHandler(this.tb_shhesab_dar_Enter);
            this.tb_shhesab_dar.Leave += new System.EventHandler(this.tb_shhesab_dar_Leave);
            // 
            // tb_sarresid_dar
            // 
            this.tb_sarresid_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sarresid_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sarresid_dar.Location = new System.Drawing.Point(26, 327);
            this.tb_sarresid_dar.MaxLength = 10;
            this.tb_sarresid_dar.Name = "tb_sarresid_dar";
            this.tb_sarresid_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_sarresid_dar.TabIndex = 5;
            this.tb_sarresid_dar.Tag = "label4,in";
            this.tb_sarresid_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_dar_KeyDown);
            this.tb_sarresid_dar.Enter += new System.EventHandler(this.tb_sarresid_dar_Enter);
            this.tb_sarresid_dar.Leave += new System.EventHandler(this.tb_sarresid_dar_Leave);
            // 
            // ntb_mab_dar
            // 
            this.ntb_mab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab_dar.Location = new System.Drawing.Point(27, 297);
            this.ntb_mab_dar.MaxLength = 19;
            this.ntb_mab_dar.Name = "ntb_mab_dar";
            this.ntb_mab_dar.Size = new System.Drawing.Size(319, 22);
            this.ntb_mab_dar.TabIndex = 4;
            this.ntb_mab_dar.Tag = "label3,in";
            this.ntb_mab_dar.Text = "0";
            this.ntb_mab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab_dar.TextChanged += new System.EventHandler(this.ntb_mab_dar_TextChanged);
            this.ntb_mab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_dar_KeyDown);
            this.ntb_mab_dar.Enter += new System.EventHandler(this.ntb_mab_dar_Enter);
            this.ntb_mab_dar.Leave += new System.EventHandler(this.ntb_mab_dar_Leave);
            // 
            // tb_shcheck
            // 
            this.tb_shcheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shcheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shcheck.Location = new System.Drawing.Point(26, 265);
            this.tb_shcheck.MaxLength = 20;
            this.tb_shcheck.Name = "tb_shcheck";
            this.tb_shcheck.Size = new System.Drawing.Size(320, 22);
            this.tb_shcheck.TabIndex = 3;
            this.tb_shcheck.Tag = "label2,in";
            this.tb_shcheck.Text = "0";
            this.tb_shcheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_shcheck.TextChanged += new System.EventHandler(this.tb_shcheck_TextChanged);
            this.tb_shcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shcheck_KeyDown);
            this.tb_shcheck.Enter += new System.EventHandler(this.tb_shcheck_Enter);
            this.tb_shcheck.Leave += new System.EventHandler(this.tb_shcheck_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(356, 365);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "شماره حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(385, 398);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 29;
            this.label6.Text = "توضيحات";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 331);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 25;
            this.label4.Text = "سر رسيد";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(407, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "مبلغ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "شماره چك";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(390, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "نام بانك";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_sayad);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.tb_idtmpchk);
            this.panel1.Controls.Add(this.tb_idcastchkdar);
            this.panel1.Controls.Add(this.cchar);
            this.panel1.Controls.Add(this.dg_cast_dar);
            this.panel1.Controls.Add(this.tb_bank_dar);
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Controls.Add(this.bt_enseraf);
            this.panel1.Controls.Add(this.tb_tovzihat_dar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_shhesab_dar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_sarresid_dar);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_mab_dar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_shcheck);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(7, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 527);
            this.panel1.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(27, 453);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 11;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.lb_mahalechk);
            this.panel2.Controls.Add(this.list_mahalechk);
            this.panel2.Controls.Add(this.cmb_mahalechk);
            this.panel2.Location = new System.Drawing.Point(0, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(453, 94);
            this.panel2.TabIndex = 1;
            // 
            // lb_mahalechk
            // 
            this.lb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_mahalechk.AutoSize = true;
            this.lb_mahalechk.Location = new System.Drawing.Point(373, 10);
            this.lb_mahalechk.Name = "lb_mahalechk";
            this.lb_mahalechk.Size = new System.Drawing.Size(60, 14);
            this.lb_mahalechk.TabIndex = 43;
            this.lb_mahalechk.Text = "محل چك :";
            // 
            // list_mahalechk
            // 
            this.list_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list_mahalechk.FormattingEnabled = true;
            this.list_mahalechk.ItemHeight = 14;
            this.list_mahalechk.Location = new System.Drawing.Point(22, 41);
            this.list_mahalechk.Name = "list_mahalechk";
            this.list_mahalechk.Size = new System.Drawing.Size(324, 46);
            this.list_mahalechk.TabIndex = 1;
            this.list_mahalechk.Tag = "null,in";
            this.list_mahalechk.Enter += new System.EventHandler(this.list_mahalechk_Enter);
            this.list_mahalechk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.list_mahalechk_KeyDown);
            this.list_mahalechk.Leave += new System.EventHandler(this.list_mahalechk_Leave);
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_mahalechk.Location = new System.Drawing.Point(22, 12);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.Size = new System.Drawing.Size(323, 22);
            this.cmb_mahalechk.TabIndex = 0;
            this.cmb_mahalechk.Tag = "lb_mahalechk,in";
            this.cmb_mahalechk.SelectedValueChanged += new System.EventHandler(this.cmb_mahalechk_SelectedValueChanged);
            this.cmb_mahalechk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_mahalechk_KeyDown);
            this.cmb_mahalechk.Enter += new System.EventHandler(this.cmb_mahalechk_Enter);
            this.cmb_mahalechk.Leave += new System.EventHandler(this.cmb_mahalechk_Leave);
            // 
            // tb_idtmpchk
            // 
            this.tb_idtmpchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtmpchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtmpchk.Location = new System.Drawing.Point(166, 478);
            this.tb_idtmpchk.Name = "tb_idtmpchk";
            this.tb_idtmpchk.Size = new System.Drawing.Size(23, 22);
            this.tb_idtmpchk.TabIndex = 41;
            this.tb_idtmpchk.Text = "0";
            this.tb_idtmpchk.Visible = false;
            this.tb_idtmpchk.Enter += new System.EventHandler(this.tb_idtmpchk_Enter);
            this.tb_idtmpchk.Leave += new System.EventHandler(this.tb_idtmpchk_Leave);
            // 
            // tb_idcastchkdar
            // 
            this.tb_idcastchkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcastchkdar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcastchkdar.Location = new System.Drawing.Point(226, 478);
            this.tb_idcastchkdar.Name = "tb_idcastchkdar";
            this.tb_idcastchkdar.Size = new System.Drawing.Size(18, 22);
            this.tb_idcastchkdar.TabIndex = 38;
            this.tb_idcastchkdar.Text = "0";
            this.tb_idcastchkdar.Visible = false;
            this.tb_idcastchkdar.Enter += new System.EventHandler(this.tb_idcastchkdar_Enter);
            this.tb_idcastchkdar.Leave += new System.EventHandler(this.tb_idcastchkdar_Leave);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(195, 478);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(23, 22);
            this.cchar.TabIndex = 37;
            this.cchar.Visible = false;
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // dg_cast_dar
            // 
            this.dg_cast_dar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_cast_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_cast_dar_DesignTimeLayout.LayoutString = resources.GetString("dg_cast_dar_DesignTimeLayout.LayoutString");
            this.dg_cast_dar.DesignTimeLayout = dg_cast_dar_DesignTimeLayout;
            this.dg_cast_dar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_cast_dar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_dar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_dar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cast_dar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_cast_dar.GroupByBoxVisible = false;
            this.dg_cast_dar.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_cast_dar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_cast_dar.Location = new System.Drawing.Point(0, 0);
            this.dg_cast_dar.Name = "dg_cast_dar";
            this.dg_cast_dar.RecordNavigator = true;
            this.dg_cast_dar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_dar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_dar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cast_dar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_cast_dar.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_cast_dar.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.WindowsVista;
            this.dg_cast_dar.Size = new System.Drawing.Size(454, 127);
            this.dg_cast_dar.TabIndex = 0;
            this.dg_cast_dar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_cast_dar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_cast_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_cast_dar_KeyDown);
            this.dg_cast_dar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_cast_dar_KeyPress);
            this.dg_cast_dar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_cast_dar_MouseClick);
            // 
            // tb_bank_dar
            // 
            this.tb_bank_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bank_dar.Location = new System.Drawing.Point(26, 228);
            this.tb_bank_dar.MaxLength = 50;
            this.tb_bank_dar.Name = "tb_bank_dar";
            this.tb_bank_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_bank_dar.TabIndex = 2;
            this.tb_bank_dar.Tag = "label1,in";
            this.tb_bank_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bank_dar_KeyDown);
            this.tb_bank_dar.Enter += new System.EventHandler(this.tb_bank_dar_Enter);
            this.tb_bank_dar.Leave += new System.EventHandler(this.tb_bank_dar_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(370, 453);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(70, 65);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 9;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(300, 453);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(70, 65);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 10;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف ";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // tb_sayad
            // 
            this.tb_sayad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sayad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sayad.Location = new System.Drawing.Point(26, 422);
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(319, 22);
            this.tb_sayad.TabIndex = 8;
            this.tb_sayad.Tag = "label6,in";
            this.tb_sayad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sayad_KeyDown);
            this.tb_sayad.Enter += new System.EventHandler(this.tb_sayad_Enter);
            this.tb_sayad.Leave += new System.EventHandler(this.tb_sayad_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(368, 426);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 63;
            this.label7.Text = "شماره صیاد";
            // 
            // chkdar_eft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(468, 536);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "chkdar_eft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت چک دریافتنی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chkdar_eft_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chkdar_eft_FormClosing);
            this.Load += new System.EventHandler(this.chkdar_eft_Load);
            this.Resize += new System.EventHandler(this.chkdar_eft_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkdar_eft_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cast_dar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
