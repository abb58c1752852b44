/*
 * Records an installment sale for a buyer picked from a combo, which Fill_combo binds to rows of
 * foroushaghsati_sp (@st=1) kept in the shared dtcombo table; the list is loaded at startup and
 * again after each save. Choosing a buyer fills the amount from @st=4, and the Leave handlers
 * check each input and recompute the per-installment amount as (amount + profit) / count. Saving
 * checks the inputs in a fixed order, runs @st=3, writes one due date per installment through
 * insdattmp_sp, then passes everything to run_sp.foroushaghsati_sabtbt. The hidden text14t carries
 * the Gregorian first date from txt_tarikhavalin_Leave into the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Data.Sql;
using System.Data.SqlClient;
using Persia;
using Janus.Windows;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace CYVELIN
{
    public partial class Foroush_Aghsati_Frm : orginal1
    {
        bool loadstate = false;
        public Foroush_Aghsati_Frm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escape closes the form, the same as the cancel button; every other key is ignored here.
        /// </summary>
        private void Foroush_Aghsati_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// loadstate is raised before the combo is bound and lowered only after the selection is
        /// cleared, so the selection handler's query stays off for the whole load.
        /// </summary>
        private void Foroush_Aghsati_Frm_Load(object sender, EventArgs e)
        {
            loadstate = true;
            rpti.userset();
            CYVELIN.myclass.s.frm_load(this);
            Fill_combo();
            // The text and index are cleared after binding so the form opens with no buyer
            // selected; bt_sabt then refuses to save until the user picks one.
            cmb_Kharidar.Text = "";
            cmb_Kharidar.SelectedIndex = -1;
            loadstate = false;

        }
        private void Fill_combo()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                cmd1.CommandText = "foroushaghsati_sp";
                cmd1.Parameters.AddWithValue("@st", 1);

                System.Data.SqlClient.SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                // The table is a field that lives for the whole form, so it is emptied first;
                // without this, the refill after each save would add the rows again and the list
                // would show each buyer twice.
                dtcombo.Clear();
                da1.Fill(dtcombo);

                cmb_Kharidar.DataSource = dtcombo;
                cmb_Kharidar.DisplayMember = "nam";
                cmb_Kharidar.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                // A SQL error is shown to the user and logged with the tag "1"; any other
                // exception is only logged, so the combo silently keeps its previous contents. The
                // finally block closes the connection on every path, including these early
                // returns.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", ex.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", ex.Message.setlenformsg());
                return;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Filled by Fill_combo and read by bt_sabt_Click, which searches it for the row whose "id"
        /// matches the selected value to get that row's "idcast" and "nam".
        /// </summary>
        DataTable dtcombo = new DataTable();
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmb_Kharidar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txt_sharh.Text = "فروش قسطی به آقای/خانم  " + cmb_Kharidar.Text.Nz("") + " بابت"; ;
            DataTable dt = new DataTable();
            if (loadstate == false)
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cmd1 = cn.CreateCommand();
                    cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd1.CommandText = "foroushaghsati_sp";
                    cmd1.Parameters.AddWithValue("@st", 4);
                    // Convert.ToInt32 turns a null SelectedValue into 0, so with no selection the
                    // procedure is still called, with id 0.
                    cmd1.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_Kharidar.SelectedValue));
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    da1.Fill(dt);


                    // If the procedure returns no rows, Rows[0] throws; the general catch below
                    // logs it and the amount field keeps its old value.
                    txt_mabghestbandi.Text = dt.Rows[0]["mab"].ToString();


                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", ex.Message.setlenformsg(), "4");
                    return;
                }
                catch (Exception ex)
                {
                    // Non-SQL failures here are logged under the same tag as Fill_combo's and are
                    // not shown to the user.
                    run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", ex.Message.setlenformsg());
                    return;
                }
                finally
                {
                    cn.Close();
                }

            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {

            int idcast;
            int count = this.cmb_Kharidar.Items.Count;

            // An empty buyer list ends the click silently, with no message.
            if (count <= 0) return;

            if (cmb_Kharidar.SelectedIndex == -1)
            {
                MessageBox.Show("ابتدا فروش مورد نظر را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_Kharidar.Focus();
                cmb_Kharidar.SelectedIndex = -1;
            }
            else if (mainclass.IsNumeric(txt_mabghestbandi.Text.Trim(), "", 0, 1) == false)
            {
                MessageBox.Show("لطفا مبلغ قسط بندی را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_mabghestbandi.Focus();
                txt_mabghestbandi.SelectAll();
            }
            else if (mainclass.IsNumeric(txt_mabsood.Text.Trim(), "", 0, 1) == false)
            {
                MessageBox.Show("لطفا مبلغ سود را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_mabsood.Focus();
                txt_mabsood.SelectAll();
            }
            else if (txt_tedadghest.Text.Nz("0") == "0" || mainclass.IsNumeric(txt_tedadghest.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadghest.Focus();
                txt_tedadghest.SelectAll();
            }
            else if (string.IsNullOrEmpty(txt_tarikhavalin.Text.Trim()) || !main.isdatep(txt_tarikhavalin.Text.Trim()))
            {
                MessageBox.Show("لطفا زمان اولین پرداخت را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tarikhavalin.Focus();
                txt_tarikhavalin.SelectAll();
            }
            else if (string.IsNullOrEmpty(txt_tedadroozha.Text.Trim()) || mainclass.IsNumeric(txt_tedadroozha.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا تعداد روزهای هر دوره را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadroozha.Focus();
                txt_tedadroozha.SelectAll();

            }
            else if (string.IsNullOrEmpty(txt_darsadsood.Text.Trim()))
            {
                MessageBox.Show("لطفا در صد سود تاخیر را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_darsadsood.Focus();
            }
            else if (mainclass.IsNumeric(txt_darsadsood.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا در صد سود تاخیر را وارد با دقت کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_darsadsood.Focus();
                txt_darsadsood.SelectAll();
            }
            else if (string.IsNullOrEmpty(txt_sharh.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_sharh.Focus();
            }
            else
            {



                // errs is passed to foroushaghsati_sabtbt twice: as a long (errs_) and as text
                // (sanadnum_).
                double errs = run_sp.numf();
                decimal mabkr, mabbdc, mabbbs, jam, darsadsoodtaghirnegh;
                double mabtdy;
                int forooshaghsati_id = -1;
                int tqst, vrdr, r, mega;
                string kh_name = "";

                // The per-installment amount is cut down to a whole multiple of 10000. For
                // example, 3666666.67 / 10000 = 366.666667, which truncates to 366, giving
                // 3660000.
                mabkr = Convert.ToDecimal(txt_mabharghest.Text.Trim());
                mabkr = System.Math.Truncate(mabkr / 10000);
                mabkr = mabkr * 10000;

                // The remainder left by that rounding goes into one separate amount, so (count -
                // 1) × mabkr + mabbdc always equals amount + profit. Example: 10000000 + 1000000
                // over 3 installments gives mabkr 3660000 and mabbdc 11000000 - 7320000 = 3680000.
                mabbdc = Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim()) - (mabkr * (Convert.ToDecimal(txt_tedadghest.Text.Trim()) - 1));
                mabbbs = mabbdc;

                DateTime now = DateTime.Now;
                idcast = Convert.ToInt32(cmb_Kharidar.SelectedValue);
                vrdr = 0;
                // A linear search of dtcombo for the selected id. The (int) unboxing cast means
                // the "id" column must come back as a 32-bit integer. If no row matches,
                // forooshaghsati_id stays -1 and kh_name stays empty.
                for (r = 0; r <= dtcombo.Rows.Count - 1; r++)
                {
                    if ((int)dtcombo.Rows[r]["id"] == idcast)
                    {
                        forooshaghsati_id = Convert.ToInt32(dtcombo.Rows[r]["idcast"]);
                        kh_name = Convert.ToString(dtcombo.Rows[r]["nam"]);
                        break;
                    }
                }

                // The @st=3 call runs to completion before any due-date row is written; if it
                // fails, the click returns and nothing after it runs.
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "foroushaghsati_sp";
                    cmd.Parameters.AddWithValue("@st", 3);
                    System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(cmd);

                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", ex.Message.setlenformsg());
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "insdattmp_sp()", ex.Message.setlenformsg());
                    return;
                }
                finally
                {
                    cn.Close();
                }
                // machdate normalizes the text before the 30-day branch slices it. The Substring
                // calls read a four-digit year at position 0, a two-digit month at 5 and a
                // two-digit day at 8, so the text must be in that layout.
                DateTime dattmp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));
                txt_tarikhavalin.Text = main.machdate(txt_tarikhavalin.Text);
                // One insdattmp_sp call per installment, reopening and closing the same connection
                // each time. A failure at any step returns at once, so foroushaghsati_sabtbt is
                // not called.
                for (r = 1; r <= Convert.ToInt32(txt_tedadghest.Text); r++)
                {
                    // Any period other than 30 days steps by plain days from the Gregorian first
                    // date. For example, with 15 days, installment 3 falls 30 days after the
                    // first. text14t must already hold a date, which only txt_tarikhavalin_Leave
                    // writes.
                    if (Convert.ToInt32(txt_tedadroozha.Text) != 30)
                    {
                        DateTime tt = main.dateadd("d", (Convert.ToInt32(txt_tedadroozha.Text.Trim()) * (r - 1)), Convert.ToDateTime(this.text14t.Text.Trim()));

                        try
                        {
                            cn.Open();
                            SqlCommand cmd = cn.CreateCommand();
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "insdattmp_sp";
                            cmd.Parameters.AddWithValue("@dattmp", tt);
                            System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(cmd);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", ex.Message.setlenformsg());
                            return;
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "insdattmp_sp()", ex.Message.setlenformsg());
                            return;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }
                    else
                    {
                        // Thirty-day periods step by calendar month in the Shamsi date instead:
                        // year, month and day are read from the first-date text on every pass, and
                        // the month is advanced by r - 1.
                        int tqs1 = (Convert.ToInt32(txt_tarikhavalin.Text.Substring(0, 4))), tqs2 = (Convert.ToInt32(txt_tarikhavalin.Text.Substring(5, 2))), tqs3 = (Convert.ToInt32(txt_tarikhavalin.Text.Substring(8, 2)));
                        tqs2 = tqs2 + (r - 1);

                        // A month value of exactly 13 becomes month 1 of the next year; for
                        // example, a first month of 11 at r = 3 gives month 1 of the following
                        // year.
                        if (tqs2 == 13)
                        {
                            tqs2 = 1;
                            tqs1 = tqs1 + 1;
                        }

                        // vrdr carries a day correction from the previous pass into this one's
                        // day. The Shamsi months after the sixth have at most 30 days, so day 31
                        // becomes 30; for example, a first date of yyyy/06/31 at r = 2 becomes
                        // month 7, day 30, with vrdr = 1 for the next pass.
                        tqs3 = tqs3 + vrdr;
                        vrdr = 0;
                        if (tqs3 == 31 && tqs2 > 6)
                        {
                            tqs3 = 30;
                            vrdr = 1;
                        }
                        // Day 30 in month 12 is lowered to 29 and adds one more to the carry,
                        // because the last Shamsi month usually has 29 days.
                        if (tqs3 == 30 && tqs2 == 12)
                        {
                            tqs3 = 29;
                            vrdr = vrdr + 1;
                        }

                        string tq, tq1;
                        // Month and day are zero-padded to two digits so the rebuilt text has the
                        // yyyy/mm/dd layout that ToSmalMiladiDate receives.
                        if (tqs2 < 10) tq = "0" + tqs2.ToString(); else tq = tqs2.ToString();
                        if (tqs3 < 10) tq1 = "0" + tqs3.ToString(); else tq1 = tqs3.ToString();

                        dattmp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tqs1.ToString().Trim() + "/" + tq.Trim() + "/" + tq1.Trim()));
                        try
                        {
                            cn.Open();
                            SqlCommand cmd = cn.CreateCommand();
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "insdattmp_sp";
                            cmd.Parameters.AddWithValue("@dattmp", dattmp);
                            System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(cmd);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", ex.Message.setlenformsg());
                            return;
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "insdattmp_sp()", ex.Message.setlenformsg());
                            return;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }
                }

                // jam is the full amount to be repaid, the instalment-plan amount plus the profit,
                // the same sum that mabbdc was derived from.
                jam = Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim());
                tqst = Convert.ToInt32(txt_tedadghest.Text.Trim());
                mabtdy = Convert.ToDouble(txt_mabsood.Text.Trim());
                string sharh = txt_sharh.Text;
                // The loop variables are reused as arguments: after the loop, vrdr and mega hold
                // the days per period and r is reset to 1.
                vrdr = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                r = 1;
                dattmp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));
                mega = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                DateTime m3 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));
                darsadsoodtaghirnegh = Convert.ToDecimal(txt_darsadsood.Text.Trim());
                // m1 is the Gregorian first date from text14t and is passed in two argument
                // positions of foroushaghsati_sabtbt.
                DateTime m1 = Convert.ToDateTime(text14t.Text);



                // Most locals from here down are fixed values or copies of the text fields, passed
                // directly to foroushaghsati_sabtbt; mablgst, mabatksd, mabkol and mabbed all
                // receive the profit amount.
                decimal mabghestbandi = Convert.ToDecimal(txt_mabghestbandi.Text.Trim());
                decimal kharidar_id = idcast;
                long errs_ = Convert.ToInt64(errs);

                decimal mabatksd = Convert.ToDecimal(txt_mabsood.Text.Trim());

                decimal mablgst = Convert.ToDecimal(txt_mabsood.Text.Trim());

                int lnidgrp = 9;
                string sh1 = " اقساط بندي فروش اقساطي به " + ' ' + kh_name;
                int active = 0;
                string sanadnum_ = errs.ToString();
                decimal bd_ = 0;
                decimal mabkol = Convert.ToDecimal(txt_mabsood.Text.Trim());
                decimal mabbed = Convert.ToDecimal(txt_mabsood.Text.Trim());
                decimal bs_ = 0;


                int shean = 100;
                string sh = "  اقساط بندي فروش اقساطي" + ' ' + kh_name;
                string sh2 = " پیش در آمد حاصل از فروش اقساطی " + ' ' + kh_name;
                int idname = 0;
                string idghesta = " ";

                int userid = rpti.curuserid();
                string usernam = rpti.curusernam();
                int lock2 = 0;
                int lock1 = 0;
                // The account ids come from the tafseal rows with st_taf 36 and 37. The obdato
                // column differs between them: idmoin1 for 36 and idmoin2 for 37.
                int hesabtafsili_kol = Convert.ToInt32(mainclass.DLookup("idkol", "tafseal", "st_taf=36"));
                int hesabtafsili_koll = Convert.ToInt32(mainclass.DLookup("idkol", "tafseal", "st_taf=37"));
                int hesabtafsili_obdato = Convert.ToInt32(mainclass.DLookup("idmoin1", "tafseal", "st_taf=36"));
                int hesabtafsili_moinn = Convert.ToInt32(mainclass.DLookup("idmoin2", "tafseal", "st_taf=37"));

                // The "id" of the same two tafseal rows whose idkol and idmoin columns were read
                // above.
                int hesabtafsili = Convert.ToInt32(mainclass.DLookup("id", "tafseal", "st_taf=36"));
                int hesabtafsi = Convert.ToInt32(mainclass.DLookup("id", "tafseal", "st_taf=37"));
                int ed_dr = 0;

                decimal bed1 = 0;


                string tmp = "";
                long codeasli = 0;
                int pyamkid = 0;
                int pyamkid1 = 0;
                int pyamkid2 = 0;

                int idpc;
                bool onechk = false;
                bool modewrite = false;

                // If readidpc1 fails, the save stops here. By then the @st=3 call and the due-date
                // rows have already been written.
                bool bba = run_sp.readidpc1(out idpc);
                if (bba == false)
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }



                DateTime today = Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ToShamsiDate(now.ToString())));

                int run_ = 3;
                mega = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                vrdr = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                decimal hesabtype = 1;
                int res = -1;



                // All arguments are positional, so their order must match foroushaghsati_sabtbt's
                // parameter list exactly; a negative result means failure, and any other value is
                // the number shown to the user.
                res = run_sp.foroushaghsati_sabtbt(run_, mega, mabkr, mabbdc, mabbbs, jam, tqst, m1, mabtdy, sharh, forooshaghsati_id, vrdr, r, kh_name, now, today, darsadsoodtaghirnegh, m1, errs_, mablgst, mabatksd, lnidgrp, sh1, active, sanadnum_, bd_, mabkol, mabbed, bs_, shean, sh, idname, idghesta, userid, usernam, lock2, lock1, hesabtafsili_kol, hesabtafsili_koll, hesabtafsili_obdato, hesabtafsili_moinn, hesabtafsili, hesabtafsi, ed_dr, bed1, tmp, codeasli, pyamkid, pyamkid1, pyamkid2, onechk, modewrite, idpc, mabghestbandi, kharidar_id, hesabtype);


                if (res < 0)
                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                MessageBox.Show("ثبت فروش اقساطی با شماره  " + Convert.ToString(res) + "  با موفقیت انجام شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                // The fields are reset to their designer defaults and the combo is reloaded. The
                // selection is cleared before and after Fill_combo so no buyer remains selected
                // once the list is rebound.
                txt_darsadsood.Text = "0";
                txt_mabghestbandi.Text = "0";
                txt_mabharghest.Text = "0";
                txt_mabsood.Text = "0";
                txt_sharh.Text = "";
                txt_tarikhavalin.Text = "";
                txt_tedadghest.Text = "0";
                txt_tedadroozha.Text = "0";
                cmb_Kharidar.SelectedIndex = -1;
                Fill_combo();
                cmb_Kharidar.Text = "";
                cmb_Kharidar.SelectedIndex = -1;

            }
        }

        /// <summary>
        /// Enter sends Tab, moving the focus to the next control in tab order; the other input
        /// fields' KeyDown handlers do the same.
        /// </summary>
        private void cmb_Kharidar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Opens Form51 with the current amount text and a reference to this form; it is disposed
        /// once showf_showdialog returns.
        /// </summary>
        private void bt_mohasebe_Click(object sender, EventArgs e)
        {
            Form51 tf = new Form51(txt_mabghestbandi.Text.Trim(), this);
            CYVELIN.myclass.s.showf_showdialog(tf);
            tf.Dispose();
        }

        /// <summary>
        /// Rejects zero, non-numeric and fractional amounts, in that order, and keeps the focus on
        /// the field. Otherwise it recomputes the per-installment amount without rounding, so
        /// 11000000 over 3 shows the full decimal quotient 3666666.666….
        /// </summary>
        private void txt_mabghestbandi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabghestbandi.Text.Trim()))
                if (txt_mabghestbandi.Text.Nz("0") == "0" || mainclass.IsNumeric(txt_mabghestbandi.Text, "", 0, 1) == false)
                {
                    MessageBox.Show("لطفا مبلغ قسط بندی را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabghestbandi.Focus();
                    txt_mabghestbandi.SelectAll();
                    return;
                }
                else if (mainclass.isint(txt_mabghestbandi.Text.Trim()) == false)
                {
                    MessageBox.Show("مبلغ قسط بندی نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabghestbandi.Focus();
                    txt_mabghestbandi.SelectAll();
                    return;
                }

            // A count of zero shows 0 instead of dividing. Unlike the two handlers below, this
            // line reads the amount, profit and count text without an Nz fallback.
            if (Convert.ToDecimal(txt_tedadghest.Text.Trim()) != 0)
                txt_mabharghest.Text = Convert.ToString((Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim())) / Convert.ToDecimal(txt_tedadghest.Text.Trim()));
            else txt_mabharghest.Text = "0";
        }

        /// <summary>
        /// An empty field is skipped, leaving text14t unchanged. A valid date is written back in
        /// machdate's normalized form, and its Gregorian copy goes into the hidden text14t, which
        /// the save uses for non-30-day periods and for m1.
        /// </summary>
        private void txt_tarikhavalin_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_tarikhavalin.Text.Trim()))
            {
                string dat = main.machdate(txt_tarikhavalin.Text.Trim());
                if (!main.isdatep(dat))
                {
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tarikhavalin.SelectAll();
                    txt_tarikhavalin.Focus();

                }
                else
                {
                    txt_tarikhavalin.Text = dat;
                    text14t.Text = mainclass.ToMiladiDate(dat);
                }

            }


        }

        /// <summary>
        /// Unlike the amount field, zero profit is allowed; only non-numeric or fractional text is
        /// rejected. Empty fields fall back to "0" through Nz in the recomputation.
        /// </summary>
        private void txt_mabsood_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabsood.Text.Trim()))
                if (mainclass.IsNumeric(txt_mabsood.Text.Trim(), "", 0, 1) == false)
                {
                    MessageBox.Show("لطفا مبلغ سود را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }
                else if (mainclass.isint(txt_mabsood.Text.Trim()) == false)
                {
                    MessageBox.Show("مبلغ سود نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }
            if (Convert.ToInt32(txt_tedadghest.Text.Trim().Nz("0")) != 0)
                txt_mabharghest.Text = Convert.ToString((Convert.ToDecimal(txt_mabghestbandi.Text.Trim().Nz("0")) + Convert.ToDecimal(txt_mabsood.Text.Trim().Nz("0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim()));
            else txt_mabharghest.Text = "0";
        }

        /// <summary>
        /// Empty, zero and non-numeric counts fail the first check; fractional counts fail the
        /// second. This is the only recomputation that rounds to 2 decimals; for example, 11000000
        /// / 3 gives 3666666.67, which bt_sabt_Click then truncates to a multiple of 10000.
        /// </summary>
        private void txt_tedadghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tedadghest.Text.Nz("0") == "0" || mainclass.IsNumeric(txt_tedadghest.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadghest.Focus();
                txt_tedadghest.SelectAll();
            }
            else
            {
                if (!string.IsNullOrEmpty(txt_tedadghest.Text.Trim()))
                    if (mainclass.isint(txt_tedadghest.Text.Trim()) == false)
                    {
                        MessageBox.Show("تعداد اقساط نمی تواند اعشاری باشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_tedadghest.Focus();
                        txt_tedadghest.SelectAll();
                        return;
                    }

                if (Convert.ToInt32(txt_tedadghest.Text.Trim().Nz("0")) != 0)
                    txt_mabharghest.Text = Convert.ToString(Math.Round((Convert.ToDecimal(txt_mabghestbandi.Text.Trim().Nz("0")) + Convert.ToDecimal(txt_mabsood.Text.Trim().Nz("0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim()), 2));
                else txt_mabharghest.Text = "0";
            }
        }

        private void txt_mabsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_tedadghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_mabharghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_darsadsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_tarikhavalin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_tedadroozha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void txt_mabghestbandi_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }

        private void Foroush_Aghsati_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// The description is rebuilt each time the focus leaves the combo, so any text typed into
        /// txt_sharh earlier is replaced. This version has one space fewer than the text set in
        /// SelectionChangeCommitted.
        /// </summary>
        private void cmb_Kharidar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txt_sharh.Text = "فروش قسطی به آقای/خانم " + cmb_Kharidar.Text.Nz("") + "بابت";
        }

        /// <summary>
        /// The field is read-only and is filled by the other Leave handlers; this only checks that
        /// it is numeric and does not recompute anything.
        /// </summary>
        private void txt_mabharghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabharghest.Text.Trim()))
                if (mainclass.IsNumeric(txt_mabharghest.Text, "", 0, 1) == false)
                {
                    MessageBox.Show("لطفا مبلغ هر قسط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabharghest.Focus();
                    txt_mabharghest.SelectAll();
                }
        }
        private void txt_darsadsood_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// An empty or non-numeric value is caught first, then a fractional one. The value 30 is
        /// special: it makes bt_sabt_Click step due dates by Shamsi calendar month instead of by
        /// days.
        /// </summary>
        private void txt_tedadroozha_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(txt_tedadroozha.Text.Trim()) || mainclass.IsNumeric(txt_tedadroozha.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا تعداد روزهای هر دوره را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadroozha.Focus();
                txt_tedadroozha.SelectAll();

            }
            else if (!string.IsNullOrEmpty(txt_tedadroozha.Text.Trim()))
                if (mainclass.isint(txt_tedadroozha.Text.Trim()) == false)
                {
                    MessageBox.Show("تعداد روزهای هر دوره نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tedadroozha.Focus();
                    txt_tedadroozha.SelectAll();

                }
        }
        private void txt_mabharghest_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idcastaghsati_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void text20_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void text14t_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
        }
        private void cmb_Kharidar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_mabghestbandi_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_mabsood_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tedadghest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_mabharghest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_darsadsood_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_tarikhavalin_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tedadroozha_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idcastaghsati_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void text20_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void text14t_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void Foroush_Aghsati_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void Foroush_Aghsati_Frm_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
