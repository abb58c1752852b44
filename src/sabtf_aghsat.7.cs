/*
 * Backs the sabtf_aghsat form with stored-procedure helpers and field handlers. The helpers check
 * the credit limits of the account in tb_codehesab_inuse, load debt and payment totals into text
 * boxes, and fill the cash and card-bank combo boxes. The field handlers validate the installment
 * fields when focus leaves them and move focus along a fixed chain when Enter is pressed. Each
 * database helper builds its own SqlConnection from mainclass.ConString(), logs failures through
 * run_sp.set_exception_log and closes the connection in finally. refresh_sum_pays adds whatever
 * get_mand last wrote into ntb_bedehi_azghabl, so the total in ntb_gamekol depends on that earlier
 * call.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    public partial class sabtf_aghsat : orginal1
    {
        private void refresh_sum_lasttot_close(Int64 idtot)
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "refresh_sum_lasttot";
                // CommandTimeout is in seconds, so 15000 allows about 4 hours and 10 minutes
                // (15000 / 3600 ≈ 4.17) before the call is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idtot", idtot);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "refresh_sum_lasttot", extention.setlenformsg(s.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_sum_lasttot_close()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        #region kontrol e etebar

        /// <summary>
        /// Returns false when the amount still owed on this form exceeds the account's limit:
        /// ntb_gamekol minus the cash payment, the discount and the card total. For example, 1,000
        /// − 200 − 50 − 100 = 650, which is rejected against a cr of 600. The method returns true
        /// when the procedure gives no row or a cr of 0, and false on any database or conversion
        /// error.
        /// </summary>
        private bool chkcredit()
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            // st is a class member, not a local, so this call leaves it at 7 for any code that
            // reads it later.
            st = 7;
            decimal credit;
            // Only the date part is passed, so every call on the same day sends the same @date.
            DateTime dt = DateTime.Now.Date;
            DataSet ds = new DataSet();

            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                // Empty account text becomes 0 through Nz. Text that Convert.ToInt32 rejects
                // throws inside the try, lands in the general catch and makes the check fail.
                cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                cmd.Parameters.AddWithValue("@date", dt);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException s)
            {
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(s.Message), "7");
                MessageBox.Show("can not run chkcredit()", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chkcredit()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                Conn.Close();
            }
            // An empty first result table means no limit applies, so the check passes.
            if (ds.Tables[0].Rows.Count == 0)
                return true;

            // Only the first row's cr column is used; a null or empty value counts as 0.
            credit = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["cr"].ToString(), "0"));

            // A limit of 0 is treated as no limit, not as zero allowed credit.
            if (credit == 0) return true;

            // Each term counts as 0 unless IsNumeric accepts it. Commas are stripped from the Text
            // of the cash and discount boxes, but the Value of ntb_gamekol and ntb_sumkart is used
            // as it stands.
            decimal sum1 = (mainclass.IsNumeric(mainclass.Nz(ntb_gamekol.Value.ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_gamekol.Value.ToString(), "0")) : 0)
               - (mainclass.IsNumeric(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0")) : 0)
                - (mainclass.IsNumeric(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) : 0)
                - (mainclass.IsNumeric(mainclass.Nz(ntb_sumkart.Value.ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_sumkart.Value.ToString(), "0")) : 0);

            // The comparison is strict, so a balance exactly equal to the limit passes.
            if (sum1 > credit)
            {
                MessageBox.Show("بدهي بيش از اعتبار نقدی", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does the same kind of check for the cheque limit, using mode 14. It adds the cheque
        /// total now entered in tb_sumchk to the sm amount returned in the second result table and
        /// compares the sum with cr2. For example, 300 + 200 = 500 is rejected against a cr2 of
        /// 450. It returns true when there are no rows, when cr2 is 0 or when tb_sumchk is 0.
        /// </summary>
        private bool chkcredit_chk()
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            st = 14;
            decimal credit, credit_mojodi;
            DateTime dt = DateTime.Now.Date;
            DataSet ds = new DataSet();

            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                cmd.Parameters.AddWithValue("@date", dt);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException s)
            {
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(s.Message), "14");
                MessageBox.Show("can not run chkcredit_chk()", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chkcredit_chk()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                Conn.Close();
            }
            if (ds.Tables[0].Rows.Count == 0)
                return true;

            credit_mojodi = 0;
            // The cheque limit comes from column cr2 of the first table, not from cr as in
            // chkcredit.
            credit = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["cr2"].ToString(), "0"));

            if (credit == 0) return true;

            decimal sum1 = Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text, "0"));

            // A zero cheque total passes before the second table is read, so that table is touched
            // only when there is something to add.
            if (sum1 == 0) return true;

            // sm is read from the first row of the second result table and defaults to 0 when
            // empty.
            credit_mojodi = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sm"].ToString(), "0"));

            // sum1 is already a decimal, so this guard always passes and just re-adds sum1.
            decimal damount = credit_mojodi + (mainclass.IsNumeric(mainclass.Nz(sum1.ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(sum1.ToString(), "0")) : 0);

            if (damount > credit)
            {
                MessageBox.Show("بدهي بيش از اعتبار چک", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Loads the mand amount for idcast into ntb_bedehi_azghabl through sabtf_aghsat_sp mode 3.
        /// When the first row's tsh value trims to exactly 8 characters, the sign is flipped, so a
        /// mand of 1500 is shown as -1500. With no rows the box is set to "0". On an error the box
        /// keeps its previous text.
        /// </summary>
        private void get_mand(int idcast)
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 3;
                DataSet ds = new DataSet();
                ds.Clear();

                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                // No CommandTimeout is set here, so SqlCommand's default of 30 seconds applies,
                // unlike the 15000-second calls elsewhere in this class.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "sabtf_aghsat_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ntb_bedehi_azghabl.Text = mainclass.cut_per(ds.Tables[0].Rows[0]["mand"].ToString());
                    // The sign flip recomputes from the raw mand value, overwriting the text
                    // written on the line above.
                    if (ds.Tables[0].Rows[0]["tsh"].ToString().Trim().Length == 8)
                        ntb_bedehi_azghabl.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]) * -1));
                }
                else
                {
                    ntb_bedehi_azghabl.Text = "0";
                }
            }
            catch (SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sabtf_aghsat_sp", extention.setlenformsg(s.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,get_mand()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Enter moves focus from the date to tb_yaddasht.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_yaddasht.Focus();
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_date);
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Refuses to let an empty date stand: it shows a message and puts focus back. Other text
        /// goes through main.machdate, and the result is written back only when main.isdatep
        /// accepts it, so the box then holds machdate's output rather than the typed text.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                string dt = main.machdate(tb_date.Text.Trim());
                if (!main.isdatep(dt))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else
                    tb_date.Text = dt;
            }
        }


        /// <summary>
        /// Fills the three payment totals from sabtf_aghsat_sp mode 4 for the current account. exp1
        /// from the first table goes into ntb_gamefactor, and sum_avma from the second table goes
        /// into ntb_avarz. ntb_gamekol becomes their sum plus ntb_bedehi_azghabl, for example 2,000
        /// + 300 + 500 = 2,800. The method then calls refresh_mand.
        /// </summary>
        private void refresh_sum_pays()
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            int stten = 4;
            try
            {
                int idpsnkhr = Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"));

                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "sabtf_aghsat_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", stten);
                cmd.Parameters.AddWithValue("@idcast", idpsnkhr);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sabtf_aghsat_sp", extention.setlenformsg(s.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,close_Load()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }

            // The tables are read after the finally block, so this code runs whether or not the
            // fill raised an error.
            if (ds.Tables[0].Rows.Count > 0)
                ntb_gamefactor.Text = mainclass.cut_per(ds.Tables[0].Rows[0]["exp1"].ToString());
            else
                ntb_gamefactor.Text = "0";

            if (ds.Tables[1].Rows.Count > 0)
            {
                // sum_avma is written as returned, with Nz turning an empty value into "0", while
                // exp1 goes through mainclass.cut_per.
                ntb_avarz.Text = mainclass.Nz(ds.Tables[1].Rows[0]["sum_avma"].ToString(), "0");
            }
            else
            {
                ntb_avarz.Text = "0";
            }

            // The three boxes are summed from their current text. Only ntb_bedehi_azghabl is
            // defaulted through Nz, because the other two were just set to a value or "0" above.
            ntb_gamekol.Text = Convert.ToString(Convert.ToDecimal(ntb_avarz.Text) + Convert.ToDecimal(ntb_gamefactor.Text) + Convert.ToDecimal(mainclass.Nz(ntb_bedehi_azghabl.Text, "0")));

            ds.Dispose();

            // refresh_mand runs only after ntb_gamekol has been updated.
            refresh_mand();
        }

        /// <summary>
        /// Binds the cash list and the card-bank list from sabtf_aghsat_sp mode 5 for the current
        /// user. Table 0 fills mcb_sandogh. When globalvarable.memory_sandogh is set, table 1
        /// supplies a remembered idtafseal to select. Table 2 fills cmb_bank_kart with nothing
        /// selected, and table 3 supplies the card-bank id to preselect.
        /// </summary>
        private void fill_bank_sandogh()
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            int stten = 5;
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "sabtf_aghsat_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", stten);
                cmd.Parameters.AddWithValue("@iduser", CYVELIN.rpti.curuserid());

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sabtf_aghsat_sp", extention.setlenformsg(s.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_bank_sandogh()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
            // DisplayMember and ValueMember name the nam and id columns of table 0; SelectedValue
            // comparisons below use id.
            mcb_sandogh.DataSource = ds.Tables[0];
            mcb_sandogh.DisplayMember = "nam";
            mcb_sandogh.ValueMember = "id";

            // The first cash entry is selected by default, before any remembered choice replaces
            // it.
            if (mcb_sandogh.Items.Count > 0)
                mcb_sandogh.SelectedIndex = 0;

            rpti.userset();

            if (globalvarable.memory_sandogh)
            {
                // The remembered cash id is applied only when table 1 has a row and the list is
                // not empty.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    if (mcb_sandogh.Items.Count > 0)
                        mcb_sandogh.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["idtafseal"]);
                }
            }
            // The card-bank list is rebound only when table 2 has rows; otherwise it keeps its
            // previous data source.
            if (ds.Tables[2].Rows.Count > 0)
            {
                cmb_bank_kart.DataSource = ds.Tables[2];
                cmb_bank_kart.DisplayMember = "nam";
                cmb_bank_kart.ValueMember = "id";
                // Starting at -1 leaves no bank chosen until table 3 supplies an id.
                cmb_bank_kart.SelectedIndex = -1;
            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                if (cmb_bank_kart.Items.Count > 0)
                    cmb_bank_kart.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[3].Rows[0]["idtafseal"].ToString(), "0"));
                // If the stored id matched no item, leftover text is cleared so no bank name
                // appears selected.
                if (cmb_bank_kart.SelectedIndex == -1)
                {
                    cmb_bank_kart.Text = "";
                }
            }

            // A selected cash value of 0, for example a remembered idtafseal of 0, falls back to
            // the first entry.
            if (mcb_sandogh.SelectedValue != null)
            {
                if (Convert.ToInt32(mcb_sandogh.SelectedValue) == 0)
                {
                    mcb_sandogh.SelectedIndex = 0;
                }
            }

            ds.Dispose();
        }

      
        #region event baraye eslah moalefeha
        /// <summary>
        /// Enter moves focus down the chain: amount, txt_mabsood, txt_tedadghest, txt_darsadsood,
        /// txt_tarikhavalin, txt_tedadroozha, txt_sharh, then bt_sabt.
        /// </summary>
        private void txt_mabghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_mabsood.Focus();
        }

        /// <summary>
        /// A non-empty amount must be numeric, non-zero and whole; on failure focus and selection
        /// return and nothing is recomputed. An empty amount skips validation and counts as 0.
        /// txt_mabharghest is then set to (amount + txt_mabsood) / txt_tedadghest without rounding,
        /// so 1000 over 3 gives 333.333… here but 333.33 in txt_tedadghest_Leave.
        /// </summary>
        private void txt_mabghestbandi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(txt_mabghestbandi.Text))
            {                
               if (mainclass.Nz(txt_mabghestbandi.Text, "0") == "0" || !mainclass.IsNumeric(txt_mabghestbandi.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ قسط بندی را با دقت وارد کنید", "خطا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    txt_mabghestbandi.Focus();
                    txt_mabghestbandi.SelectAll();
                    return;
                }
               if (!mainclass.isint(txt_mabghestbandi.Text.Trim()))
               {
                   MessageBox.Show("مبلغ قسط بندی نمی تواند اعشاری باشد","خطا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                            txt_mabghestbandi.Focus();
                            txt_mabghestbandi.SelectAll();
                            return;
                        }
            }

            // Commas are stripped from txt_mabsood but not from this box, whose text is passed to
            // Convert.ToDecimal as typed.
            if (Convert.ToDecimal(mainclass.Nz(txt_tedadghest.Text.Trim(), "0")) != 0)
                txt_mabharghest.Text = Convert.ToString((Convert.ToDecimal(mainclass.Nz(txt_mabghestbandi.Text.Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(txt_mabsood.Text.Replace(",", "").Trim(), "0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim()));
            else
                txt_mabharghest.Text = "0";
        }

        private void txt_mabsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tedadghest.Focus();
        }

        /// <summary>
        /// Applies the same checks to txt_mabsood, except that 0 is allowed, and then recomputes
        /// txt_mabharghest with the same unrounded formula. For example, (12,000,000 + 1,200,000) /
        /// 12 = 1,100,000.
        /// </summary>
        private void txt_mabsood_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Commas are removed before the emptiness test, so a box holding only commas counts as
            // empty and skips validation.
            if (!string.IsNullOrEmpty(txt_mabsood.Text.Replace(",", "")))
            {
                if (!mainclass.IsNumeric(txt_mabsood.Text.Replace(",", "").Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ سود را با دقت وارد کنید", "خطا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }
                if (!mainclass.isint(txt_mabsood.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("مبلغ سود نمی تواند اعشاری باشد", "خطا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }
            }
            if (Convert.ToInt32(mainclass.Nz(txt_tedadghest.Text.Trim(), "0")) != 0)
                txt_mabharghest.Text = Convert.ToString((Convert.ToDecimal(mainclass.Nz(txt_mabghestbandi.Text.Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(txt_mabsood.Text.Replace(",", "").Trim(), "0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim()));
            else
                txt_mabharghest.Text = "0";
        }

        private void txt_tedadghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_darsadsood.Focus();
        }

        /// <summary>
        /// An empty, zero or non-numeric count is rejected first, and a fractional count second.
        /// Only a valid whole count recomputes txt_mabharghest. This handler rounds the result to 2
        /// decimals, and the decimal overload of Math.Round rounds midpoints to even by default.
        /// </summary>
        private void txt_tedadghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.Nz(txt_tedadghest.Text, "0")=="0"||!mainclass.IsNumeric(txt_tedadghest.Text,"",0,1))
            {
                MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید","خطا" ,MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                txt_tedadghest.Focus();
                txt_tedadghest.SelectAll();
            }
            else
            {
                if (!string.IsNullOrEmpty(txt_tedadghest.Text))
                {
                    
                        if (!mainclass.isint(txt_tedadghest.Text.Trim()))
                        {
                            MessageBox.Show("تعداد اقساط نمی تواند اعشاری باشد ", "خطا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                            txt_tedadghest.Focus();
                            txt_tedadghest.SelectAll();
                            return;
                        }
                    
                }
                // After the checks above, the count here is a non-zero whole number, so the
                // division cannot be by zero.
                if (Convert.ToInt32(mainclass.Nz(txt_tedadghest.Text.Trim(), "0")) != 0)
                    txt_mabharghest.Text = Convert.ToString(Math.Round((Convert.ToDecimal(mainclass.Nz(txt_mabghestbandi.Text.Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(txt_mabsood.Text.Replace(",", "").Trim(), "0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim()), 2));
                else
                    txt_mabharghest.Text = "0";
            }
        }

        /// <summary>
        /// Enter skips from the per-installment amount straight to txt_darsadsood.
        /// </summary>
        private void txt_mabharghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_darsadsood.Focus();
        }

        /// <summary>
        /// A manually typed installment amount is checked only for being numeric. Decimals are
        /// allowed, and the value is not compared with the amount, profit or count.
        /// </summary>
        private void txt_mabharghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(txt_mabharghest.Text))
            {
                if (!mainclass.IsNumeric(txt_mabharghest.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ هر قسط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    txt_mabharghest.Focus();
                    txt_mabharghest.SelectAll();
                }
            }            
        }

        private void txt_darsadsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tarikhavalin.Focus();
        }

        /// <summary>
        /// The percentage gets no validation beyond the shared leave call.
        /// </summary>
        private void txt_darsadsood_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_tarikhavalin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tedadroozha.Focus();
        }

        /// <summary>
        /// An empty first-installment date is allowed. Otherwise the text goes through
        /// main.machdate. A valid result is written back, and its mainclass.ToMiladiDate conversion
        /// is placed in text14t. An invalid one keeps focus and leaves text14t unchanged.
        /// </summary>
        private void txt_tarikhavalin_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_tarikhavalin.Text.Trim()))
            {
                string dt = main.machdate(txt_tarikhavalin.Text.Trim());

                if (!main.isdatep(dt))
                {
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    txt_tarikhavalin.SelectAll();
                    txt_tarikhavalin.Focus();
                }
                else
                {
                    txt_tarikhavalin.Text = dt;
                    text14t.Text = mainclass.ToMiladiDate(dt);
                }
            }
        }

        private void txt_tedadroozha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_sharh.Focus();
        }

        /// <summary>
        /// Rejects an empty or non-numeric day count, then a fractional one. Unlike the installment
        /// count, 0 is accepted here.
        /// </summary>
        private void txt_tedadroozha_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(txt_tedadroozha.Text)||!mainclass.IsNumeric(txt_tedadroozha.Text,"",0,1))
            {
                MessageBox.Show("لطفا تعداد روزهای هر دوره را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                txt_tedadroozha.Focus();
                txt_tedadroozha.SelectAll();
            }
            else if (!string.IsNullOrEmpty(txt_tedadroozha.Text))
            {
                        if (!mainclass.isint(txt_tedadroozha.Text.Trim()))
                        {
                            MessageBox.Show("تعداد روزهای هر دوره نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                            txt_tedadroozha.Focus();
                            txt_tedadroozha.SelectAll();
                        }
            }
        }

        /// <summary>
        /// Enter on txt_sharh ends the chain by moving focus to bt_sabt.
        /// </summary>
        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                bt_sabt.Focus();
        }        
        #endregion
    }
}
