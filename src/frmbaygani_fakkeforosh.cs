/*
 * Lets the user choose an installment sale that still has unpaid installments, adjust the late
 * fees and profit for those installments, and pass the settlement to
 * run_sp.baygani_fakforosh_sabt. Every database call goes through the stored procedure
 * baygani_fakforosh_sp, and the @st value picks the operation: 1 lists sales, 3 and 4 search by
 * registration number, 2 and 7 load the chosen sale, 8 to 11 reload or edit per-installment
 * amounts, 12 is sent with no other parameter whenever the chosen sale is dropped, and 13 checks
 * the buyer before saving. Pressing Enter on a sale row copies its id, description, account id and
 * name into hidden text boxes, and every later step reads those boxes rather than the grid.
 * Changing the selection or pressing Left resets the id box to "0", so the user must press Enter
 * again before saving. The principal, late-fee and profit boxes are added up by
 * refresh_sumkol_mand, and that total is the amount the save posts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmbaygani_fakkeforosh : CYVELIN.orginal1
    {
        /// <summary>
        /// One connection shared by most methods here, built from mainclass.ConString(). Each
        /// method opens it at the start of its try block and closes it in finally, so two of these
        /// methods must never run nested inside each other's open window. The cell-edit handlers
        /// and truncate_tmp_dirkard_sood create their own connections instead.
        /// </summary>
        SqlConnection conn = new SqlConnection(CYVELIN.mainclass.ConString());

        public frmbaygani_fakkeforosh()
        {
            InitializeComponent();
        }

        void fill_dg_forusheaghsati()
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "baygani_fakforosh_sp";
                // @st 1 returns the unfiltered list. The Left key handler calls this method again
                // to undo a search by registration number.
                cmd.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                dt.Clear();
                da.Fill(dt);

                dg_forusheaghsati_fakf.DataSource = dt;
            }
            catch (SqlException sqlex)
            {
                System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
        }

        void fill_summainmab(int idts)
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "baygani_fakforosh_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                dt.Clear();
                da.Fill(dt);
                // With no row, or with a null or empty summainmab passed through Nz as "0", the
                // principal becomes 0. For example, a row with 8000000 gives 8000000 and no row
                // gives 0.
                if (dt.Rows.Count > 0)
                {
                    tb_summainmab.Value = Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["summainmab"].ToString(), "0"));
                }
                else
                {
                    tb_summainmab.Value = 0;
                }
            }
            catch (SqlException sqlex)
            {
                System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_summainmab()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
        }

        private void ag_Load(object sender, EventArgs e)
        {
            CYVELIN.rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_forusheaghsati_fakf.LoadComponentSettings();
                dg_Ghestbandi_dirkardfak.LoadComponentSettings();
                dg_Ghestbandi_soodfak.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_dat_comp.Text = mainclass.ShamsiDateNow();
            truncate_tmp_dirkard_sood();
            fill_dg_forusheaghsati();
        }

        /// <summary>
        /// Escape closes the form. F2 runs the same path as the save button, with every guard in
        /// bt_baygani_Click.
        /// </summary>
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                this.bt_baygani_Click(sender, e);
            }
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after the close completes. form4_FormClosing, which saves form settings, runs
        /// before it.
        /// </summary>
        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            DataSet ds = new DataSet();
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {

                if (CYVELIN.mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1) == false)
                {
                    System.Windows.Forms.MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                }
                else
                {
                    // Runs only after IsNumeric has accepted the text. The MaxLength of 9 set in
                    // the designer keeps the number within int range, for example 999999999.
                    int id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "baygani_fakforosh_sp";
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@id", id);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);

                        ds.Clear();
                        da.Fill(ds);
                    }
                    catch (SqlException sqlex)
                    {
                        System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "3");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    finally { conn.Close(); }
                    // @st 3 returns two result sets that each hold one count: c in the first and
                    // c2 in the second. c = 0 means the number was never registered. c2 = 0 means
                    // every installment is paid. Both cases show a message and leave the grid
                    // unchanged.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (Convert.ToInt32(ds.Tables[1].Rows[0]["c2"]) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(" تمامی قسط های این شماره پرداخت شده اند ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        try
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "baygani_fakforosh_sp";
                            cmd.Parameters.AddWithValue("@st", 4);
                            cmd.Parameters.AddWithValue("@id", id);

                            SqlDataAdapter da = new SqlDataAdapter(cmd);

                            // ds still holds the @st 3 tables. Clear empties their rows before @st
                            // 4 fills the set again, and the first table is then bound as the
                            // search result.
                            ds.Clear();
                            da.Fill(ds);
                            dg_forusheaghsati_fakf.DataSource = ds.Tables[0];
                        }
                        catch (SqlException sqlex)
                        {
                            System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "4");
                            return;
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                            return;
                        }
                        finally { conn.Close(); }
                    }
                }
            }
        }

        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) != 0)
            {
                truncate_tmp_dirkard_sood();
            }
            dg_Ghestbandi_dirkardfak.DataSource = null;
            dg_Ghestbandi_soodfak.DataSource = null;

            tb_idtotatghsat.Text = "0";
            tb_sumkol_mand.Value = 0;
            tb_sumdirkard.Value = 0;
            tb_sumsood.Value = 0;
            tb_summainmab.Value = 0;
        }

        private void bt_baygani_Click(object sender, EventArgs e)
        {
            if (dg_forusheaghsati_fakf.RowCount > 0)
            {
                if (run_sp.chk_permis_sanad() == false)
                {
                    System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The hidden id box is "0" after a selection change or a reset. Any non-zero value
                // can only come from the Enter handler on the upper grid.
                if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Answering No cancels the save before any check that touches the database. The
                // message tells the user the archive step cannot be undone.
                if (System.Windows.Forms.MessageBox.Show(" بایگانی فروش اقساطی - " + tb_sharhtotaghsat.Text.Trim() + " به شماره  " + tb_idtotatghsat.Text.Trim() + "\n\nعملیات بایگانی غیر قابل بازگشت و غیر قابل تغییر است , آیا از ادامه عملیات مطمئن هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                // Safe to read after the earlier check, so ids is always non-zero from here on.
                int ids = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));

                if (!run_sp.chk_baygani_fakforosh(ids))
                {
                    System.Windows.Forms.MessageBox.Show(" تمام اقساط این شماره اقساطی پرداخت شده اند و نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // cod_taf_auto is asked about three codes (36, 37, then 28) with a second argument
                // of 0. A result of 0 for any of them stops the save, and each code has its own
                // message naming the missing account heading.
                if (CYVELIN.run_sp.cod_taf_auto(36, 0) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(" سر فصل تفضیلی برای ثبت فروش اقساطی  تعریف نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (CYVELIN.run_sp.cod_taf_auto(37, 0) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(" سر فصل تفضیلی برای ثبت پیش در آمد نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (CYVELIN.run_sp.cod_taf_auto(28, 0) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(" سر فصل تفضیلی برای ثبت دیر کرد  تعریف نشده است لطفا با مراجعه به منوی تنظیم سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                DataSet ds = new DataSet();
                // The buyer account id comes from the hidden box filled by the Enter handler. An
                // empty box becomes 0.
                int idc = Convert.ToInt32(mainclass.Nz(tb_idcasttotaghsat.Text, "0"));
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "baygani_fakforosh_sp";
                    // @st 13 gets both ids. Its first result set must contain a row with stut = 0:
                    // no row stops the save with a missing-account-status message, and a non-zero
                    // stut stops it because the buyer's account is being changed. The return
                    // statements inside try still close the connection through finally.
                    cmd.Parameters.AddWithValue("@st", 13);
                    cmd.Parameters.AddWithValue("@id", idc);
                    cmd.Parameters.AddWithValue("@idts", ids);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    ds.Clear();
                    da.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("حساب شخص خریدار در حال تغییر است و امکان ثبت اطلاعات وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("وضعیت حساب شخص خریدار وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // Available profit from the second result set, or 0 when that set is empty.
                    // Reducing the profit is allowed, raising it is not: with sood_detale 500000,
                    // an entered total of 600000 is rejected and 450000 is accepted. With no row,
                    // any positive profit total is rejected.
                    decimal ss = 0;
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        ss = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sood_detale"].ToString(), "0"));
                    }
                    if (ss < Convert.ToDecimal(mainclass.Nz(tb_sumsood.Value.ToString(), "0")))
                    {
                        System.Windows.Forms.MessageBox.Show("ثبت امکان پذیر نیست , مبلغ سود وارد شده از کل مبلغ سود بیشتر است و قابل قبول نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }
                catch (SqlException sqlex)
                {
                    System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "3");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                // From here on the connection is closed and nothing else is read from the database
                // before run_sp.baygani_fakforosh_sabt.
                ds.Dispose();

                // run_sp.numf supplies the temporary registration number. It is passed both as
                // text and as a long; Convert.ToInt64 rounds a double to the nearest whole number,
                // so 1234.0 becomes 1234. The text form also appears in the success message.
                double nf = run_sp.numf();
                string strnf = nf.ToString();
                long lnf = Convert.ToInt64(nf);
                // tb_date holds a Shamsi date checked on leave. mainclass.ToMiladiDate turns it
                // into a Gregorian string before it is parsed into the voucher date.
                DateTime dtn = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));

                // The description combines the hidden sale description with the sale id.
                string sharh = " فک فروش اقساطی  -" + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") + " به شماره اقساطی " + ids.ToString();

                int ids_user = rpti.curuserid();
                string nam_user = rpti.curusernam();
                string nam = mainclass.Nz(tb_namtotaghsat.Text, "");
                // The amounts come from the read-only sum boxes, whose Value is an object. Each is
                // turned into a string, passed through Nz with "0", and parsed as decimal, so an
                // empty value posts as 0.
                decimal summainmab = Convert.ToDecimal(mainclass.Nz(tb_summainmab.Value.ToString(), "0"));
                decimal sumsood = Convert.ToDecimal(mainclass.Nz(tb_sumsood.Value.ToString(), "0"));
                decimal sumdirkard = Convert.ToDecimal(mainclass.Nz(tb_sumdirkard.Value.ToString(), "0"));
                decimal sumkol_mand = Convert.ToDecimal(mainclass.Nz(tb_sumkol_mand.Value.ToString(), "0"));
                // The checkbox states go to the save along with the sums. An unchecked box has
                // already forced its sum to 0 through the CheckedChanged handlers.
                bool isfixsood = chbx_sood.Checked;
                bool isfixdirkard = chbx_dirkard.Checked;
                System.DateTime ti = DateTime.Now;
                // A false result shows a generic failure message and leaves the form open with all
                // values intact. On success, two messages report the temporary number and the
                // total debited to the buyer's account, and then the form closes.
                if (CYVELIN.run_sp.baygani_fakforosh_sabt(ids, strnf, lnf, dtn, ti, sharh, ids_user, nam_user, summainmab, sumsood, sumdirkard, sumkol_mand, isfixsood, isfixdirkard, idc) == false)
                {
                    System.Windows.Forms.MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(" فک فروش اقساطی به شماره  " + ids.ToString() + " با شماره ثبت موقت " + strnf.Trim() + " با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    System.Windows.Forms.MessageBox.Show(" حساب شماره " + idc.ToString() + " به نام " + nam.Trim() + " مبلغ " + sumkol_mand.ToString() + " بدهکار شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Enter moves the focus to the date box and suppresses the key, which also fires Leave on
        /// this box and so runs the search.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_date.Focus();
            }
        }

        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// A right click opens the grid-settings window for the upper grid. The window is shown
        /// modeless, so the form stays usable.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f = new frmgridxsetting(dg_forusheaghsati_fakf);
                f.Show();
            }
        }

        /// <summary>
        /// Attached to the late-fee grid only; the profit grid has its own copy below.
        /// </summary>
        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f = new frmgridxsetting(dg_Ghestbandi_dirkardfak);
                f.Show();
            }
        }

        /// <summary>
        /// Three keys are handled. Pause removes the grid's sort. Enter chooses the current sale.
        /// Left drops any chosen sale and reloads the full list.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_forusheaghsati_fakf);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                // Suppressing Enter keeps the grid from moving to the next row, which would raise
                // SelectionChanged and undo the choice made here at once.
                e.SuppressKeyPress = true;
                if (dg_forusheaghsati_fakf.RowCount > 0)
                {
                    // The chosen row's id, sharh, idcast and nam cells are copied into hidden
                    // boxes. The save and the date handler read these boxes, not the grid, so they
                    // keep working if the grid later shows other rows.
                    int id = Convert.ToInt32(dg_forusheaghsati_fakf.GetRow().Cells["id"].Value);
                    tb_idtotatghsat.Text = id.ToString();

                    tb_sharhtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["sharh"].Value.ToString(), "");
                    tb_idcasttotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["idcast"].Value.ToString(), "");
                    tb_namtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_fakf.GetRow().Cells["nam"].Value.ToString(), "");

                    // Order matters: the principal must be in tb_summainmab before
                    // insertAndselect_dirkard_sood ends with refresh_sumkol_mand, or the total
                    // would leave the principal out.
                    fill_summainmab(id);
                    insertAndselect_dirkard_sood();
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                // Same reset as SelectionChanged. Calling fill_dg_forusheaghsati afterwards also
                // clears a filter from the registration-number search.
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

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi_dirkardfak);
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

        private void dg_Ghestbandi_soodfak_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f = new frmgridxsetting(dg_Ghestbandi_soodfak);
                f.Show();
            }
        }

        private void dg_Ghestbandi_soodfak_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi_soodfak);
        }

        /// <summary>
        /// Validates the base date on leave. Empty text brings the focus back. Otherwise
        /// main.machdate normalises the text and main.isdatep must accept it. If a sale is chosen
        /// and the date differs from the last accepted one in tb_dat_comp, the user is warned that
        /// the edited late fees and profit will be recalculated.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                string newdat = CYVELIN.main.machdate(tb_date.Text.Trim());
                if (CYVELIN.main.isdatep(newdat) == false)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    tb_date.SelectAll();
                }
                else
                {
                    tb_date.Text = newdat;
                    if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) != 0)
                    {
                        if (mainclass.Nz(tb_date.Text.Trim(), "0") != mainclass.Nz(tb_dat_comp.Text.Trim(), "0"))
                        {
                            // Answering No puts back the last accepted date and returns without
                            // touching tb_dat_comp. Answering Yes reloads both grids and sums for
                            // the new base date through @st 7.
                            if (System.Windows.Forms.MessageBox.Show("با تغییر تاریخ مبنا , مبلغ های دیرکرد و سود که در جداول پایین برای اقساط وارد کرده اید \n\n از بین رفته و مجددا توسط سیستم مقدار پیش فرض جدید محاسبه می شود ,آیا این تغییر تاریخ را تایید می کنید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                tb_date.Text = tb_dat_comp.Text;
                                myclass.s.tb_lw(tb_date);
                                return;
                            }
                            insertAndselect_dirkard_sood();
                        }
                    }
                    // Records the date as accepted. This is reached when no sale is chosen, when
                    // the date did not change, or after a confirmed recalculation, so the next
                    // leave compares against it.
                    tb_dat_comp.Text = tb_date.Text;
                    myclass.s.tb_lw(tb_date);
                }
            }
        }

        /// <summary>
        /// Enter moves the focus to the sale list, which fires the date box's Leave and its
        /// validation.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_forusheaghsati_fakf.Focus();
            }
        }

        void insertAndselect_dirkard_sood()
        {
            if (dg_forusheaghsati_fakf.RowCount > 0)
            {
                int id = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
                // mainclass.ToSmalMiladiDate converts the Shamsi base date, and the result is sent
                // as @date_base.
                System.DateTime dtt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_date.Text));
                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "baygani_fakforosh_sp";
                    cmd.Parameters.AddWithValue("@st", 7);
                    cmd.Parameters.AddWithValue("@idts", id);
                    cmd.Parameters.AddWithValue("@date_base", dtt);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    ds.Clear();
                    da.Fill(ds);
                    dg_Ghestbandi_dirkardfak.DataSource = ds.Tables[0];
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_sumdirkard.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumdirkard"].ToString(), "0"));
                    }
                    else
                    {
                        tb_sumdirkard.Value = 0;
                    }
                    dg_Ghestbandi_soodfak.DataSource = ds.Tables[2];
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        tb_sumsood.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["sumsood"].ToString(), "0"));
                    }
                    else
                    {
                        tb_sumsood.Value = 0;
                    }

                }
                catch (SqlException sqlex)
                {
                    System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "7");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_dirkard_sood()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                refresh_sumkol_mand();
            }
        }

        void fill_dgGhestbandi_dirkard()
        {
            if (dg_forusheaghsati_fakf.RowCount > 0)
            {
                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "baygani_fakforosh_sp";
                    cmd.Parameters.AddWithValue("@st", 8);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    ds.Clear();
                    da.Fill(ds);
                    dg_Ghestbandi_dirkardfak.DataSource = ds.Tables[0];
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_sumdirkard.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumdirkard"].ToString(), "0"));
                    }
                    else
                    {
                        tb_sumdirkard.Value = 0;
                    }
                }
                catch (SqlException sqlex)
                {
                    System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "8");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_dirkard()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                refresh_sumkol_mand();
            }
        }

        void fill_dgGhestbandi_sood()
        {
            if (dg_forusheaghsati_fakf.RowCount > 0)
            {
                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "baygani_fakforosh_sp";
                    cmd.Parameters.AddWithValue("@st", 9);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    ds.Clear();
                    da.Fill(ds);
                    dg_Ghestbandi_soodfak.DataSource = ds.Tables[0];
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_sumsood.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumsood"].ToString(), "0"));
                    }
                    else
                    {
                        tb_sumsood.Value = 0;
                    }
                }
                catch (SqlException sqlex)
                {
                    System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "9");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "fill_dgGhestbandi_sood()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                refresh_sumkol_mand();
            }
        }

        private void dg_Ghestbandi_dirkardfak_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_Ghestbandi_dirkardfak.RowCount > 0)
            {
                // The id is read before any checks so it can be used both for the update and for
                // finding the row again after the reload.
                int id = Convert.ToInt32(dg_Ghestbandi_dirkardfak.GetValue("id"));
                decimal derkard = 0;

                if (e.Column.Key == "derkard")
                {
                    if (mainclass.Nz(dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Text.ToString(), "") == "")
                    {
                        System.Windows.Forms.MessageBox.Show("مبلغ   " + dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Text.ToString() + "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }

                    if (!string.IsNullOrEmpty(dg_Ghestbandi_dirkardfak.CurrentRow.Cells["derkard"].Text))
                    {
                        derkard = Convert.ToDecimal(mainclass.Nz(dg_Ghestbandi_dirkardfak.CurrentRow.Cells["derkard"].Text, "0"));
                    }
                    if (mainclass.isint(derkard.ToString()) == false)
                    {
                        MessageBox.Show("مبلغ نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    if (derkard < 0)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_dirkardfak.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    SqlConnection conn22 = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = conn22.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "baygani_fakforosh_sp";
                        // CommandTimeout is in seconds, so this update may wait a very long time
                        // before timing out.
                        cmd.CommandTimeout = 150000;
                        cmd.Parameters.AddWithValue("@st", 10);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@derkard", derkard);
                        conn22.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqlex)
                    {
                        System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "10");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_Ghestbandi_dirkardfak_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        conn22.Close(); conn22.Dispose();
                    }


                    // The grid is reloaded even when the update failed, so it always shows the
                    // server's value, and the sum and total follow from that reload. Find then
                    // moves the current row back to the edited installment.
                    fill_dgGhestbandi_dirkard();
                    dg_Ghestbandi_dirkardfak.Find(dg_Ghestbandi_dirkardfak.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                }
            }
        }

        private void dg_Ghestbandi_soodfak_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_Ghestbandi_soodfak.RowCount > 0)
            {
                int id = Convert.ToInt32(dg_Ghestbandi_soodfak.GetValue("id"));
                decimal sood_edit = 0;

                if (e.Column.Key == "sood")
                {
                    if (mainclass.Nz(dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Text.ToString(), "") == "")
                    {
                        System.Windows.Forms.MessageBox.Show("مبلغ   " + dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Text.ToString() + "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }

                    if (!string.IsNullOrEmpty(dg_Ghestbandi_soodfak.CurrentRow.Cells["sood"].Text))
                    {
                        sood_edit = Convert.ToDecimal(mainclass.Nz(dg_Ghestbandi_soodfak.CurrentRow.Cells["sood"].Text, "0"));
                    }
                    if (mainclass.isint(sood_edit.ToString()) == false)
                    {
                        MessageBox.Show("مبلغ نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }
                    if (sood_edit < 0)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_Ghestbandi_soodfak.GetRow().Cells["sood"].Value = 0;
                        return;
                    }
                    SqlConnection conn22 = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = conn22.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "baygani_fakforosh_sp";
                        cmd.CommandTimeout = 150000;
                        cmd.Parameters.AddWithValue("@st", 11);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@sood_edit", sood_edit);
                        conn22.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqlex)
                    {
                        System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "11");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_Ghestbandi_soodfak_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        conn22.Close(); conn22.Dispose();
                    }

                    fill_dgGhestbandi_sood();
                    dg_Ghestbandi_soodfak.Find(dg_Ghestbandi_soodfak.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                }
            }
        }

        void truncate_tmp_dirkard_sood()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "baygani_fakforosh_sp";
                cmd.Parameters.AddWithValue("@st", 12);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                System.Windows.Forms.MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "baygani_fakforosh_sp", sqlex.Message.setlenformsg(), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,truncate_tmp_dirkard_sood()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The total debt is the sum of the three boxes. Each goes through the string and Nz
        /// conversion, so an empty value counts as 0. For example, principal 10000000 plus late fee
        /// 250000 plus profit 1500000 gives 11750000. The total must be refreshed after any of the
        /// three changes, or the save posts an old total.
        /// </summary>
        void refresh_sumkol_mand()
        {
            tb_sumkol_mand.Value = Convert.ToDecimal(mainclass.Nz(tb_summainmab.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_sumdirkard.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_sumsood.Value.ToString(), "0"));
        }

        /// <summary>
        /// This and the Enter and Leave handlers below only pass the control to the shared
        /// myclass.s helpers. The date and registration-number Leave handlers call the same helper
        /// before their own checks.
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on the form each time it is resized.
        /// </summary>
        private void frmbaygani_fakkeforosh_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        

       
    }
}
