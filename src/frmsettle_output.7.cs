/*
 * Records, edits and deletes card-reader payments made against an invoice within an output
 * settlement, and shows them in the dg_kartsettle grid. The save button runs in two modes, chosen
 * by its caption. A grid double-click loads a row into the entry fields, switches the caption,
 * sets flag_edit to 1 and locks the grid and output-number boxes. A successful save in edit mode
 * undoes all of this. After each change the handlers recompute the customer balance and the card
 * totals through form helpers. The rest of the handlers are grid settings, sort clearing, keeping
 * the invoice combos in step, amount formatting and Enter-to-Tab movement.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.StatusBar;
using System.Data.SqlClient;

namespace CYVELIN
{
	public partial class frmsettle_output : System.Windows.Forms.Form
	{
        /// <summary>
        /// Validates the card entry, builds the argument set for the stored-procedure wrapper and
        /// calls either the insert or the update variant, depending on the button caption. Each
        /// check shows a message, usually focuses the offending field, and returns before anything
        /// is written, so the checks run strictly in order. Any exception, such as a failed Convert
        /// on empty tb_visitor or tb_sanad_num text, is passed to main.global_exception with code
        /// 7199.
        /// </summary>
        private void btn_sabt_kart_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The period permission check comes first, so no field is validated when the
				// current period is closed for new documents.
				if (!(run_sp.chk_permis_sanad())) {
					MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				if (cmb_factornum_kart.SelectedIndex == -1) {
					MessageBox.Show("لطفا شماره پیگیری فاکتور را واردکنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					cmb_factornum_kart.Focus();
					return;
				}
				if (cmb_factornum_kart.SelectedValue != null) {
					// The duplicate-settlement warning applies only to new entries (flag_edit is
					// 0). Editing an existing row skips it, since that row would always match
					// itself. Answering No cancels; Yes continues.
					if (flag_edit== 0 && check_sabt_kart(Convert.ToInt32(cmb_factornum_kart.SelectedValue), tb_sanad_num.Text)) {
						if (MessageBox.Show("برای این فاکتور قبلا تسویه با کارت خوان ثبت شده است ،آیا مایل به ثبت مجدد هستید؟  ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
						{
							return;
						}
					}
				}
				if (!(main.isdatep(tb_date_sanad.Text.ToString()))) {
					MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_date_sanad.Focus();
					return;
				}
				if (!(main.Is_DateLimitOK(tb_date_sanad.Text.ToString()))) {
					MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_date_sanad.Focus();
					return;
				}
				// Nz turns empty text into "0", so both empty and zero output numbers are
				// rejected. Non-numeric text makes Convert.ToInt32 throw, and the catch block
				// handles it.
				if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz(tb_outputnum.Text, "0")) == 0)
				{
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
					tb_outputnum.Focus();
					return;
				}
				if (cmb_bank_kart.SelectedIndex == -1) {
					MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					cmb_bank_kart.Focus();
					return;
				}
				if (string.IsNullOrEmpty(tb_shresidbank.Text)) {
					MessageBox.Show("لطفا شماره رسید بانکی را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_shresidbank.Focus();
					return;
				}
				// The receipt number must be numeric and, as the next check shows, non-zero. A
				// value such as "000" passes IsNumeric but is then rejected as zero.
				if (!(mainclass.IsNumeric(tb_shresidbank.Text.ToString()))) {
                    MessageBox.Show("شماره رسید بانکی بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_shresidbank.Focus();
					tb_shresidbank.SelectAll();
					return;
				}

				if (Convert.ToDecimal(tb_shresidbank.Text) == 0) {
                    MessageBox.Show("شماره رسید بانکی نمی تواند صفر باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_shresidbank.Focus();
					tb_shresidbank.SelectAll();
					return;
				}
                if (!(main.isdatep(tb_dat_pos.Text.ToString()))) {
                    MessageBox.Show("لطفا تاریخ دریافت را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dat_pos.Focus();
                    tb_dat_pos.SelectAll();
                    return;
                }

                // Access is checked separately for the selected bank account and, below, for the
                // selected customer, using the same cup2 arguments for both.
                if (!(mainclass.cup2(Convert.ToInt32(cmb_bank_kart.SelectedValue), 3, 1, 0)))
				{
					MessageBox.Show("شما مجوز ثبت سند برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}

				// Convert.ToInt32 on a null SelectedValue yields 0, so with no customer selected
				// the permission check below runs for id 0.
				int lc_shsmoshtari = (Convert.ToInt32(cmb_moshtari.SelectedValue));

				if (!(mainclass.cup2(lc_shsmoshtari, 3, 1, 0)))
				{
					MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				if (cmb_factornum_kart.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
					cmb_factornum_kart.Focus();
					return;
				}


				if (string.IsNullOrWhiteSpace(tb_mab_kart.Text.Trim()))
				{
					MessageBox.Show("لطفا مبلغ کارت را مشخص كنيد");
					tb_mab_kart.Focus();
					return;
				}


				// Commas are removed before the numeric and zero tests because
				// tb_mab_kart_TextChanged reformats the amount with separators while the user
				// types.
				if (!(mainclass.IsNumeric(tb_mab_kart.Text.Replace(",", ""))))
				{
					MessageBox.Show("لطفا مبلغ را با دقت وارد كنيد");
					tb_mab_kart.Focus();
					return;
				}

					if (Convert.ToDecimal(tb_mab_kart.Text.Replace(",", "")) == 0)
				{
					MessageBox.Show("لطفا مبلغ کارت را مشخص كنيد");
					tb_mab_kart.Focus();
					return;
				}

                DateTime lc_datesanad;
                int lc_sanadnum;
                int lc_factornum;
                double lc_mab;
                string lc_sharh;
                int lc_outputnum;
                

                // The date stored for the document is today's date. tb_date_sanad is only
                // validated above and is not passed on.
                lc_datesanad = DateTime.Now.Date;
                lc_factornum = 0;
                if (cmb_factornum_kart.SelectedValue != null) {
                    lc_factornum = Convert.ToInt32(cmb_factornum_kart.SelectedValue);
                }

				lc_datesanad = DateTime.Now.Date;
				lc_mab =Convert.ToDouble(tb_mab_kart.Text);
				lc_sharh="";


				// Re-read after the permission check so that a null selection gives 0 explicitly.
				lc_shsmoshtari = 0;
				if(cmb_moshtari.SelectedValue!=null){
					lc_shsmoshtari= Convert.ToInt32(cmb_moshtari.SelectedValue);
				}
                lc_sanadnum = Convert.ToInt32(tb_sanad_num.Text);
                lc_outputnum = Convert.ToInt32(tb_outputnum.Text);


                // The card amount is treated as a credit (mebas) with no debit (mebed). mestut is
                // set to 3 before the running balance is adjusted.
                mebas = Convert.ToDecimal(mainclass.Nz(lc_mab.ToString(), "0"));

				mebed = 0;
				mestut = 3;

				// Running balance update: mandtmp minus credit plus debit. For example, mandtmp
				// 500000 with a card amount of 200000 gives 300000, which is positive, so metsh
				// keeps its first label. An amount of 700000 gives -200000, which selects the
				// other label, and the magnitude 200000 is kept.
				mandtmp = Convert.ToDecimal(mainclass.Nz(mandtmp.ToString(),"0")) - Convert.ToDecimal(mainclass.Nz(mebas.ToString(),"0")) + Convert.ToDecimal(mainclass.Nz(mebed.ToString(),"0"));
				metsh = "بدهكار";
				if (mandtmp <= 0)
				{
					metsh = "بستانكار";
				}
				// Only the magnitude is stored; metsh carries the sign, and both are passed on as
				// s_metsh and rl_rate.
				mandtmp = Math.Abs(mandtmp);
                
                DateTime lc_datepos;
                string lc_idfac;
                decimal lc_mabfac;
                decimal lc_mandfac;
                decimal lc_mabsanad;
                int lc_topvariz;
                int lc_topdaryaft;
                int lc_topchk;
                int si_bedehkari;
                string s_sharh;
                string s_tafzil;
                int l_curkc;
                int l_curuser;
                string l_curusnam;
                int l_hss;
                int i_sindex;
                int l_countc;
                int l_kslkol;
                int i_moavenkol;
                int l_kslmoin;
                int l_kslmoavn;
                int l_kslmoavn_p;
                int l_roundto;
                string l_curval;
                decimal rl_ghnbn;
                decimal rl_rate;
                decimal rl_mtgn;
                string l_ntgn;
                string s_metsh;
                long l_nstate;
                int l_chkerr;
                int l_cntdoc;
                int l_cnterr;
                bool fl_isclb;
                bool fl_damipeimani;
                int lc_idbank;
                int hl_idsnd;
                int lc_ssagent;
                string lc_shresid;

                lc_topdaryaft = 0;
                lc_topchk = 0;
                lc_topvariz = 0;
                // The receipt date is entered as a Shamsi date and converted to a Gregorian
                // DateTime. It was validated by isdatep above, so the conversion is expected to
                // succeed.
                lc_datepos = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_dat_pos.Text.ToString()));
                lc_sanadnum = System.Convert.ToInt32(tb_sanad_num.Text);
                // The settlement number doubles as the id text passed as lc_idfac. lc_mabfac stays
                // 0, while both the document amount and lc_mandfac receive the card amount.
                lc_idfac = lc_sanadnum.ToString();
                lc_mabfac = 0;
                lc_mabsanad = Convert.ToDecimal(tb_mab_kart.Text);
                lc_mandfac = Convert.ToDecimal(tb_mab_kart.Text);
                si_bedehkari = 124;
                l_roundto = 125;
                // The description and the detail text are built identically, from the invoice
                // number and the customer name shown in the combo.
                s_sharh = "پرداخت  با کارت اعتباری در سند شماره " + lc_factornum.ToString() + "  پرداخت كننده " + cmb_moshtari.Text.ToString();
                s_tafzil = "پرداخت  با کارت اعتباری در سند شماره " + lc_factornum.ToString() + "  پرداخت كننده " + cmb_moshtari.Text.ToString();
                // Account codes are resolved with run_sp.cmc for both the bank and the customer.
                // run_sp.ckc is also called for both, and the raw bank id is kept separately in
                // l_kslmoavn_p.
                l_kslmoin = run_sp.cmc(System.Convert.ToInt32(cmb_bank_kart.SelectedValue));
                l_kslmoavn = run_sp.cmc(lc_shsmoshtari);
                l_kslmoavn_p = System.Convert.ToInt32(cmb_bank_kart.SelectedValue);
                l_countc = lc_shsmoshtari;
                i_moavenkol = run_sp.ckc(l_countc);
                i_sindex = run_sp.ckc(l_kslmoavn_p);
                lc_shresid = mainclass.Nz(tb_shresidbank.Text.ToString().Trim(), "");
                l_hss = 0;
                l_curval = "";
                l_curkc = System.Convert.ToInt32(lc_shsmoshtari);
                l_curuser = rpti.curuserid();
                l_curusnam = rpti.curusernam();
                l_chkerr = 0;
                l_cntdoc = 0;
                l_cnterr = 0;
                rl_ghnbn = 0;
                // The signed-off balance computed above is passed through rl_rate, with its side
                // in s_metsh.
                rl_rate = mandtmp;
                rl_mtgn = 0;
                l_ntgn = "";
                s_metsh = metsh;
                l_nstate = 0;
                fl_isclb = false;
                l_kslkol = 0;
                fl_damipeimani = false;
                // readidpc1 must succeed before anything is written. The id it returns is the
                // value passed to the wrappers as lc_idbank.
                if (!(run_sp.readidpc1(out hl_idsnd)))
				{
					MessageBox.Show("اشكال در اجراي تابع kart");
					return;
				}

                lc_idbank = System.Convert.ToInt32(hl_idsnd);
                lc_outputnum = System.Convert.ToInt32(tb_outputnum.Text);
                // The visitor id comes from tb_visitor. get_idvisitor_mand_factor, called after a
                // save and when a row is loaded, is the call that refreshes it.
                lc_ssagent = System.Convert.ToInt32(tb_visitor.Text);
                // The caption decides the mode: the first caption inserts a new card payment, and
                // the caption set by dg_kartsettle_DoubleClick updates the row whose id is in
                // tb_idkart.
                if (btn_sabt_kart.Text.Trim() == "ثبت") {
					// A failed insert returns immediately, so none of the shared clean-up after
					// the branches runs in that case.
					if (!(run_sp.sanad_naghd_bas_output_sp(lc_idfac, lc_mabfac, lc_mabsanad, lc_mandfac, rl_ghnbn, si_bedehkari, l_roundto, s_sharh, s_tafzil, l_hss, l_curval, l_curkc, l_curuser, l_curusnam, l_chkerr, l_cnterr, i_sindex, i_moavenkol, l_kslmoin, l_kslmoavn, l_kslmoavn_p, l_countc, l_kslkol, rl_mtgn, rl_rate, l_ntgn, s_metsh, l_nstate, l_cntdoc, lc_topdaryaft, lc_topchk, fl_isclb, fl_damipeimani, lc_idbank, lc_factornum, lc_datesanad, lc_sharh, lc_outputnum, lc_datepos, lc_topvariz, lc_ssagent, 0, lc_shresid, 0, 0)))
					{
						MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nba");
						return;
					}
                    // After an insert the customer totals are recalculated and the balance is
                    // refreshed for the invoice selected in cmb_factornum_chk, which
                    // cmb_factornum_chk_SelectionChangeCommitted keeps aligned with
                    // cmb_factornum_kart.
                    asltot.totd(l_countc, 0);
                    refresh_mand(System.Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                    MessageBox.Show("ثبت پرداخت با کارت خوان با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");


                    // Only the amount and the receipt number are cleared, so several card payments
                    // for the same invoice can be entered one after another.
                    tb_mab_kart.Text = "0";
                    tb_shresidbank.Text = "";

                    // Recomputes the card total for this output and settlement number.
                    sumkart(lc_outputnum,tb_sanad_num.Text);

                }
                else if (btn_sabt_kart.Text.Trim() == "ذخيره")
                {
                    // tb_idkart holds the id of the row loaded by the double-click. On success it
                    // is reset to "0".
                    int l_nid=Convert.ToInt32(tb_idkart.Text);
                    // The update takes the same arguments as the insert, except that the row id
                    // replaces the error counter and the trailing constants differ.
                    if (run_sp.update_sanad_naghd_bas_output_sp(lc_idfac, lc_mabfac, lc_mabsanad, lc_mandfac, rl_ghnbn, si_bedehkari, l_roundto, s_sharh, s_tafzil, l_hss, l_curval, l_curkc, l_curuser, l_curusnam, l_chkerr, i_sindex, i_moavenkol, l_kslmoin, l_kslmoavn, l_kslmoavn_p, l_countc, l_kslkol, rl_mtgn, rl_rate, l_ntgn, s_metsh, l_nstate, l_cntdoc, lc_topdaryaft, lc_topchk, fl_isclb, fl_damipeimani, lc_idbank, lc_factornum, lc_datesanad, lc_sharh, lc_outputnum, l_nid, lc_topvariz, lc_datepos, lc_ssagent, 0, lc_shresid))
                    {
                        asltot.totd(Convert.ToInt32(l_countc), 0);
                        MessageBox.Show("ویرایش پرداخت با کارت خوان با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                        // Leaving edit mode restores everything the double-click locked: the
                        // caption, flag_edit, and the output-number and search boxes.
                        // value_before_update is also cleared.
                        value_before_update = 0;
                        tb_mab_kart.Text = "0";
                        tb_shresidbank.Text = "";
                        tb_idkart.Text = "0";
                        // The grid is refilled here so the edited row shows its new values.
                        fillgridkart(lc_outputnum, tb_sanad_num.Text);
                        sumkart(lc_outputnum, tb_sanad_num.Text);
                        btn_sabt_kart.Text = "ثبت";
                        tb_outputnum.Enabled = true;
                        tb_outputnum_search.Enabled = true;
                        flag_edit = 0;
                        refresh_mand(System.Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                    }
                    else
                    {
                        MessageBox.Show("ويرايش پرداخت با کارت خوان انجام نشد");
                    }
                }
                // This tail runs after a successful insert and after either outcome of an update.
                // It resets the row id, refreshes the customer balance and visitor data,
                // re-enables the grid and resets the receipt date to today.
                tb_idkart.Text = "0";
                if (!(cmb_moshtari.SelectedValue==null)) {
					// tasvia is called only when a customer is selected.
					run_sp.tasvia(Convert.ToInt32((cmb_moshtari.SelectedValue)));
				}
                cmb_l6.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                tb_dat_pos.Text = "";        
                get_mand(System.Convert.ToInt32(cmb_moshtari.SelectedValue));
                get_idvisitor_mand_factor(lc_factornum);
                dg_kartsettle.Enabled = true;
                // set_bank_kart_memory runs before the receipt date is reset to the current Shamsi
                // date.
                set_bank_kart_memory();
                tb_dat_pos.Text = mainclass.ShamsiDateNow();
            }
			catch (Exception ex)
			{
				main.global_exception(ex, 7199);
			}
		}

		/// <summary>
		/// Clears the amount, the receipt number and the row id. It does not reset the button
		/// caption, flag_edit or the locked controls, so the form stays in edit mode if a row was
		/// loaded.
		/// </summary>
		private void btn_ensf_kart_Click(object sender, System.EventArgs e)
		{
			try
			{
				tb_mab_kart.Clear();
				tb_shresidbank.Text = "";
				tb_idkart.Text = "0";
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7200);
			}
		}

		/// <summary>
		/// Right-clicking opens the grid settings form for dg_kartsettle.
		/// </summary>
		private void dg_kartsettle_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right) {
					frmgridxsetting nfrm = new frmgridxsetting(dg_kartsettle);
					nfrm.Show();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7201);
			}
		}

		/// <summary>
		/// The Pause key removes all sorting from the card grid.
		/// </summary>
		private void dg_kartsettle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				if (e.KeyCode == Keys.Pause) {
					myclass.s.remove_gridex_sorts(dg_kartsettle);
				}
			}
			catch (Exception ex) {
				main.global_exception(ex, 7202);
			}
		}

		/// <summary>
		/// Loads the selected card row into the entry fields and puts the form in edit mode. The
		/// output must not be confirmed: get_stut_outputlist returns 1 for confirmed and -1 when no
		/// output is set. Only one row can be in edit at a time, which flag_edit enforces.
		/// </summary>
		private void dg_kartsettle_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
                if (!(run_sp.chk_permis_sanad())) {
					MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
                if (!(run_sp.chk_permis_sanad())) {
					MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
                if  (string.IsNullOrEmpty(tb_outputnum_search.Text))
				{
					MessageBox.Show("لطفا شماره خروجی مورد نظر را انتخاب کنید");
					tb_outputnum_search.Focus();
					return;
				}
				if(get_stut_outputlist()==1){
				     MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
				     return;
				}
				if(get_stut_outputlist()==-1){
				     MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
				     return;
				}
				 if(flag_edit==1){
                    MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید");
				     return;
				 }
				if (dg_kartsettle.RowCount > 0)
				{
					
					// The customer combo is filled before its SelectedValue is assigned from the
					// row, so the id can be matched against the list.
					fillcmbmoshtari();
					int idnaghd = System.Convert.ToInt32(dg_kartsettle.GetRow().Cells["idnaghd_dg_kart"].Value);
					this.tb_idkart.Text = dg_kartsettle.GetRow().Cells["idnaghd_dg_kart"].Value.ToString();
					
					tbp_sabt.Show();
					tb_outputnum.Text = tb_outputnum_search.Text;
					tb_mab_kart.Text = mainclass.Nz(dg_kartsettle.GetRow().Cells["mab_kart"].Value.ToString(), "0");
					// value_before_update keeps the amount as it was before editing. It is cleared
					// after a successful update.
					value_before_update =  Convert.ToDecimal(mainclass.Nz(dg_kartsettle.GetRow().Cells["mab_kart"].Value.ToString(), "0"));
					tb_shresidbank.Text = mainclass.Nz(dg_kartsettle.GetRow().Cells["shresid"].Value.ToString().Trim(), "");
					if (cmb_bank_kart.Items.Count>0)
					{
					    // The bank and invoice values are assigned only when their combos have
					    // items. Otherwise they keep their previous selection.
					    cmb_bank_kart.SelectedValue = Convert.ToInt32(dg_kartsettle.GetRow().Cells["idbank"].Value);
					}
					tb_sanad_num.Text = Convert.ToString(dg_kartsettle.GetRow().Cells["shs_settle"].Value);
					cmb_moshtari.SelectedValue = Convert.ToInt32(dg_kartsettle.GetRow().Cells["idmosh"].Value);
					// The customer Leave handler is called explicitly after the customer is set
					// and before the invoice combo is assigned, so any change it makes to that
					// combo happens first.
					cmb_moshtari_Leave(sender, e);
					if (cmb_factornum_kart.Items.Count>0)
					{
						cmb_factornum_kart.SelectedValue = Convert.ToInt32(dg_kartsettle.GetRow().Cells["shs_factor"].Value);
					}
					tb_date_sanad.Text = Convert.ToString(dg_kartsettle.GetRow().Cells["date_kart"].Value);
                    // The row's date fills both the document date and the receipt date.
                    tb_dat_pos.Text = dg_kartsettle.GetRow().Cells["date_kart"].Value.ToString();
                    if (cmb_factornum_kart.SelectedValue!=null)
                    {
                        get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_kart.SelectedValue));
                    }
                    // Switching the caption is what makes btn_sabt_kart_Click take the update
                    // path. Disabling the grid and the output boxes keeps the loaded row and its
                    // output fixed until the save resets them.
                    btn_sabt_kart.Text = "ذخيره";
					dg_kartsettle.Enabled = false;
					tb_outputnum.Enabled = false;
					this.flag_edit=1;
					this.tb_outputnum_search.Enabled=false;
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7203);
			}
		}

		/// <summary>
		/// Deletes the selected card row after checks for the period, the output status, the delete
		/// permission, a Yes confirmation, and access to both the customer and the bank. The
		/// confirmation comes before the two access checks.
		/// </summary>
		private void btn_del_kart_Click(object sender, System.EventArgs e)
		{
			try {
				if (!(run_sp.chk_permis_sanad()))
				{
					MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				
				if(get_stut_outputlist()==1){
				     MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
				     return;
				}
				if(get_stut_outputlist()==-1){
				     MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
				     return;
				}
				if (dg_kartsettle.RowCount > 0) {
					if (!(mainclass.cup(470)))
					{
						MessageBox.Show("شما مجوز حذف کارت را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
					int idnaghd = System.Convert.ToInt32(dg_kartsettle.GetRow().Cells["idnaghd_dg_kart"].Value);
					int idbank = System.Convert.ToInt32(dg_kartsettle.GetRow().Cells["idbank"].Value);
					int idmosh = System.Convert.ToInt32(dg_kartsettle.GetRow().Cells["idmosh"].Value);
					int shsfac = System.Convert.ToInt32(dg_kartsettle.GetRow().Cells["shs_factor"].Value);

					// The prompt shows the invoice number of the selected row.
					if ((MessageBox.Show(((" آيا مايل به حذف اطلاعات  شماره فاكتور "+ shsfac)), "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)) {
						
						if (!(mainclass.cup2(idmosh, 3, 1, 0)))
						{
							MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
						if (!(mainclass.cup2(idbank, 3, 1, 0)))
						{
							MessageBox.Show("شما دسترسی به بانک این سند را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}

						if (run_sp.del_naghd_settle_output(idnaghd))
						{
							// The grid and totals are reloaded from the search output number and
							// tb_sanadnum_output, not from the entry fields.
							fillgridkart(Convert.ToInt32(tb_outputnum_search.Text),tb_sanadnum_output.Text);
							sumkart(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
						}
						else
						{
						}
                        // Customer totals and balances are recalculated after a confirmed delete,
                        // whether or not the delete call returned true.
                        asltot.totd(idmosh, 0);
                        get_mand(idmosh);
                        refresh_mand(idmosh);
                    }
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7204);
			}
		}

		/// <summary>
		/// Right-clicking opens the grid settings form for dg_delkart.
		/// </summary>
		private void dg_delkart_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right) {
					frmgridxsetting nfrm = new frmgridxsetting(dg_delkart);
					nfrm.Show();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7205);
			}
		}

		/// <summary>
		/// The Pause key removes all sorting from dg_delkart.
		/// </summary>
		private void dg_delkart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				if (e.KeyCode == Keys.Pause) {
					myclass.s.remove_gridex_sorts(dg_delkart);
				}
			}
			catch (Exception ex) {
				main.global_exception(ex, 7206);
			}
		}

	

		private void cmb_factornum_kart_Leave(object sender, System.EventArgs e)
		{
		
		}

		private void button3_Click_1(object sender, System.EventArgs e)
		{
		}

		private void tb_ezafefactor_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7210);
			}
		}

		private void button3_Click_2(object sender, System.EventArgs e)
		{
			
		}

		private void label16_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7212);
			}
		}

		private void tb_sumezafe_dg_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 7213);
			}
		}

		private void dg_kartsettle_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		}

		private void tbc_settleoutput_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void button3_Click_3(object sender, System.EventArgs e)
		{
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
		}

		private void label11_Click(object sender, System.EventArgs e)
		{
		}

		private void tb_sharh_ezafe_TextChanged(object sender, System.EventArgs e)
		{
		}


 

		/// <summary>
		/// Copies the selected index of the cheque invoice combo to the cash, discount, extra and
		/// card invoice combos. This relies on all five listing the same invoices in the same
		/// order.
		/// </summary>
		private void cmb_factornum_chk_SelectionChangeCommitted(object sender, System.EventArgs e)
		{

			cmb_factornum_naghd.SelectedIndex = cmb_factornum_chk.SelectedIndex;
            cmb_factornum_takh.SelectedIndex = cmb_factornum_chk.SelectedIndex;
            cmb_factornum_ezafe.SelectedIndex = cmb_factornum_chk.SelectedIndex;
            cmb_factornum_kart.SelectedIndex = cmb_factornum_chk.SelectedIndex;

		}

		private void tbp_sabt_Click(object sender, System.EventArgs e)
		{
		}

		private void tb_dat_pos_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_outputnum_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void frmsettle_output_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}

		private void gbx_sabtcheck_Enter(object sender, System.EventArgs e)
		{

        }

        /// <summary>
        /// Accepts the text only when it is numeric once commas are removed. It then writes the
        /// amount in words to tb_behorouf and replaces the text with num_format's result. Because
        /// the text is reassigned, the caret is moved back to the end so typing continues after the
        /// last digit.
        /// </summary>
        private void tb_mab_kart_TextChanged(object sender, EventArgs e)
        {
            if (mainclass.IsNumeric(tb_mab_kart.Text.Replace(",", "")))
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(tb_mab_kart.Text.Replace(",", ""));
                tb_mab_kart.Text = mainclass.num_format(tb_mab_kart.Text.Replace(",", ""));
                tb_mab_kart.SelectionStart = tb_mab_kart.Text.Length;
                tb_mab_kart.SelectionLength = 0;
            }
          
        }

        private void tb_outputnum_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_outputnum_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter is swallowed and turned into a Tab, so Return moves focus to the next control
        /// instead of being handled as a keypress.
        /// </summary>
        private void tb_outputnum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_outputnum_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_outputnum_search_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Same Enter-to-Tab behaviour for the output search box.
        /// </summary>
        private void tb_outputnum_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
