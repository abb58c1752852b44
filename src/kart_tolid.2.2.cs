/*
 * Partial Windows Forms code that keeps detail lines for the record selected in dg_kart_tolid. It
 * loads those lines, shows a summary and locks or unlocks editing, then prints grid contents
 * through report templates. Selecting a row in dg_kart_tolid fills the header fields and triggers
 * the refresh methods. btn_add_Click validates the input, posts a line and then calls the same
 * refreshes so the grids and totals match the database. All five database methods here open their
 * own connection from mainclass.ConString() and call kart_tolid_sp, with @st choosing the
 * operation. They close the connection in finally and pass that @st value to
 * run_sp.set_exception_log when a SqlException occurs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX ;
using CYVELIN.myclass;
using topol = CYVELIN.myclass.topol;
using obdato = CYVELIN.myclass.obdato;
using tafsil = CYVELIN.myclass.tafsil;
using static CYVELIN.myclass.s;







namespace CYVELIN
{ 
    public partial class kart_tolid : System.Windows.Forms.Form
    {

        /// <summary>
        /// Posts one line for the selected dg_sarfasl_kart row against the selected dg_kart_tolid
        /// row. Every failed check shows a message, usually moves focus to the offending field and
        /// returns before any connection is opened, so the inputs stay as typed.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The period permission check runs first, so nothing else is validated when new
            // entries are not allowed in the current period.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Both grids must have a current row; Row is negative when nothing is selected, and
            // the GetValue calls below would read nothing meaningful.
            if (dg_sarfasl_kart.Row < 0) { MessageBox.Show("لطفا سر فصل را انتخاب کنید", "صبا"); return; }
            if (dg_kart_tolid.Row < 0) { MessageBox.Show("لطفا ابتدا کارت مورد نظر را انتخاب کنید", "صبا"); return; }

            int idsar = Convert.ToInt32(dg_sarfasl_kart.GetValue("id"));
            // idtot is sent as @idsanad; dg_kart_tolid_SelectionChanged uses the same column to
            // disable this button once it is nonzero.
            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot"));
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id"));

            SqlConnection cn = new SqlConnection(mainclass.ConString());
          
            // A loose numeric check on the comma-free amount; the stricter integer and positive
            // checks follow after the date checks.
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید"); ntb_mab.Focus(); return;
            }

            

            // The date must parse, fall inside the allowed posting range and not lie in the
            // future, checked in that order so the first failing rule is the one reported.
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا"); tb_dat.Focus(); tb_dat.SelectAll(); return;
            }
            if (!main.Is_DateLimitOK(tb_dat.Text)) { MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_dat.Focus(); return; }
            if (!main.Is_DateOkForFuture(tb_dat.Text)) { MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_dat.Focus(); return; }

            // sstr3 is the amount with thousands separators removed, e.g. "1,250,000" becomes
            // "1250000"; this string, not the raw text, is what gets sent as @mab.
            string sstr3 = ntb_mab.Text.Replace(",", "");
            sstr3 = sstr3.Replace(",", "");
            if (!mainclass.isint(sstr3)) { MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید"); ntb_mab.Focus(); return; }
            // Zero and negative amounts are rejected here, after isint has confirmed the string
            // converts to Int64.
            if (Convert.ToInt64(sstr3) <= 0) { MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید"); ntb_mab.Focus(); return; }
            if (tb_sharh.Text.Trim().Length == 0) { MessageBox.Show("لطفا شرح را وارد کنید"); tb_sharh.Focus(); return; }
            if (!mainclass.IsNumeric(tb_numb.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show(" لطفا تعداد را اصلاح کنید"); tb_numb.Focus(); tb_numb.SelectAll(); return;
            }
            // Quantity may be fractional, since it is read as Decimal, but zero is refused.
            if (Convert.ToDecimal(tb_numb.Text.Replace(",", "")) == 0) { MessageBox.Show(" تعداد صفر قابل ثبت نیست"); tb_numb.Focus(); tb_numb.SelectAll(); return; }

            Decimal n = Convert.ToDecimal(tb_numb.Text.Replace(",", ""));
            Decimal p = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // Caps amount, quantity and their product at 999,999,999,999. For example, amount
            // 1,000,000 with quantity 2,000,000 passes the first two checks but gives
            // 2,000,000,000,000 and is rejected by the third.
            if (p > 999999999999) { MessageBox.Show(" مبلغ نمی تواند از 12 رقم بزرگتر باشد"); ntb_mab.Focus(); ntb_mab.SelectAll(); return; }
            if (n > 999999999999) { MessageBox.Show(" تعداد نمی تواند از 12 رقم بزرگتر باشد"); tb_numb.Focus(); tb_numb.SelectAll(); return; }
            if (n * p > 999999999999) { MessageBox.Show(" جمع کل مبلغ نمی تواند از 12 رقم بزرگتر باشد"); ntb_mab.Focus(); ntb_mab.SelectAll(); return; }

            // The entered date is passed through mainclass.ToSmalMiladiDate and the result is what
            // the procedure receives as @dat.
            string r = mainclass.ToSmalMiladiDate(tb_dat.Text);

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 7 inserts the line. @mab and @numb are passed as strings, so AddWithValue
                // sends them as text parameters and the server performs the conversion.
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idtaf", idsar);
                cmd.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString().Trim());
                cmd.Parameters.AddWithValue("@mab", sstr3);
                cmd.Parameters.AddWithValue("@numb", tb_numb.Text.Replace(",", ""));
                cmd.Parameters.AddWithValue("@dat", r);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                // A database error is shown and logged with mode "7", then the method returns. The
                // finally block still closes the connection and the fields are not cleared.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "7");
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is only logged, under the name "sabt", with no message to the
                // user.
                run_sp.set_exception_log(Name, "sabt", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally { cn.Close(); }

            // Runs only after a successful insert: it resets the inputs, reloads the line grid and
            // summary, and returns focus to dg_sarfasl_kart for the next entry.
            tb_sharh.Text = "";
            ntb_mab.Text = "0";
            tb_numb.Text = "0";
            refresh_dg_haz();
            refresh_kholasa();
            dg_sarfasl_kart.Focus();


        }

        /// <summary>
        /// Reloads dg_sarfasl_bed_kart with the lines of the selected dg_kart_tolid row using mode
        /// 8, and empties the grid when no row is selected.
        /// </summary>
        private void refresh_dg_haz()
        {
            if (dg_kart_tolid.Row < 0) { dg_sarfasl_bed_kart.DataSource = null; return; }
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());




            SqlConnection cn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "8");
            }
            finally { cn.Close(); }

            // The source is first set to an empty string and is replaced only if the fill produced
            // a table. If the query failed, ds has no tables and the grid is left on the empty
            // source.
            dg_sarfasl_bed_kart.DataSource = "";
            if (ds.Tables.Count > 0) { dg_sarfasl_bed_kart.DataSource = ds.Tables[0]; }
        }




        private void del_haz(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@idprc", id);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "15");
            }
            finally { cn.Close(); }




        }
        



        /// <summary>
        /// Right-clicking the line grid opens frmgridxsetting for dg_sarfasl_bed_kart without
        /// blocking the form.
        /// </summary>
        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ff = new frmgridxsetting(dg_sarfasl_bed_kart);
                ff.Show();
            }
        }

        /// <summary>
        /// frm_close and save_form_setting are shared helpers. Settings are saved while the form is
        /// closing and frm_close runs once it has closed.
        /// </summary>
        private void free_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm_close(this);
        }

        /// <summary>
        /// Leaving tb_date with an empty value or an unparsable date shows a message and puts focus
        /// back into the field.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            leave(sender);

            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;

            }
            // main.machdate normalizes the typed text and main.isdatep validates the result; the
            // field is overwritten with the normalized form only when it is valid.
            string s = main.machdate(tb_date.Text.Trim());
            if (!main.isdatep(s))
            {

                System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;

            }
            tb_date.Text = s;
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: tb_date to tb_yad, then tb_yad to
        /// dg_list_detail_kart.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) tb_yad.Focus();
        }



        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            save_form_setting(this);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dg_list_detail_kart.Focus();
        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form, which triggers the closing and closed handlers above.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Lets the amount field take a product such as "1,200*3". Commas are stripped, giving
        /// "1200*3"; the '*' is at index 4, so the parts are "1200" and "3" and the field becomes
        /// 3600.
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            leave(sender);
            try
            {
                // Only the first '*' splits the text, and if either side fails the numeric check
                // the method returns before the formatting step below.
                if (ntb_mab.Text.Replace(",", "").IndexOf('*') != -1)
                {
                    int ch = ntb_mab.Text.Replace(",", "").IndexOf('*');
                    string ent = ntb_mab.Text.Replace(",", "").Substring(0, ch);
                    string dovom = ntb_mab.Text.Replace(",", "").Substring(ch + 1);
                    
                    if (!mainclass.IsNumeric(ent, "", 0, 0)) { return; }
                    if (!mainclass.IsNumeric(dovom, "", 0, 0)) { return; }
                    // Any exception while splitting or multiplying is swallowed and the text is
                    // left unchanged.
                    Decimal num = (Convert.ToDecimal(ent) * Convert.ToDecimal(dovom));
                    ntb_mab.Text = num.ToString();
                    
                }
            }
            catch (Exception ex)
            { }

            // An integer value is reformatted with N0, so 3600 shows with group separators. The
            // separator comes from the current culture, which is why every reader of ntb_mab
            // strips commas first.
            if (mainclass.isint(ntb_mab.Text.Replace(",", "")))
            {
                try
                {
                    ntb_mab.Text = Convert.ToInt64(ntb_mab.Text.Replace(",", "")).ToString("N0");
                }
                catch (Exception ex)
                { }
            }
        }

        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_numb.Focus();
            }
        }

        /// <summary>
        /// The text is selected both before and after the shared enter helper, so it stays selected
        /// whatever enter(sender) does with the control.
        /// </summary>
        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            ntb_mab.SelectAll();
            enter(sender);
            ntb_mab.SelectAll();
        }
        /// <summary>
        /// These Enter handlers only forward the control to the shared enter helper.
        /// </summary>
        private void cmb_type_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_numb_tolid_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_idtolid_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            enter(sender);
        }

        /// <summary>
        /// These Leave handlers only forward the control to the shared leave helper.
        /// </summary>
        private void tb_yad_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void tb_numb_tolid_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void tb_idtolid_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            leave(sender);
        }

        /// <summary>
        /// Changing the type clears both search boxes before reloading the two lists, so the new
        /// lists are not filtered by an old search term.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            refresh_dg_detail_free();
            refresh_dg_prc_free();

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills the three total boxes for the selected dg_kart_tolid row using mode 9, and does
        /// nothing when no row is selected.
        /// </summary>
        private void refresh_kholasa() {
            if (dg_kart_tolid.Row < 0) { return; }
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());




            SqlConnection cn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                // Reads kala, khadamat and kol from the first row of the first result table. Each
                // value is converted to Int64 and shown with N0 grouping.
                tb_kala.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["kala"].ToString()).ToString("N0");
                tb_khadamat.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["khadamat"].ToString()).ToString("N0");
                tb_kol.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["kol"].ToString()).ToString("N0");
                // The cash grid is reloaded here only after the totals were read without error.
                refresh_dg_naghd();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "9");
            }
            finally { cn.Close(); }
        }



        /// <summary>
        /// Prints the grid that belongs to the current tab of tc through a Stimulsoft template. Any
        /// exception is reported as a printer problem and logged.
        /// </summary>
        private void print_rez()
        {

            try
            {

                // The emptiness check looks at dg_show_naghd_kart whichever tab is selected.
                if (dg_show_naghd_kart.RowCount == 0) { MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد"); return; }
                Stimulsoft.Report.StiReport osr = new Stimulsoft.Report.StiReport();
                string fln = "";
                System.Data.DataTable dt2 = new System.Data.DataTable();
               
                // Tab indexes 5 to 8 each choose one template file and the grid whose sorted data
                // feeds it. If the template file is not found, a message is shown and printing
                // stops.
                switch (tc.SelectedIndex)
                {
                    case 5:
                        if (!objstimal.isReportExists("print_list_naghd.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;

                        }
                        fln = main.getStimulReportsPath() + "print_list_naghd.mrt";
                        dt2 = main.get_data_with_sort(dg_show_naghd_kart);
                        break;
                    case 6:
                        if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;

                        }
                        fln = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                        dt2 = main.get_data_with_sort(dg_show_naghd_kol_kart);
                        break;
                    case 7:
                        if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;

                        }
                        fln = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                        dt2 = main.get_data_with_sort(dg_show_naghd_obdato_kart);
                        break;
                    case 8:
                        if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;

                        }
                        fln = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                        dt2 = main.get_data_with_sort(dg_show_naghd_tafseal_kart);
                        break;
                }
                // Header texts come from the first row of RptClass.Get_title() when it has one;
                // otherwise both titles stay empty.
                string hours, date;
                string title1 = "";
                string title2 = "";
                RptClass r = new RptClass();
                System.Data.DataTable dt = r.Get_title();
                hours = r.get_hour();
                date = mainclass.ShamsiDateNow();
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                   
                }
                osr.Load(fln);
                // Template components are matched by name. txt_hour, txt_date, txt_title1,
                // txt_title2 and txt_name get text, and txt_name takes the nam column of the
                // selected dg_kart_tolid row.
                foreach (Stimulsoft.Report.Components.StiComponent comp in osr.GetComponents())
                {
                    if (comp.Name == "txt_hour")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = hours;
                    else if (comp.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = date;
                    else if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    else if (comp.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                    else if (comp.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)comp).Text =(dg_kart_tolid.GetValue("nam")).ToString();
                }
                // The sorted grid table is registered as the report data before the printer
                // options are applied.
                osr.RegData(dt2);
                printer_Option.Set_Stimuls_printer_Option1(osr);
                // When shiftstate is 1 it is reset to 0 and a print dialog is shown. Otherwise the
                // report is sent straight to the printer without a dialog, but only when
                // printer_Option.IPC() is greater than zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog kk = new frm_PrintDialog(osr); showf(kk);
                }
                else {
                    if (printer_Option.IPC() > 0) { osr.PrinterSettings.ShowDialog = false; osr.Print(); }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Copies dat, nam and dat2 from the selected row into the header fields, then reloads the
        /// process list, lines, totals and cash grid that depend on that row.
        /// </summary>
        private void dg_kart_tolid_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0) { return; }

            tb_date.Text = (dg_kart_tolid.GetValue("dat")).ToString();
            tb_yad.Text = (dg_kart_tolid.GetValue("nam")).ToString();
            tb_dat2.Text = (dg_kart_tolid.GetValue("dat2")).ToString();

            fill_prcdg_free();
            refresh_dg_haz();
            refresh_kholasa();
            refresh_dg_naghd();
            // A nonzero idtot disables the grids and the two buttons used to change the row's
            // lines. A zero value enables them again, so moving between rows switches the form
            // between both states.
            int sb = Convert.ToInt32((dg_kart_tolid.GetRow().Cells["idtot"].Value).ToString());
            if (sb != 0)
            {
                dg_list_prc_kart.Enabled = false;
                dg_prc_tolid_kart.Enabled = false;
                
                dg_list_detail_kart.Enabled = false;
                dg_used_detail_kart.Enabled = false;
                dg_sarfasl_bed_kart.Enabled = false;
                dg_sarfasl_kart.Enabled = false;

                uiButton2.Enabled = false;
                btn_add.Enabled = false;
            }
            else
            {
                dg_list_prc_kart.Enabled = true;
                dg_prc_tolid_kart.Enabled = true;
               
                dg_list_detail_kart.Enabled = true;
                dg_used_detail_kart.Enabled = true;
                dg_sarfasl_bed_kart.Enabled = true;
                dg_sarfasl_kart.Enabled = true;

                uiButton2.Enabled = true;
                btn_add.Enabled = true;
            }

          
        }

        /// <summary>
        /// Enter on dg_sarfasl_kart moves focus to the amount field; the Left key branch does
        /// nothing.
        /// </summary>
        private void dg_sarfasl_kart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {

            }
            else if (e.KeyCode == Keys.Enter)
            {
                ntb_mab.Focus();
            }
        }
        /// <summary>
        /// Typing into dg_sarfasl_kart adds the character to the search text sstr3 and reloads that
        /// grid. This sstr3 is a member, not the local of the same name in btn_add_Click.
        /// </summary>
        private void dg_sarfasl_kart_KeyPress(object sender, KeyPressEventArgs e)
        {

            
            // Accepted characters are A-Z, a-z, codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57 except 47. The last range covers digits and the signs from '(' to '.', leaving
            // out '/'.
            if (   (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                   || (e.KeyChar > (char)(127) && e.KeyChar < (char)(255)) || (e.KeyChar > (char)(1514) && e.KeyChar < (char)(1741))
                   || (e.KeyChar > (char)(39) && e.KeyChar < 58 && e.KeyChar != 47))
            {
                sstr3 += e.KeyChar;
                refresh_dg_sarfasl();


            }
        }

        /// <summary>
        /// Enter in the description box moves focus to btn_add, so a line can be posted from the
        /// keyboard.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)

            {
                btn_add.Focus();
            }
        }

        /// <summary>
        /// Runs mode 10 for the selected dg_kart_tolid row with the date from tb_dat2. It reads the
        /// row id without checking Row, so a row must be selected before it is called.
        /// </summary>
        private void sabt()
        {
            int id = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            // tb_dat2 goes through mainclass.ToSmalMiladiDate like the line date in btn_add_Click.
            // Errors from either the database or elsewhere are shown and logged, and no grid is
            // refreshed afterwards.
            string r = mainclass.ToSmalMiladiDate( tb_dat2.Text);


            SqlConnection cn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@idkart", id);
                cmd.Parameters.AddWithValue("@dat", r);
                cmd.ExecuteNonQuery();


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex) {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "nosp:sabt_kart_tolid", extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }

        }
    }
}
