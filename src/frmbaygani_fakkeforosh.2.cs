/*
 * Lets the user pick an installment sale that still has unpaid installments, review its remaining
 * principal, late fees and profit, adjust the late-fee and profit amounts per installment, and
 * post a settlement through run_sp.baygani_fakforosh_sabt. Every database step goes through the
 * stored procedure baygani_fakforosh_sp, with @st choosing the operation: 1 and 4 fill the sales
 * list, 2 reads the principal, 3 checks a searched number, 7 to 9 load the two editable grids and
 * their sums, 10 and 11 save single-row edits, 12 is sent by truncate_tmp_dirkard_sood and 13
 * checks the buyer's account before saving. The chosen sale is kept in hidden text boxes, with
 * tb_idtotatghsat holding "0" when nothing is chosen, and tb_dat_comp remembers the last accepted
 * base date. A sale becomes chosen only by pressing Enter on the list; moving the list selection
 * clears everything, and each successful grid load ends by recomputing the total through
 * refresh_sumkol_mand.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using CYVELIN.Forms.help;

namespace CYVELIN
{
    public partial class frmbaygani_fakkeforosh : CYVELIN.orginal1
    {
        public frmbaygani_fakkeforosh()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Shared connection for the list, principal, search, grid-load and pre-save queries. Each
        /// user opens it inside try and closes it in finally, and these methods never call one
        /// another while it is open, so it is closed again before the next Open; opening an already
        /// open SqlConnection throws InvalidOperationException.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        private void fill_dg_forusheaghsati()
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                dg_forusheaghsati_fakf.DataSource = dt;
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                conn.Close();
            }
        }

        private void fill_summainmab(int idts)
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 2);
                com.Parameters.AddWithValue("@idts",idts);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A NULL summainmab turns into an empty string through ToString, and Nz maps
                    // that to "0", so the box shows 0 rather than failing the conversion.
                    tb_summainmab.Value =

                 Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["summainmab"].ToString(), "0"));
                }
                else
                {
                    // No row back from the procedure means no principal, so the box is reset
                    // instead of keeping the previous sale's value.
                    tb_summainmab.Value = 0;
                }
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "2");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "fill_summainmab()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Startup order: user settings, saved grid layouts when the global grid setting is on, the
        /// shared form setup, today's date, then the server-side clear and the list load.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (CYVELIN.globalvarable.grid_setting)
            {
                dg_forusheaghsati_fakf.LoadComponentSettings();
                dg_Ghestbandi_dirkardfak.LoadComponentSettings();
                dg_Ghestbandi_soodfak.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);           
            // Both boxes get the same date so that the first tb_date_Leave sees no change and does
            // not offer to recompute amounts.
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_dat_comp.Text = mainclass.ShamsiDateNow();
            // Cleared before the list is filled so no rows from an earlier session remain behind
            // the late-fee and profit grids.
            truncate_tmp_dirkard_sood();
            fill_dg_forusheaghsati();
        }

        /// <summary>
        /// F2 goes through bt_baygani_Click itself, so every check made by the save button also
        /// applies to the shortcut.
        /// </summary>
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.F2)
            {
                bt_baygani_Click(sender, e);
            }
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hands the form to the shared close helper; FormClosing, which saves settings, fires
        /// before this.
        /// </summary>
        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            DataSet dt = new DataSet();
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Selecting and refocusing keeps the user in the box until the text is fixed
                    // or cleared.
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                    return;
                }
                // MaxLength is 9 in the layout, so an all-digit entry is at most 999,999,999,
                // which fits an Int32 (maximum 2,147,483,647).
                int id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                try
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "baygani_fakforosh_sp";
                    com.Parameters.AddWithValue("@st", 3);
                    com.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    dt.Clear();
                    da.Fill(dt);
                }
                catch (SqlException se1)
                {
                    MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "3");
                    return;
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex1.Message.setlenformsg(), "");
                    return;

                }
                finally
                {
                    conn.Close();
                }
                // @st 3 returns two result sets read at row 0: column c in the first, c2 in the
                // second. A c of 0 means the number was never registered; a c2 of 0 means all its
                // installments are paid.
                if (Convert.ToInt32(dt.Tables[0].Rows[0]["c"]) == 0)
                {
                    MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    if (Convert.ToInt32(dt.Tables[1].Rows[0]["c2"]) == 0)
                    {
                        MessageBox.Show(" تمامی قسط های این شماره پرداخت شده اند ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The narrowed list stays in place until Left is pressed in the list, which
                    // reloads the full list through fill_dg_forusheaghsati.
                    try
                    {
                        conn.Open();
                        SqlCommand com = conn.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "baygani_fakforosh_sp";
                        com.Parameters.AddWithValue("@st", 4);
                        com.Parameters.AddWithValue("@id", id);
                        SqlDataAdapter da = new SqlDataAdapter(com);
                        // The same DataSet from the @st 3 check is cleared and refilled here, and
                        // Tables[0] is what the grid binds to.
                        dt.Clear();
                        da.Fill(dt);
                        dg_forusheaghsati_fakf.DataSource = dt.Tables[0];
                    }
                    catch (SqlException se1)
                    {
                        MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "4");
                        return;
                    }
                    catch (Exception ex1)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex1.Message.setlenformsg(), "");
                        return;

                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Any change of row in the sales list drops the current choice: the grids are unbound,
        /// every sum goes to 0 and tb_idtotatghsat goes back to "0". The user must press Enter
        /// again to choose a sale.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) != 0)
            {
                // The server-side clear is only sent when a sale had been chosen, so plain
                // browsing of the list makes no database call.
                truncate_tmp_dirkard_sood();
            }
            dg_Ghestbandi_dirkardfak.DataSource = null;
            dg_Ghestbandi_soodfak.DataSource = null;
            tb_idtotatghsat.Text = "0";
            tb_sumkol_mand.Value = 0;
            tb_sumdirkard.Value = 0;
            tb_sumsood.Value = 0;
            tb_summainmab.Value =0;
        }

        private void bt_baygani_Click(object sender, EventArgs e)
        {
            if (dg_forusheaghsati_fakf.RowCount <= 0) return;
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
            }           
            // "0" in the hidden id box means no sale was chosen; SelectionChanged and the Left key
            // both reset it to that.
            if (Convert.ToInt32( mainclass.Nz(tb_idtotatghsat.Text, "0")) == 0)
            {
                MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The confirmation text states the action cannot be undone; choosing No stops before
            // any further check or database call.
            if (MessageBox.Show(" بایگانی فروش اقساطی - " + tb_sharhtotaghsat.Text.Trim()
                + " به شماره  " + tb_idtotatghsat.Text.Trim() + "\n\n"
                + "عملیات بایگانی غیر قابل بازگشت و غیر قابل تغییر است , آیا از ادامه عملیات مطمئن هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            int idts = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
            // Checked again here even though the search also tested for unpaid installments,
            // because a sale picked from the list has not been through that search.
            if (!run_sp.chk_baygani_fakforosh(idts))
            {
                MessageBox.Show(" تمام اقساط این شماره اقساطی پرداخت شده اند و نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Each of these three calls must return nonzero; a zero stops the save with a message
            // asking the user to configure the matching detail heading first.
            if (run_sp.cod_taf_auto(36, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت فروش اقساطی  تعریف نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(37, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت پیش در آمد نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(28, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت دیر کرد  تعریف نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            DataSet dt = new DataSet();
            // The buyer id comes from the idcast cell copied into the hidden box when the sale was
            // chosen; an empty box gives 0.
            int idcast = Convert.ToInt32(mainclass.Nz(tb_idcasttotaghsat.Text, "0"));
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                // @st 13 takes both the buyer id (@id) and the sale id (@idts) and returns the
                // buyer's account status first and the profit detail second.
                com.Parameters.AddWithValue("@st", 13);
                com.Parameters.AddWithValue("@id", idcast);
               com.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // A nonzero stut blocks the save; so does an empty first result, since then
                    // the buyer's account status cannot be checked.
                    if (Convert.ToInt32(dt.Tables[0].Rows[0]["stut"]) != 0)
                    {
                        MessageBox.Show("حساب شخص خریدار در حال تغییر است و امکان ثبت اطلاعات وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("وضعیت حساب شخص خریدار وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // With no profit-detail row hesab stays 0, so any positive profit amount is then
                // rejected by the next check.
                decimal hesab = 0;
                if (dt.Tables[1].Rows.Count > 0)
                {
                    hesab = Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sood_detale"].ToString(), "0"));
                }
                   // The entered profit may not exceed the server's profit total. Example:
                   // sood_detale 300,000 and tb_sumsood 350,000 gives 300,000 < 350,000, so the
                   // save stops; 300,000 against 300,000 passes.
                   if ( hesab <
                    Convert.ToDecimal(mainclass.Nz((tb_sumsood.Value).ToString(), "0")))
                {
                    MessageBox.Show("ثبت امکان پذیر نیست , مبلغ سود وارد شده از کل مبلغ سود بیشتر است و قابل قبول نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "3");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                // Runs on every return above as well, so the shared connection is never left open
                // by a failed check.
                conn.Close();
            }
            // Reached only when all @st 13 checks passed.
            dt.Dispose();
            // The entry number from run_sp.numf is passed twice, once as text and once as an
            // Int64, and the text form is also shown in the success message.
            double shomaresanad = run_sp.numf();
            string shomaresanad_str = shomaresanad.ToString();
            Int64 shomaresanad_hesabdari = Convert.ToInt64(shomaresanad);
            // The base date typed by the user, converted with mainclass.ToMiladiDate, becomes the
            // entry's date, while the current clock time is sent separately as infcompdate.
            DateTime infarazdate = Convert.ToDateTime((mainclass.ToMiladiDate(tb_date.Text)));
            string cartabldesc =" فک فروش اقساطی  -" + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(),"")+ " به شماره اقساطی "+idts.ToString();
            int userid = rpti.curuserid();
            string userproj = rpti.curusernam();
            string tashild = mainclass.Nz( tb_namtotaghsat.Text,"");
            // All four amounts are read from the boxes at this moment, so any late-fee or profit
            // edits already shown in the sums are what get posted; an unchecked checkbox has
            // already zeroed its sum.
            decimal summainmab = Convert.ToDecimal(mainclass.Nz((tb_summainmab.Value).ToString(), "0"));
            decimal sumsood = Convert.ToDecimal(mainclass.Nz(( tb_sumsood.Value).ToString(),"0"));
            decimal sumdirkard = Convert.ToDecimal(mainclass.Nz((tb_sumdirkard.Value).ToString(), "0"));
            decimal sumkolmand = Convert.ToDecimal(mainclass.Nz((tb_sumkol_mand.Value).ToString(), "0"));
            bool sood1 = chbx_sood.Checked;
            bool dirkard1 = chbx_dirkard.Checked;
            DateTime infcompdate = DateTime.Now;
            // Everything needed for the settlement goes to run_sp.baygani_fakforosh_sabt in one
            // call, including both checkbox states and the buyer id; its bool result alone decides
            // which message follows.
            if (run_sp.baygani_fakforosh_sabt(
                idts,
                shomaresanad_str,
                shomaresanad_hesabdari,
                infarazdate,infcompdate,
                cartabldesc,
                userid,
                userproj,
                summainmab,
                sumsood,
                sumdirkard,
                sumkolmand,
                sood1,
                dirkard1,
                idcast))
            {
                // On success two messages are shown, the second reporting that the buyer's account
                // was debited by the full total sumkolmand, and then the form closes.
                MessageBox.Show(" فک فروش اقساطی به شماره  "+idts.ToString()+" با شماره ثبت موقت "+shomaresanad_str.Trim()+" با موفقیت انجام شد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                MessageBox.Show(" حساب شماره "+idcast.ToString()+" به نام "+tashild.Trim()+" مبلغ "+sumkolmand.ToString()+" بدهکار شد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // On failure the form stays open with its current values so the user can retry.
                MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }

        /// <summary>
        /// Enter moves focus to the date box; leaving the number box this way fires
        /// tb_Shomarehsabt_Leave and so runs the search.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_date.Focus();
            }
        }

        /// <summary>
        /// Saves the form's settings through the shared helper before the form closes.
        /// </summary>
        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
{

}

        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm_gridxsetting = new frmgridxsetting(dg_forusheaghsati_fakf);
                frm_gridxsetting.Show();
            }

        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm_gridxsetting = new frmgridxsetting(dg_Ghestbandi_dirkardfak);
                frm_gridxsetting.Show();
            }
        }

        /// <summary>
        /// Key handling for the sales list: Pause removes sorting, Enter chooses the current sale,
        /// Left drops the choice and reloads the full unfiltered list.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_forusheaghsati_fakf);
            if (e.KeyCode == Keys.Return)
            {
                if (dg_forusheaghsati_fakf.RowCount <= 0) return;
                // GetRow returns the current row; its id, sharh, idcast and nam cells are copied
                // into the hidden boxes that the save and messages read later.
                int id = Convert.ToInt32(dg_forusheaghsati_fakf.GetRow().Cells["id"].Value);
                tb_idtotatghsat.Text = id.ToString();

                tb_sharhtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["sharh"].Value.ToString(), "");
                tb_idcasttotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["idcast"].Value.ToString(), "");
                tb_namtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["nam"].Value.ToString(), "");
                // The principal must be loaded before insertAndselect_dirkard_sood, because that
                // method ends by adding tb_summainmab into the total.
                fill_summainmab(id);
                insertAndselect_dirkard_sood();
            }
            // Left also undoes a search done through the number box, since fill_dg_forusheaghsati
            // loads the list without a filter.
            if (e.KeyCode == Keys.Left)
            {
                if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) != 0)
                {
                    truncate_tmp_dirkard_sood();
                }
                dg_Ghestbandi_dirkardfak.DataSource = null;
                dg_Ghestbandi_soodfak.DataSource = null;
                tb_sumsood.Value = 0;
                tb_sumdirkard.Value = 0;
                tb_sumkol_mand.Value = 0;
                tb_summainmab.Value = 0;
                tb_idtotatghsat.Text = "0";
                fill_dg_forusheaghsati();
            }
        }

        /// <summary>
        /// Pause removes any sorting from the late-fee grid.
        /// </summary>
        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi_dirkardfak);
        }

        private void chk_hazfedirkard_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdb_hazf_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdb_bazgasht_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_sood_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_sood.Checked)
            {
                grbx_sood.Enabled = true;
                tb_sumsood.Enabled = true;
                dg_Ghestbandi_soodfak.RowFormatStyle.BackColor = Color.White;
                fill_dgGhestbandi_sood();
            }
            else
            {
                grbx_sood.Enabled = false;
                tb_sumsood.Enabled = false;
                dg_Ghestbandi_soodfak.RowFormatStyle.BackColor = Color.DarkGray;
                tb_sumsood.Value = 0;
                refresh_sumkol_mand();
            }
        }

        private void chbx_dirkard_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_dirkard.Checked)
            {
                grbx_dirkard.Enabled = true;
                tb_sumdirkard.Enabled = true;
                dg_Ghestbandi_dirkardfak.RowFormatStyle.BackColor = Color.White;
                fill_dgGhestbandi_dirkard();
            }
            else
            {
                grbx_dirkard.Enabled = false;
                tb_sumdirkard.Enabled = false;
                dg_Ghestbandi_dirkardfak.RowFormatStyle.BackColor = Color.DarkGray;
                tb_sumdirkard.Value = 0;
                refresh_sumkol_mand();
            }
        }

        /// <summary>
        /// A right click opens the grid settings window for the profit grid.
        /// </summary>
        private void dg_Ghestbandi_soodfak_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm_gridxsetting = new frmgridxsetting(dg_Ghestbandi_soodfak);
                frm_gridxsetting.Show();
            }
        }

        /// <summary>
        /// Pause removes any sorting from the profit grid.
        /// </summary>
        private void dg_Ghestbandi_soodfak_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi_soodfak);
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {

                // Empty text keeps focus in the box and leaves tb_dat_comp unchanged.
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_date.Focus();
                return;
            }
            string tarikh = main.machdate(tb_date.Text.Trim());
            if (!main.isdatep(tarikh))
            {

                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            // The reshaped text replaces what the user typed, so later comparisons and conversions
            // see one format.
            tb_date.Text = tarikh;
            // Without a chosen sale there are no amounts to recompute, so the new date is simply
            // accepted.
            if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) != 0)
            {
                if (mainclass.Nz(tb_date.Text.Trim(), "0") !=
                    mainclass.Nz(tb_dat_comp.Text.Trim(), "0"))
                {
                    DialogResult result1 =
                     MessageBox.Show("با تغییر تاریخ مبنا , مبلغ های دیرکرد و سود که در جداول پایین برای اقساط وارد کرده اید " +
                   "\n\n" + " از بین رفته و مجددا توسط سیستم مقدار پیش فرض جدید محاسبه می شود ,آیا این تغییر تاریخ را تایید می کنید؟",
                   "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (result1 == DialogResult.No)
                    {
                        // Declining restores the last accepted date, so the grids and the date
                        // stay in step.
                        tb_date.Text = tb_dat_comp.Text;
                        CYVELIN.myclass.s.tb_lw(tb_date);
                        return;
                    }
                    // Confirming reloads both grids and sums for the new base date.
                    insertAndselect_dirkard_sood();
                }
            }
            // Records the accepted date as the reference for the next change check.
            tb_dat_comp.Text = tb_date.Text;
            CYVELIN.myclass.s.tb_lw(tb_date);        
        }

        /// <summary>
        /// Enter moves focus to the sales list, where Enter again chooses a sale.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dg_forusheaghsati_fakf.Focus();
        }

        private void insertAndselect_dirkard_sood()
        {
            // An empty sales list means there is nothing to compute.
            if (dg_forusheaghsati_fakf.RowCount <= 0) return;
            int idts = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
            // The base date is converted with mainclass.ToSmalMiladiDate, so tb_date must already
            // hold a date accepted by tb_date_Leave.
            DateTime date_base = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_date.Text));
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 7);
                com.Parameters.AddWithValue("@idts", idts);
                com.Parameters.AddWithValue("@date_base", date_base);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi_dirkardfak.DataSource = dt.Tables[0];
                // An empty sum result set shows 0 rather than the previous sale's sum.
                if (dt.Tables[1].Rows.Count > 0)
                {
                    tb_sumdirkard.Value =
                        Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sumdirkard"].ToString(), "0"));
                }
                else
                {
                    tb_sumdirkard.Value = 0;
                }
                dg_Ghestbandi_soodfak.DataSource = dt.Tables[2];
                if (dt.Tables[3].Rows.Count > 0)
                {
                    tb_sumsood.Value =
                        Convert.ToDecimal(mainclass.Nz(dt.Tables[3].Rows[0]["sumsood"].ToString(), "0"));
                }
                else
                {
                    tb_sumsood.Value = 0;
                }
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "7");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_dirkard_sood()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                conn.Close();
            }
            // Reached only when the load succeeded; the catch blocks return before this, leaving
            // the old total.
            refresh_sumkol_mand();
        }

        private void fill_dgGhestbandi_dirkard()
        {
            if (dg_forusheaghsati_fakf.RowCount <= 0) return;
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi_dirkardfak.DataSource = dt.Tables[0];
                // The second result set holds the sum; with no row the sum box shows 0.
                if (dt.Tables[1].Rows.Count > 0)
                {
                    tb_sumdirkard.Value =
                        Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sumdirkard"].ToString(), "0"));
                }
                else
                {
                    tb_sumdirkard.Value = 0;
                }
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "8");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_dirkard()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                conn.Close();
            }
            refresh_sumkol_mand();
        }

        private void fill_dgGhestbandi_sood()
        {
            if (dg_forusheaghsati_fakf.RowCount <= 0) return;
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 9);
                SqlDataAdapter da = new SqlDataAdapter(com);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi_soodfak.DataSource = dt.Tables[0];
                if (dt.Tables[1].Rows.Count > 0)
                {
                    tb_sumsood.Value = 
                        Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sumsood"].ToString(), "0"));
                }
                else
                {
                    tb_sumsood.Value = 0;
                }
            }
            catch (SqlException se1)
            {
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se1.Message.setlenformsg(), "9");
                return;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_sood()", ex1.Message.setlenformsg(), "");
                return;

            }
            finally
            {
                conn.Close();
            }
            refresh_sumkol_mand();
        }

        private void dg_Ghestbandi_dirkardfak_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_Ghestbandi_dirkardfak.RowCount > 0)
            {
                // The row id is read first so it can be used both for the update and to find the
                // row again after the reload.
                int id = Convert.ToInt32(this.dg_Ghestbandi_dirkardfak.GetValue("id"));
                decimal derkard = 0;
                if (e.Column.Key == "derkard")
                {
                    // Empty cell text is rejected; the message shows that empty text.
                    if (mainclass.Nz(dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Text.ToString(), "") == "")
                    {
                        MessageBox.Show("مبلغ   "+dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Text.ToString()+   "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    if (!string.IsNullOrEmpty(this.dg_Ghestbandi_dirkardfak.CurrentRow.Cells["derkard"].Text))
                    {
                        derkard =
                            Convert.ToDecimal(mainclass.Nz(this.dg_Ghestbandi_dirkardfak.CurrentRow.Cells["derkard"].Text, "0"));
                    }
                    // The amount must pass mainclass.isint, so fractional amounts are refused and
                    // the cell reset.
                    if (!mainclass.isint(derkard.ToString()))
                    {
                        MessageBox.Show("مبلغ نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    // Example: entering -500 shows the message, puts 0 back in the cell and makes
                    // no database call.
                    if (derkard < 0)
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    // A local connection that hides the shared field, so this update never touches
                    // the shared connection's open or closed state.
                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    SqlCommand com = conn.CreateCommand();
                    try
                    {
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "baygani_fakforosh_sp";
                        // CommandTimeout is in seconds, so 150000 allows about 41.7 hours before
                        // the command times out.
                        com.CommandTimeout = 150000;
                        com.Parameters.AddWithValue("@st", 10);
                        com.Parameters.AddWithValue("@id", id);
                        com.Parameters.AddWithValue("@derkard", derkard);
                        conn.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (SqlException se11)
                    {
                        MessageBox.Show(se11.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se11.Message.setlenformsg(), "10");
                    }
                    catch (Exception ex11)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_Ghestbandi_dirkardfak_CellEdited()", ex11.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        com.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    // The reload runs even when the update failed, so the grid always shows the
                    // server's current values; Find then moves the cursor back to the edited row
                    // by id.
                    fill_dgGhestbandi_dirkard();
                    this.dg_Ghestbandi_dirkardfak.Find(
                        this.dg_Ghestbandi_dirkardfak.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1);
                }
            }
        }

        private void dg_Ghestbandi_soodfak_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_Ghestbandi_soodfak.RowCount > 0)
            {
                // Read before validation so the same id is used for the update and for finding the
                // row after the reload.
                int id = Convert.ToInt32(this.dg_Ghestbandi_soodfak.GetValue("id"));
                decimal sood = 0;
                if (e.Column.Key == "sood")
                {
                    if (mainclass.Nz(dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Text.ToString(), "") == "")
                    {
                        MessageBox.Show("مبلغ   " + dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Text.ToString() + "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }
                    if (!string.IsNullOrEmpty(this.dg_Ghestbandi_soodfak.CurrentRow.Cells["sood"].Text))
                    {
                        sood =
                            Convert.ToDecimal(mainclass.Nz(this.dg_Ghestbandi_soodfak.CurrentRow.Cells["sood"].Text, "0"));
                    }
                    // The amount must pass mainclass.isint, so fractional amounts are refused and
                    // the cell reset.
                    if (!mainclass.isint(sood.ToString()))
                    {
                        MessageBox.Show("مبلغ نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }
                    // Negative profit is refused the same way: the cell goes back to 0 and nothing
                    // is sent.
                    if (sood < 0)
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }
                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    SqlCommand com = conn.CreateCommand();
                    try
                    {
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "baygani_fakforosh_sp";
                        com.CommandTimeout = 150000;
                        com.Parameters.AddWithValue("@st", 11);
                        com.Parameters.AddWithValue("@id", id);
                        com.Parameters.AddWithValue("@sood_edit", sood);
                        conn.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (SqlException se11)
                    {
                        MessageBox.Show(se11.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se11.Message.setlenformsg(), "11");
                    }
                    catch (Exception ex11)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_Ghestbandi_soodfak_CellEdited()", ex11.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        com.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    // Runs even after a failed update; Find puts the cursor back on the edited
                    // installment.
                    fill_dgGhestbandi_sood();
                    this.dg_Ghestbandi_soodfak.Find(
                        this.dg_Ghestbandi_soodfak.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1);
                }
            }
        }

        private void truncate_tmp_dirkard_sood()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "baygani_fakforosh_sp";
                com.Parameters.AddWithValue("@st", 12);
                com.ExecuteNonQuery();
            }
            catch (SqlException se11)
            {
                MessageBox.Show(se11.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", se11.Message.setlenformsg(), "12");
                return;
            }
            catch (Exception ex11)
            {
                run_sp.set_exception_log(this.Name, "no_sp,truncate_tmp_dirkard_sood()", ex11.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The total due is principal plus late fees plus profit, each read from its box and
        /// treated as 0 when empty. Example: 1,000,000 + 50,000 + 20,000 = 1,070,000.
        /// </summary>
        private void refresh_sumkol_mand()
        {
            tb_sumkol_mand.Value =
               Convert.ToDecimal(mainclass.Nz((tb_summainmab.Value).ToString(), "0")) +
               Convert.ToDecimal(mainclass.Nz((tb_sumdirkard.Value).ToString(), "0")) +
               Convert.ToDecimal(mainclass.Nz((tb_sumsood.Value).ToString(), "0"));
        }

        /// <summary>
        /// These Enter handlers only forward the focused control to the shared helper
        /// CYVELIN.myclass.s.enter.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_summainmab_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumdirkard_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumsood_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumkol_mand_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        private void tb_namtotaghsat_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcasttotaghsat_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sharhtotaghsat_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat_comp_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtotatghsat_Enter(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// These Leave handlers only forward the control to the shared helper
        /// CYVELIN.myclass.s.leave; the number and date boxes call the same helper first and then
        /// do their own work.
        /// </summary>
        private void tb_summainmab_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumdirkard_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumsood_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumkol_mand_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_namtotaghsat_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idcasttotaghsat_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sharhtotaghsat_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_dat_comp_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtotatghsat_Leave(object sender, EventArgs e)
        {
                CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Opens the help view for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on the form each time it is resized.
        /// </summary>
        private void frmbaygani_fakkeforosh_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
   }
}
