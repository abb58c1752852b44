/*
 * Handles payment entry on the installment-sale form. Receivable cheques and bank-card receipts
 * are validated, staged through run_sp calls keyed by the account code in tb_codehesab_inuse, and
 * reloaded from stored procedures into Janus grids. Each refresh opens its own SqlConnection, sets
 * the shared st field to pick the procedure's mode, fills a DataSet and binds table 0 to a grid.
 * The cheque and card refreshes also read the "sm" total from table 1. Changes to cash paid,
 * discount, cheque sum or card sum all lead to refresh_mand, which recomputes the remaining
 * balance. A discount typed with a leading dot is taken as a percentage of the invoice total.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.UI.Tab;
using System.Runtime.InteropServices; //import
using CYVELIN;
using Stimulsoft.Report;
using System.Data.Linq.SqlClient;


namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        #region centent

        #region HomeWork

        /// <summary>
        /// Reloads the staged cheques for the current account by running close_sp in mode 6. Table
        /// 0 feeds dg_chk_aghsati, and the first row of table 1 supplies the "sm" sum shown in
        /// tb_sumchk. The method ends with refresh_mand, so the balance always follows the new
        /// cheque sum.
        /// </summary>
        private void refresh_dg_chk()
        {
            DataSet t = new DataSet();
            SqlConnection cDatabase = new SqlConnection(mainclass.ConString()); // ایجاد رابط پایگاه داده
            // The account code is parsed before the try block, so a non-numeric tb_codehesab_inuse
            // throws here rather than being logged.
            int idCast = Convert.ToInt32(tb_codehesab_inuse.Text);
            // st is a class field rather than a local, so its value remains set after this call;
            // close_sp receives it as @st to select which result sets come back.
            st = 6;
            try
            {
                cDatabase.Open();
                SqlCommand cmdrep = cDatabase.CreateCommand();
                cmdrep.CommandText = "close_sp";
                // 15000 is in seconds, which lets long-running procedures finish instead of timing
                // out at the 30-second default.
                cmdrep.CommandTimeout = 15000;
                cmdrep.CommandType = CommandType.StoredProcedure;
                cmdrep.Parameters.AddWithValue("@st", st);
                cmdrep.Parameters.AddWithValue("@idcast", idCast);
                SqlDataAdapter ad = new SqlDataAdapter(cmdrep);
                t.Clear();
                ad.Fill(t);
            }
            catch (SqlException SQLExc)
            {

                // SQL errors are shown to the user and also logged with the procedure name and
                // mode "6". Other exceptions are only logged.
                MessageBox.Show(SQLExc.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", SQLExc.Message.setlenformsg(), "6");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_chk()", err.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs whether the fill succeeded or failed, so the connection is released before
                // the grid is bound.
                cDatabase.Close();
            }
            dg_chk_aghsati.DataSource = t.Tables[0];
            if (t.Tables[1].Rows.Count > 0)
            {
                // Nz turns an empty sum, such as from a NULL aggregate, into "0" so that
                // refresh_mand can convert it.
                tb_sumchk.Text = (mainclass.Nz(t.Tables[1].Rows[0]["sm"].ToString(), "0"));
            }
            else
            {
                tb_sumchk.Text = "0";
            }
            refresh_mand();
        }
        /// <summary>
        /// Loads the rows for the given idts through chk_tz_sp in mode 2 and binds only table 0 to
        /// dg_chk_tz. No total is read and the balance is not recomputed.
        /// </summary>
        private void refresh_dg_chk_tz(int idts)
        {
            DataSet t = new DataSet();
            SqlConnection cDatabase = new SqlConnection(mainclass.ConString()); // ایجاد رابط پایگاه داده
            st = 2;
            try
            {
                cDatabase.Open();
                SqlCommand cmdrep = cDatabase.CreateCommand();
                cmdrep.CommandText = "chk_tz_sp";
                cmdrep.CommandTimeout = 15000;
                cmdrep.CommandType = CommandType.StoredProcedure;
                cmdrep.Parameters.AddWithValue("@st", st);
                cmdrep.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter ad = new SqlDataAdapter(cmdrep);
                t.Clear();
                ad.Fill(t);
            }
            catch (SqlException SQLExc)
            {
                MessageBox.Show(SQLExc.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_tz_sp", SQLExc.Message.setlenformsg(), "2");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_chk_tz()", err.Message.setlenformsg(), "");
            }
            finally
            {
                cDatabase.Close();
            }
            dg_chk_tz.DataSource = t.Tables[0];
        }
        /// <summary>
        /// Same pattern as refresh_dg_chk, using close_sp mode 16 for the staged bank-card
        /// payments. Table 0 goes to dg_kartbank_aghsati and table 1's "sm" goes to ntb_sumkart
        /// before the balance is refreshed.
        /// </summary>
        private void refresh_dg_bankkart()
        {
            DataSet t = new DataSet();
            SqlConnection cDatabase = new SqlConnection(mainclass.ConString()); // ایجاد رابط پایگاه داده
            int idCast = Convert.ToInt32(tb_codehesab_inuse.Text);
            st = 16;
            try
            {
                cDatabase.Open();
                SqlCommand cmdrep = cDatabase.CreateCommand();
                cmdrep.CommandText = "close_sp";
                cmdrep.CommandTimeout = 15000;
                cmdrep.CommandType = CommandType.StoredProcedure;
                cmdrep.Parameters.AddWithValue("@st", st);
                cmdrep.Parameters.AddWithValue("@idcast", idCast);
                SqlDataAdapter ad = new SqlDataAdapter(cmdrep);
                t.Clear();
                ad.Fill(t);
            }
            catch (SqlException SQLExc)
            {

                MessageBox.Show(SQLExc.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", SQLExc.Message.setlenformsg(), "16");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_bankkart()", err.Message.setlenformsg(), "");
            }
            finally
            {
                cDatabase.Close();
            }
            dg_kartbank_aghsati.DataSource = t.Tables[0];
            if (t.Tables[1].Rows.Count > 0)
            {
                ntb_sumkart.Text = (mainclass.Nz(t.Tables[1].Rows[0]["sm"].ToString(), "0"));
            }
            else
            {
                ntb_sumkart.Text = "0";
            }
            refresh_mand();
        }
        /// <summary>
        /// Adds one receivable cheque to the staging table. The checks run in order: invoice items,
        /// bank name, cheque number, amount, due date, account number, then permission. The first
        /// failing check shows a message, focuses the offending box and returns, so nothing is
        /// saved until every check passes.
        /// </summary>
        private void bt_vorod_Click(object sender, EventArgs e)
        {
            // An empty account code is treated as 0. When chk_prctmp_byidcast reports true, the
            // cheque is refused until the invoice items are entered.
            if (run_sp.chk_prctmp_byidcast(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"))))
            {
                MessageBox.Show("لطفا  ابتدا کالاهای فاکتور را وارد كنيد", "نرم افزار حسابداري نمونه",
               MessageBoxButtons.OK, MessageBoxIcon.Information,
               MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                return;
            }


            if (string.IsNullOrEmpty(tb_bankname.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_bankname.Focus();
                tb_bankname.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(tb_chknumber.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;
            }
            // The emptiness test uses Text, while the numeric test uses the control's Value.
            if (!mainclass.IsNumeric(tb_chknumber.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد",
                "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;
            }
            // Thousands separators are stripped before testing, so "1,250,000" is checked as
            // "1250000".
            if (string.IsNullOrEmpty(tb_mablagh.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            if (!mainclass.IsNumeric(tb_mablagh.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show("!مبلغ چك ارزش عددي ندارد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            // main.machdate normalises the typed due date, and main.isdatep must accept the
            // result. The same normalised string is later converted by main.ptoe into the DateTime
            // stored as the due date.
            string machdate = main.machdate(tb_sarresid.Text.Trim());
            if (!(main.isdatep(machdate)))
            {
                MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_sarresid.Focus();
                tb_sarresid.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(tb_bankshhesab.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_bankshhesab.Focus();
                tb_bankshhesab.SelectAll();
                return;
            }

            // mainclass.cup2 gates the insert; when it returns false the user is told they lack
            // permission and nothing is written.
            if (!mainclass.cup2(5, 2, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري نمونه",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign);
                return;
            }

            string shchk = tb_chknumber.Value.ToString().Trim();
            decimal mab = Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").ToString().Trim());
            // The registration date is today's date with the time part dropped.
            DateTime etemp = System.DateTime.Now.Date;
            DateTime evsarres1 = main.ptoe(machdate);
            int idCast = Convert.ToInt32(tb_codehesab_inuse.Text.Trim());
            // A fixed suffix is appended to the user's note, so an empty note still stores the
            // suffix.
            string tozihat = tb_tozihat.Text + "(چك دريافتني)";
            string bankname = tb_bankname.Text.Trim();
            int cg = 1;
            string chkhesabe = tb_bankshhesab.Text.Trim();
            bool icom = false;
            // cg = 1 and icom = false are passed unchanged to chktmpins_sp, and the last argument
            // is an empty string. A false return means the insert failed, and the form keeps its
            // inputs so the user can retry.
            if (!run_sp.chktmpins_sp(shchk, mab, etemp, evsarres1, idCast, tozihat, bankname, cg, chkhesabe, icom, "")){
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                return;
            }
            // Reloading the grid also updates tb_sumchk and the remaining balance. The inputs are
            // then cleared and focus returns to the bank name, ready for the next cheque.
            refresh_dg_chk();
            tb_bankname.Clear();
            tb_bankshhesab.Clear();
            tb_chknumber.Clear();
            tb_chknumber.Text = "";
            tb_mablagh.Clear();
            tb_mablagh.Text = "";
            tb_tozihat.Clear();
            tb_sarresid.Clear();
            tb_bankname.Focus();
        }

        private void dg_chkclose_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_chk_aghsati);
        }

        /// <summary>
        /// Pause clears any user sorting on the cheque grid. Delete removes the current cheque from
        /// staging unless it is locked.
        /// </summary>
        private void dg_chkclose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_chk_aghsati);
            if (dg_chk_aghsati.RowCount == 0)
                return;

            int idcchk, idcast, stut,idfax,idkarpardaz;
            Keys key;
            key = e.KeyCode;
            switch (key)
            {
                case Keys.Delete:
                    // The grid columns idtemp, stut, idfax and idkarpardaz must exist, or the
                    // indexer throws. Empty idfax and idkarpardaz cells count as 0 through Nz.
                    idcchk = Convert.ToInt32(dg_chk_aghsati.CurrentRow.Cells["idtemp"].Value);
                    idcast = Convert.ToInt32(tb_codehesab_inuse.Text);
                    stut = Convert.ToInt32(dg_chk_aghsati.CurrentRow.Cells["stut"].Value);
                    idfax = Convert.ToInt32(mainclass.Nz(dg_chk_aghsati.CurrentRow.Cells["idfax"].Value.ToString(), "0"));
                    idkarpardaz = Convert.ToInt32(mainclass.Nz(dg_chk_aghsati.CurrentRow.Cells["idkarpardaz"].Value.ToString(), "0"));
                    // A cheque with status 3, or one linked to an idfax or idkarpardaz value,
                    // cannot be deleted. For example, stut = 1 with idfax = 0 and idkarpardaz = 0
                    // may be deleted, but idfax = 42 blocks the delete.
                    if (stut == 3 || idfax != 0 || idkarpardaz!=0)
                    {
                        MessageBox.Show("امکان حذف این چک وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                          MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The grid, and with it the sum and balance, is reloaded only when del_chktemp
                    // reports success.
                    if (run_sp.del_chktemp(idcchk, idcast))            
                        refresh_dg_chk();
                    break;
            }
        }

        private void dg_chkclose_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_chk_aghsati);
        }

        /// <summary>
        /// A right-click opens the column settings window for this grid; it is opened modeless with
        /// Show, so the form stays usable.
        /// </summary>
        private void dg_chkclose_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_chk_aghsati);
                f.Show();
            }
        }

        /// <summary>
        /// Switches the koliset tab control to the tab at index 2 and moves focus to the payment
        /// page.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            koliset.SelectedIndex = 2;
            tbp_pay.Select();
            tbp_pay.Focus();
        }

        /// <summary>
        /// Pressing Enter in the receipt number box jumps straight to the save button.
        /// </summary>
        private void tb_shresidbank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_sabtkart.Focus();

        }

        /// <summary>
        /// Stages one bank-card payment. The bank must be chosen; the amount must be numeric, not
        /// negative and not zero; the receipt number must be present, numeric and not zero; and
        /// cup2 must allow the selected bank. Each failure shows a message and returns without
        /// saving.
        /// </summary>
        private void btn_sabtkart_Click(object sender, EventArgs e)
        {

            if (cmb_bank_kart.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                cmb_bank_kart.Focus();
                return;
            }
            // An empty amount becomes "0", so it passes the numeric test and is then rejected by
            // the zero check below.
            if (tb_mab_bank.Text.Replace(",", "").Trim().Length == 0)
            {
                tb_mab_bank.Text = "0";
            }

            if (!mainclass.IsNumeric(tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                tb_mab_bank.Focus();
                tb_mab_bank.SelectAll();
                return;
            }
            try
            {
                // Any conversion error here is swallowed by the empty catch, and the code moves on
                // to the zero check.
                if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                {
                    MessageBox.Show("مبلغ پرداخت بانکی نمی تواند منفی باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري نمونه",
                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);
                    tb_mab_bank.Focus();
                    tb_mab_bank.SelectAll();
                    return;
                }
            }
            catch
            { }
            if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show("مبلغ پرداخت بانکی نمی تواند صفر باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري نمونه",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign);
                tb_mab_bank.Focus();
                tb_mab_bank.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(tb_shresidbank.Text))
            {
                MessageBox.Show("لطفا شماره رسید بانکی را وارد كنيد", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                tb_shresidbank.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_shresidbank.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره رسید بانکی بايد ارزش عددي داشته باشد", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                tb_shresidbank.Focus();
                tb_shresidbank.SelectAll();
                return;
            }
            // A receipt number such as "000" passes the numeric test but converts to 0, and it is
            // refused here.
            if (Convert.ToDecimal(tb_shresidbank.Value) == 0)
            {
                MessageBox.Show("شماره رسید بانکی نمی تواند صفر باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري نمونه",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign);
                tb_shresidbank.Focus();
                tb_shresidbank.SelectAll();
                return;
            }
            if (!mainclass.cup2(Convert.ToInt32(cmb_bank_kart.SelectedValue), 3, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري نمونه",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign);
                return;
            }
            int idcast = Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"));
            decimal mab_bank = Convert.ToDecimal(tb_mab_bank.Text.Replace(",", ""));
            string shresidbank = mainclass.Nz(tb_shresidbank.Value.ToString().Trim(), "");
            // The selected combo value is the source for all three ids. It is passed as shcart,
            // and cmc and ckc resolve it into idbank and idkartbank.
            int idbank = run_sp.cmc(Convert.ToInt32(cmb_bank_kart.SelectedValue));
            int shcart = Convert.ToInt32(cmb_bank_kart.SelectedValue);
            int idkartbank = run_sp.ckc(shcart);
            string banktn = cmb_bank_kart.Text;

            if (!run_sp.banktmpins_sp(idcast, shcart, idbank, idkartbank, mab_bank, shresidbank, banktn))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري نمونه",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                return;
            }
            // After a successful insert the card grid and balance are reloaded, and the entry
            // fields are reset to no bank and zero amounts.
            refresh_dg_bankkart();
            cmb_bank_kart.SelectedIndex = -1;
            tb_mab_bank.Text = "0";
            tb_shresidbank.Text = "0";
            cmb_bank_kart.Focus();

        }

        private void koliset_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records which tab is active in the tabindex field by using the mytabeindex value for the
        /// customer page.
        /// </summary>
        private void tbp_cast_Enter(object sender, EventArgs e)
        {
            tabindex = (int)mytabeindex.tbp_cast;
        }

        private void tbp_prc_Enter(object sender, EventArgs e)
        {

        }

        private void tbp_pay_Enter(object sender, EventArgs e)
        {

        }
        private void tbp_aghsat_Enter(object sender, EventArgs e)
        {
        }
        private void Fill_listagtmp()
        {
            DataSet ds = new DataSet();
            SqlConnection cDatabase = new SqlConnection(mainclass.ConString()); // ایجاد رابط پایگاه داده
            try
            {
                cDatabase.Open();
                SqlCommand cmdrep = cDatabase.CreateCommand();
                cmdrep.CommandType = CommandType.StoredProcedure;
                cmdrep.CommandText = "foroushaghsati_sp";
                cmdrep.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter table_da = new SqlDataAdapter(cmdrep);
                ds.Clear();
                table_da.Fill(ds);
                dg_listagtmp.DataSource = ds.Tables[0];
            }
            catch (SqlException SQLExc)
            {
                MessageBox.Show(SQLExc.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", SQLExc.Message.setlenformsg(), "1");
                // The finally block still runs after this return, so the connection is closed on
                // the error paths as well.
                return;
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "Fill_listagtmp()", err.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cDatabase.Close();
            }
        }

        /// <summary>
        /// Pause clears sorting on the card grid. Delete removes the current card payment by its
        /// "id" column, with no lock check, and reloads the grid only if del_banktemp succeeds.
        /// </summary>
        private void dg_kartbank_aghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kartbank_aghsati);
            if (dg_kartbank_aghsati.RowCount <= 0)
                return;

            int idtemp, idcast;
            Keys key;
            key = e.KeyCode;
            switch (key)
            {
                case Keys.Delete:

                    idtemp = Convert.ToInt32(dg_kartbank_aghsati.CurrentRow.Cells["id"].Value);
                    idcast = Convert.ToInt32(tb_codehesab_inuse.Text);
                    if (run_sp.del_banktemp(idtemp, idcast)) 
                        refresh_dg_bankkart();

                    break;
            }
        }

        private void dg_kartbank_aghsati_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_kartbank_aghsati);
        }

        private void dg_kartbank_aghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kartbank_aghsati);
                f.Show();
            }
        }

        /// <summary>
        /// Recomputes the remaining amount as invoice total plus avarz, minus cash paid, discount,
        /// cheque sum and card sum. For example, 1,000,000 + 90,000 − 200,000 − 50,000 − 300,000 −
        /// 100,000 gives 440,000. Empty fields count as 0 through Nz, and any conversion failure is
        /// swallowed, so ntb_mande keeps its previous text.
        /// </summary>
        private void refresh_mand()
        {
            try
            {
                ntb_mande.Text = Convert.ToString(
                    -Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0"))
                    + Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Value.ToString(), "0"))
                    - Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) - Convert.ToDecimal(mainclass.Nz(tb_sumchk.Value.ToString(), "0"))
                    - Convert.ToDecimal(mainclass.Nz(ntb_sumkart.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_avarz.Value.ToString(), "0")));

            }
            catch
            {
            }
        }

        /// <summary>
        /// When the cash amount is numeric, the balance is recomputed and the text is rewritten
        /// with thousands separators. The two IsNumeric calls differ only in their last argument.
        /// </summary>
        private void ntb_pardakhte_naghdi_TextChanged(object sender, EventArgs e)
        {

            if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 1))
            {
                if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 0) ||
                mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
                {
                    refresh_mand();
                }
                // Writing the formatted text back can raise TextChanged again. The caret is then
                // moved to the end so typing continues after the last digit.
                ntb_pardakhte_naghdi.Text = mainclass.num_format(ntb_pardakhte_naghdi.Text.Replace(",", ""));
                ntb_pardakhte_naghdi.Select(ntb_pardakhte_naghdi.Text.Length, 0);
            }

        }

        private void ntb_takhfif_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter in the discount box moves focus to the cash amount box.
        /// </summary>
        private void ntb_takhfif_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key;
            key = e.KeyCode;
            switch (key)
            {
                case Keys.Return:
                    ntb_pardakhte_naghdi.Focus();
                    break;
            }
        }

        /// <summary>
        /// Validates the discount when focus leaves the box. An empty box becomes "0". Text that is
        /// not numeric is accepted only if it becomes numeric once its first character is dropped,
        /// which lets ".10" through. A minus sign anywhere is rejected. A non-zero discount is then
        /// run through mab_chang before the final formatting.
        /// </summary>
        private void ntb_takhfif_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Setting "0" first guarantees at least one character, so the Substring(1) call below
            // cannot fail on an empty string.
            if (String.IsNullOrEmpty(ntb_takhfif.Text.Replace(",", "")))
            {
                ntb_takhfif.Text = "0";
            }
            if ((!mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 1)) && (!mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", "").Substring(1), "", 0, 1)))
            {
                MessageBox.Show("مبلغ تخفيف ارزش عددي ندارد", "نرم افزار حسابداري نمونه",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                ntb_takhfif.Focus();
                ntb_takhfif.SelectAll();
                return;
            }
            try
            {
                if (ntb_takhfif.Text.Replace(",", "").Trim().Contains("-"))
                {
                    MessageBox.Show("مبلغ تخفیف نمی تواند منفی باشد، لطفا آن را اصلاح کنید", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                    ntb_takhfif.Focus();
                    ntb_takhfif.SelectAll();
                    return;
                }
            }
            catch
            {
            }
            if (ntb_takhfif.Text != "0")
                mab_chang();
            ntb_takhfif.Text = mainclass.num_format(ntb_takhfif.Text);
        }
        /// <summary>
        /// اگر تخفیف با نقطه شروع شود، آن را درصدی از جمع فاکتور حساب می کند
        /// </summary>
        private void mab_chang()
        {
            // With the invoice total at 2,500,000, an entry of ".10" gives 10 × 2,500,000 / 100 =
            // 250,000. Math.Round uses banker's rounding, so 12.5 becomes 12. Text without a
            // leading dot, or a lone ".", is left as typed.
            string tab = ntb_takhfif.Text.Replace(",", "").Trim();
            decimal da;
            if (tab[0] == '.' && tab.Length > 1)
            {
                da = Convert.ToDecimal(tab.Substring(1)) * (Convert.ToDecimal(ntb_gamefactor.Text.Trim())) / (100);
                da = Math.Round(da);
                // The result is written without separators; the caller, ntb_takhfif_Leave, formats
                // it afterwards.
                ntb_takhfif.Text = Convert.ToString(da);
            }
            refresh_mand();
        }

        /// <summary>
        /// The balance is recomputed and the discount reformatted only when both the cash and
        /// discount boxes pass the numeric test, so a partly typed ".1" is left untouched until
        /// focus leaves the box.
        /// </summary>
        private void ntb_takhfif_TextChanged(object sender, EventArgs e)
        {

            if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 0) && mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
            {
                refresh_mand();
                ntb_takhfif.Text = mainclass.num_format(ntb_takhfif.Text);
                ntb_takhfif.Select(ntb_takhfif.Text.Length, 0);

            }

        }




        #endregion

        #endregion

    }
}
