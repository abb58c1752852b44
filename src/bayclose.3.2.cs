/*
 * A payment-entry form, as a partial class. It reloads two grids from stored procedures, using the
 * integer in bay.tb_sh.Text as the key, and stores the procedure selector in the shared field st
 * before each call. Checks are entered through a validation chain in bt_vorod_Click and written
 * with run_sp.baychktmpins_sp. They are removed with the Delete key in dg_chk and
 * run_sp.del_baychktemp. Each successful insert or delete calls refresh_dg_chk, which updates
 * sum_chk and then calc_mandfinal. The remaining handlers send focus changes to myclass.s, or
 * check a box's text and recompute totals with calc_t26 or calc_mandfinal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using PosInterface;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class bayclose : orginal1
    {
        /// <summary>
        /// On entering a box, the sender goes to myclass.s.enter and a styling call follows; the
        /// other Enter handlers use the same pair, with tb_e, tb_num, tb_date or tb_ew chosen per
        /// box.
        /// </summary>
        private void tb_shfactor_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_shfactor );
        }

        private void tb_yad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_yad);
        }

        /// <summary>
        /// Calls only tb_l and skips myclass.s.leave, which the check-number, date and amount Leave
        /// handlers call first.
        /// </summary>
        private void tb_yad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_l(tb_yad);
        }

        /// <summary>
        /// Has no body, so entering this box runs no code here; the other empty handlers below are
        /// the same.
        /// </summary>
        private void ntb_hazinehaml_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Loads dg_bay_haz from procedure bayclose_haz with selector 3 and the key in
        /// bay.tb_sh.Text.
        /// </summary>
        public void refresh_bay_haz()
        {
            DataSet ds = new DataSet();
            // Convert.ToInt32 runs before the try block, so blank or non-numeric text throws out
            // of the method and is not logged.
            int idcast = Convert.ToInt32(bay.tb_sh.Text.Trim());
            // st is a field shared with refresh_dg_chk, which sets it to 4. Each refresh writes
            // its own value just before the call, so the order of the two calls does not matter.
            st = 3;
            try
            {
                // conn is a connection shared by the form; the finally block closes it whether the
                // fill succeeds or throws.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bayclose_haz";
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes (15000 /
                // 3600 ≈ 4.17).
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill adds one DataTable per result set the procedure returns, in order; only the
                // first is used below.
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException er)
            {
                // SQL errors are shown and also logged with the procedure label and the selector
                // "3". Any other exception is only logged, under a "no_sp" label, and nothing is
                // shown.
                MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bay_haz", extention.setlenformsg(er.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_bay_haz()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
                // Binds the first result set after the connection has been closed.
                dg_bay_haz.DataSource = ds.Tables[0];

        }

        private void ntb_hazinehaml_Leave(object sender, System.EventArgs e)
        {
        }

        private void ntb_hazinehaml2_Enter(object sender, System.EventArgs e)
        {
        }

        private void ntb_hazinehaml2_Leave(object sender, System.EventArgs e)
        {
        }

        private void mcb_sandogh_Enter(object sender, System.EventArgs e)
        {
        }

        private void mcb_sandogh_Leave(object sender, System.EventArgs e)
        {
        }

        private void bt_sabt_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_enseraf_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf);
        }


        /// <summary>
        /// Turns off cmb_l5, cmb_l6 and mcb_visitor when the matching mainclass count is 0, and
        /// sets get_extra_factor1.factor_type to 1 before myclass.s.frm_load receives the form.
        /// </summary>
        private void bayclose_Load(object sender, System.EventArgs e)
        {
            if (mainclass.count_level5() == 0)
                cmb_l5.Enabled = false;
            if (mainclass.count_level6() == 0)
                cmb_l6.Enabled = false;
            if (mainclass.count_level4() == 0)
                mcb_visitor.Enabled = false;
            get_extra_factor1.factor_type = 1;
            myclass.s.frm_load(this);
        }
        
        /// <summary>
        /// frm_close runs when the form loses focus as a control. Saving settings happens
        /// separately, in bayclose_FormClosing.
        /// </summary>
        private void bayclose_Leave(object sender, System.EventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void tb_tozihat_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blank or whitespace text is accepted. Any other text must pass mainclass.IsNumeric, or
        /// focus and selection go back to the box.
        /// </summary>
        private void tb_chknumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_chknumber.Text.Trim()))
                if (!mainclass.IsNumeric(tb_chknumber.Text, "", 0, 1) == true)
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_chknumber.Focus();
                    tb_chknumber.SelectAll();
                    return;
                }

        }

        /// <summary>
        /// main.machdate rewrites the typed text first and main.isdatep checks the result. Only a
        /// valid date is written back and styled with tb_lw. An invalid one shows a message, keeps
        /// the typed text and does not refocus.
        /// </summary>
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string ss = tb_sarresid.Text;
            ss = main.machdate(ss);
            if (!main.isdatep(ss))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                tb_sarresid.Text = ss;
                myclass.s.tb_lw(tb_sarresid);
            }
        }
        /// <summary>
        /// Loads the check grid from bayclose_sp with selector 4, binds the first result set and
        /// takes the total from column sm of the second. It always ends in calc_mandfinal, so the
        /// balance follows the new sum_chk.
        /// </summary>
        public void refresh_dg_chk()
        {
            DataSet ds = new DataSet();
            int idcast = Convert.ToInt32(bay.tb_sh.Text);
            st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bayclose_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException er)
            {
                MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(er.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_chk()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // The second result set is read only when the first has rows; with no checks, sum_chk
            // is forced to 0 without looking at it.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_chk.DataSource = ds.Tables[0];
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // The sm text passes through mainclass.Nz with "0" as the fallback before
                    // Convert.ToDecimal; tb_sumchk shows the decimal's plain ToString, with no
                    // grouping.
                    sum_chk = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sm"].ToString(), "0"));
                    tb_sumchk.Text = sum_chk.ToString();
                }
                else
                {
                    sum_chk = 0;
                    tb_sumchk.Text = "0";
                }
            }
            else
            {
                // An empty DataSet is bound in place of the empty table, so dg_chk is cleared, and
                // the total text resets to "0".
                DataSet ds1 = new DataSet();
                ds1.Clear();
                dg_chk.DataSource = ds1;
                sum_chk = 0;
                tb_sumchk.Text = "0";
            }
            calc_mandfinal();
        }

        /// <summary>
        /// Validates the check fields in a fixed order and returns at the first failure with a
        /// message, usually moving focus to the offending control. The order is bank, number
        /// present, number numeric, amount present, amount numeric, amount not zero, amount within
        /// 12 digits, due date, check type, permission, and finally the optional sayad number.
        /// </summary>
        private void bt_vorod_Click(object sender, EventArgs e)
        {
            if (cmb_banknam.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_banknam.Focus();
                return;
            }


            if (string.IsNullOrEmpty(tb_chknumber.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;
            }

            if (mainclass.IsNumeric(tb_chknumber.Value.ToString(), "", 0, 1) != true)
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;
            }

            // Commas are stripped, so "1,500,000" is tested as "1500000", and text made only of
            // commas counts as empty.
            if (string.IsNullOrEmpty(tb_mablagh.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }

            if (mainclass.IsNumeric(tb_mablagh.Value.ToString().Trim(), "", 0, 1) == false)
            {
                MessageBox.Show("!مبلغ چك ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;

            }

            // Uses the control's Value here, while the 12-digit test below parses the Text with
            // commas removed.
            if (Convert.ToDecimal(tb_mablagh.Value.ToString().Trim()) == 0)
            {
                MessageBox.Show(" مبلغ چك نمی تواند صفر باشد  ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;

            }

            // 999999999999 is the largest 12-digit number; 1000000000000, with 13 digits, is
            // rejected.
            if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").Trim()) > 999999999999)
            {
                MessageBox.Show("!مبلغ چك نمی تواند یزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;

            }


            // s2 holds the normalized date and is reused as the due-date source at main.ptoe
            // below.
            string s2 = main.machdate(tb_sarresid.Text.Trim());
            if (!main.isdatep(s2))
            {
                MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarresid.Focus();
                tb_sarresid.SelectAll();
                return;
            }

            if (cmb_chktype.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع چک را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_chktype.Focus();
                return;
            }

            // The permission check with mainclass.cup2(20, 1, 1, 0) comes after the field checks,
            // so a user without permission sees field errors first.
            if (mainclass.cup2(20, 1, 1, 0) == false)
            {
                MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A blank sayad number passes. Non-blank text must be numeric, and its message box
            // uses the default caption and no icon.
            if (tb_sayad.Text.Trim() != "" & mainclass.IsNumeric(tb_sayad.Text, "", 0, 1) != true)
            {
                MessageBox.Show("لطفا شماره صیادی را اصلاح کنید");
                tb_sayad.Focus();
                tb_sayad.SelectAll();
                return;
            }

            {

                string chknumber = tb_chknumber.Value.ToString().Trim();
                decimal chkmablagh = Convert.ToDecimal(tb_mablagh.Value.ToString().Trim());
                // chksaved is today's date with the time part zeroed; the due date comes from
                // main.ptoe applied to s2.
                DateTime chksaved = DateTime.Now.Date;
                DateTime chkarrival = main.ptoe(s2);
                int fnumtarikh = Convert.ToInt32(bay.tb_sh.Text.Trim());
                string tozihat = tb_tozihat.Text;
                string bankname = cmb_banknam.Text.Trim();
                // Checks entered here are always type 2. dg_chk_KeyDown refuses to delete type 3
                // rows, so those never come from this form.
                int idchktype = 2;
                // The selected value goes through Convert.ToInt32 before it is joined into the SQL
                // text. Rows[0] requires a matching dbo.tafseal row; without one the indexer
                // throws.
                DataSet dstafseel = mainclass.selsql("select sh,idbank from dbo.tafseal where id=" + Convert.ToInt32(cmb_banknam.SelectedValue.ToString()) + "");
                // idbank becomes banktyp and sh becomes accountnum, each through mainclass.Nz with
                // "0" as the fallback.
                int banktyp = Convert.ToInt32(mainclass.Nz(dstafseel.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                string accountnum = mainclass.Nz(dstafseel.Tables[0].Rows[0]["sh"].ToString(), "0");
                bool bargashti = false;
                int state = 0;
                // state is the item's position in cmb_chktype, not a bound value, so reordering
                // the items changes what is stored. The -1 guard always passes here because the
                // earlier check already returned on -1.
                if (!(cmb_chktype.SelectedIndex == -1)) state = Convert.ToInt32(cmb_chktype.SelectedIndex);
                int account = Convert.ToInt32(cmb_banknam.SelectedValue.ToString());
                string sayadid = tb_sayad.Text.Trim();
                // A false result shows an error and keeps every field filled, so the entry can be
                // sent again unchanged.
                if (!run_sp.baychktmpins_sp(chknumber, chkmablagh, chksaved, chkarrival, fnumtarikh, tozihat, bankname, idchktype, accountnum, bargashti, banktyp, state, account, sayadid))
                    {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                else
                {
                    // When idna_edit is nonzero, a text describing the added check, with number,
                    // bank, account, amount and due date, is recorded with numfact_ebay through
                    // run_sp.insert_yadfactor.
                    if (idna_edit != 0)
                    {                       
                        string mmsg = "";
                        mmsg = "اضافه شدن چک با شماره سریال " + chknumber.Trim() + " و نام بانک-" + bankname + " و شماره حساب " + accountnum.Trim() + " به مبلغ " + chkmablagh.ToString().Trim() + " و تاریخ سررسید " + tb_sarresid.Text.Trim() + " به ثبت موقت شماره " + numfact_ebay.Trim();
                        run_sp.insert_yadfactor(mmsg, numfact_ebay, Convert.ToInt32(bay.tb_sh.Text.Trim()));
                    }
                    // The grid and total reload before the input boxes are cleared, and focus then
                    // moves to tb_yad for the next check.
                    refresh_dg_chk();
                    tb_chknumber.Clear();
                    tb_mablagh.Clear();
                    tb_tozihat.Clear();
                    tb_sarresid.Clear();
                    tb_sayad.Clear();
                    // dstafseel is disposed only on this success path.
                    dstafseel.Dispose();
                    tb_yad.Focus();
                }
            }
        }

        private void cmb_banknam_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmb_banknam_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_chknumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_mablagh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_tozihat_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// With an empty grid, no key does anything. Pause removes the grid's sorting. Delete tries
        /// to remove the current check after three gates: type 3 is refused, stutchk 4 or 15 is
        /// refused, and otherwise the user must confirm.
        /// </summary>
        private void dg_chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_chk.RowCount == 0) return;
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_chk);
            if (e.KeyCode == Keys.Delete)
            {
                int idtmp = Convert.ToInt32(dg_chk.CurrentRow.Cells["idtmp"].Value);//idna از جدول تمپ خوانده میشود 
                int idchk = Convert.ToInt32(dg_chk.CurrentRow.Cells["idchk_dg"].Value);// idchk از جدول چک خوانده میشود
                // Uses the same bay.tb_sh.Text key as the refresh methods, parsed without Trim;
                // Convert.ToInt32 still accepts surrounding spaces.
                int fnumfact = Convert.ToInt32(bay.tb_sh.Text);
                int stutchk = Convert.ToInt32(dg_chk.CurrentRow.Cells["stutchk"].Value);
                int idchktype = Convert.ToInt32(dg_chk.CurrentRow.Cells["idchktype"].Value);
                if (idchktype == 3)
                { MessageBox.Show("ین چک مربوط به هزینه سر شکن است و تنها از طریق همان بخش قابل حذف است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                else
                {
                    if (stutchk == 4 || stutchk == 15)
                    { MessageBox.Show("امکان حذف این چک وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                    else
                    {
                        // Button1 is Yes, so pressing Enter at the prompt confirms the deletion.
                        if (MessageBox.Show("آيا شما مي خواهيد اين چک حذف شود؟", "حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            // run_sp.del_baychktemp receives the temporary row id, the key and the
                            // check id. When it returns false, nothing is shown and the grid is
                            // left as it is.
                            if (run_sp.del_baychktemp(idtmp, fnumfact, idchk))
                            {
                                if (idna_edit != 0)
                                {
                                    // The log values are read from CurrentRow after the delete
                                    // call but before refresh_dg_chk, while the grid still shows
                                    // the removed row.
                                    string chknumber = dg_chk.CurrentRow.Cells["sh"].Value.ToString();
                                    string bankname = dg_chk.CurrentRow.Cells["bank"].Value.ToString();
                                    string accountnum = dg_chk.CurrentRow.Cells["shhesab"].Value.ToString();
                                    string chkmablagh = dg_chk.CurrentRow.Cells["mab"].Value.ToString();
                                    string paydate = dg_chk.CurrentRow.Cells["paydate"].Value.ToString();
                                    string mmsg = "";
                                    mmsg = "حذف چک با شماره سریال " + chknumber.Trim() + " و نام بانک-" + bankname.Trim() + " و شماره حساب " + accountnum.Trim() + " به مبلغ " + chkmablagh.Trim() + " و تاریخ سررسید " + paydate.Trim() + " از ثبت موقت شماره " + numfact_ebay.Trim();
                                    run_sp.insert_yadfactor(mmsg, numfact_ebay, Convert.ToInt32(bay.tb_sh.Text.Trim()));
                                }
                                // Reloads the grid and total, which then leads to calc_mandfinal.
                                refresh_dg_chk();
                            }
                        }
                    }
                }
            }
        }

        private void ntb_jamekolkharid_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_takhfifkala_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Uses tb_ew, the same styling as tb_tozihat, while the other numeric boxes here use
        /// tb_num.
        /// </summary>
        private void ntb_darsad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_darsad);
        }

        private void ntb_mablaghtakhfif_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_takhfiferiali_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_takhfiferiali);
        }

        private void ntb_mandepardakht_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mandeghabl_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_jamemande_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_av_ma_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(tb_av_ma);
        }

        private void tb_pardakht_naghdi_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(tb_pardakht_naghdi);
        }

        private void tb_chknumber_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(tb_chknumber);
        }

        private void tb_mablagh_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(tb_mablagh);
        }

        private void tb_sarresid_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_sarresid);
        }

        private void tb_tozihat_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tozihat);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void dg_chk_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void tb_monprice_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_monprice.Text.Trim()))
            {
                tb_monprice.Text = "0";
            }
            tb_monprice.Text = "0";
            if (mainclass.IsNumeric(tb_monprice.Text, "", 0, 1) != true)
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_monprice.Focus();
                tb_monprice.SelectAll();
                return;
            }

        }

        /// <summary>
        /// Valid numeric input leads to calc_t26. Invalid input sends focus back, and calc_t26 does
        /// not run.
        /// </summary>
        private void tb_av_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.IsNumeric(tb_av_ma.Value.ToString(), "", 0, 1) != true)
            {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_av_ma.Focus();
                tb_av_ma.SelectAll();
                return;
            }
            else calc_t26();
        }

        private void tb_pardakht_naghdi_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The same pattern as tb_av_ma_Leave, except that valid input leads to calc_mandfinal.
        /// </summary>
        private void tb_pardakht_naghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.IsNumeric(tb_pardakht_naghdi.Value.ToString(), "", 0, 1) != true)
            {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pardakht_naghdi.Focus();
                tb_pardakht_naghdi.SelectAll();
                return;
            }

            else calc_mandfinal();
        }

        /// <summary>
        /// Delete zeroes both ntb_darsad and ntb_mablaghtakhfif before calc_t26, so the
        /// recalculation sees neither a percentage nor an amount.
        /// </summary>
        private void ntb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            { ntb_darsad.Text = "0"; ntb_mablaghtakhfif.Text = "0"; calc_t26(); }
        }

        /// <summary>
        /// Empty text is allowed. Typed text that matches no list item, leaving SelectedIndex at
        /// -1, shows a message and refocuses the control.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
                if (Convert.ToInt32(mcb_visitor.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                }
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
                if (Convert.ToInt32(cmb_l5.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                }
        }

        /// <summary>
        /// Unlike cmb_l5_Leave, this does not call myclass.s.leave before checking.
        /// </summary>
        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
                if (Convert.ToInt32(cmb_l6.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                }
        }

        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting when the form closes.
        /// </summary>
        private void bayclose_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Styles tb_daybazpardakht with tb_num, the same as the other numeric entry boxes.
        /// </summary>
        private void tb_daybazpardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(tb_daybazpardakht);
        }
    }
}
