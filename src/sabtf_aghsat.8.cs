/*
 * Handles part of an entry form: a few database calls through stored procedures, report printing,
 * and the check rows tied to a sale number typed into tb_shf. Each database method opens its own
 * SqlConnection and closes it in a finally block. A SqlException shows the message and is logged
 * through run_sp.set_exception_log, and the method returns. Form fields carry state between
 * handlers: bt_sabt_PreviewKeyDown sets shiftstate and print_daftarche reads it, and
 * dg_chk_tz_DoubleClick sets edit_mode and id_chk_tz, which bt_sbt_tz_Click reads and then resets.
 * The remaining handlers change tabs, move focus on Enter, and pass focus enter and leave events
 * to myclass.s.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        private void refresh_txt_cod()
        
        {
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                double a = 0;
                Conn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandText = "foroushaghsati_sp";
                // CommandTimeout is measured in seconds, so 15000 allows a call of over four hours
                // before it times out.
                Cmd.CommandTimeout = 15000;
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@st", 5);
                // @a is added with a placeholder value and then switched to Output. Its value can
                // only be read after ExecuteNonQuery has run.
                Cmd.Parameters.AddWithValue("@a", 0);
                Cmd.Parameters["@a"].Direction =System.Data.ParameterDirection.Output;
                Cmd.ExecuteNonQuery();
                a = Convert.ToDouble(Cmd.Parameters["@a"].Value);

                // A whole value such as 125 is written as "125", with no decimal part.
                txt_cod.Text = (a).ToString();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("sabt_foroshaghsati", "no_sp", extention.setlenformsg(ex.Message), "0");
                return;
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log("sabt_foroshaghsati", "stut=5", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                // Runs after the returns in both catch blocks as well, so the connection is closed
                // on every path.
                Conn.Close();

            }
        
        }
        /// <summary>
        /// Works in two phases. First it loads the rows for id from chape_daftarcheghes2_sp into
        /// dt. Then it builds the daftarcheghest.mrt Stimulsoft report from those rows. A failure
        /// in the first phase returns before any report is built. The second phase shows the print
        /// dialog or prints directly, depending on shiftstate.
        /// </summary>
        private void print_daftarche(int id)
        {
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                Conn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandText = "chape_daftarcheghes2_sp";
                Cmd.Parameters.AddWithValue("@id", id);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                dt.Clear();
                // The adapter opens no connection of its own here, because Conn is already open.
                // The finally block below closes it.
                da.Fill(dt);
            }
           
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "chape_daftarcheghes_sp", extention.setlenformsg(ex.Message), "");
                return;
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(Name, "print_daftarche()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Conn.Close();
            }

            // This block is reached only after dt filled without an exception. Every error from
            // here on is reported as a printer or printer-settings problem.
            try
            {

                RptClass rptclass = new RptClass();
                // Only the first row of the title table is read. When the table is empty, both
                // titles stay as empty strings and the report still prints.
                System.Data.DataTable dt_gr = rptclass.Get_title();

                string title1_str = "";
                string title2_str = "";
                if (dt_gr.Rows.Count > 0)
                {
                    title1_str = dt_gr.Rows[0]["title1"].ToString();
                    title2_str = dt_gr.Rows[0]["title2"].ToString();
                }

                // The file is checked before Load. When it is missing, a message says so and
                // printing stops, without logging anything.
                if (!objstimal.isReportExists("daftarcheghest.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست daftarcheghest.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The folder path and the file name are joined by plain concatenation, with no
                // separator added between them.
                string pathreportfile = main.getStimulReportsPath() + "daftarcheghest.mrt";
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                Report.Load(pathreportfile);
                printer_Option.Set_Stimuls_printer_Option1(Report);
               
                // The report is compiled before the two title variables are set through the
                // indexer, and before dt is registered as its data.
                Report.Compile();
                Report["p_title1_var"] = title1_str;
                Report["p_title2_var"] = title2_str;
                Report.RegData(dt);

                // All pages are rendered before either of the two print paths below runs.
                Report.Render(false);
                // shiftstate is a one-shot flag set by bt_sabt_PreviewKeyDown. It is cleared
                // before the dialog opens, so the next print goes the direct route unless Shift is
                // held again.
                if (shiftstate)
                {
                    shiftstate = false;
                    CYVELIN.frm_PrintDialog frmPrintDialog = new CYVELIN.frm_PrintDialog(Report);
                    CYVELIN.myclass.s.showf(frmPrintDialog);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() is positive.
                    // Otherwise nothing prints and no message is shown.
                    if(printer_Option.IPC()>0)
                    {
                        // Turns off the printer selection dialog, so Print sends the pages
                        // straight to the configured printer.
                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chapedaftarche_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
           
        }

        /// <summary>
        /// Opens Form51_sabtaghsat modally, passing it the trimmed text of txt_mabghestbandi and
        /// this form, and disposes it after showf_showdialog returns.
        /// </summary>
        private void bt_mohasebe_Click(object sender, EventArgs e)
        {
            Form51_sabtaghsat frm = new CYVELIN.Form51_sabtaghsat(txt_mabghestbandi.Text.Trim(), this);
            CYVELIN.myclass.s.showf_showdialog(frm);
            frm.Dispose();
        }
        private void tbp_aghsat_Click(object sender, EventArgs e)
        {
            
        }

        private void koliset_ChangingSelectedTab(object sender, Janus.Windows.UI.Tab.TabCancelEventArgs e)
        {

        }

        /// <summary>
        /// Records the newly selected tab in tabindex for the four known tabs and runs that tab's
        /// refresh. Any other tab leaves tabindex unchanged.
        /// </summary>
        private void koliset_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

            int ind = e.Page.Index;

            switch (e.Page.Index)
            {
                case (int)mytabeindex.tbp_aghsat:
                    tabindex = (int)mytabeindex.tbp_aghsat;
                    // The list is refilled before the search below, so the search runs on current
                    // rows.
                    Fill_listagtmp();

                    try
                    { 
                        // Text that is not numeric makes Convert.ToInt32 throw, and the catch
                        // below only logs it. An id of 0 skips the search.
                        int idtot_int = Convert.ToInt32(mainclass.Nz(tb_idtot.Text,"0"));
                        if (idtot_int != 0)
                        {
                            dg_listagtmp.Focus(); 
                            // Searches the idtot column for an equal value, so the grid moves to
                            // the row matching tb_idtot.
                            dg_listagtmp.Find(dg_listagtmp.RootTable.Columns["idtot"], Janus.Windows.GridEX.ConditionOperator.Equal, idtot_int, 0, 1);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,koliset_SelectedTabChanged()", extention.setlenformsg(ex.Message), "");
                        return;
                    }

                    break;
                case (int)mytabeindex.tbp_pay:
                    tabindex = (int)mytabeindex.tbp_pay;
                    refresh_sum_pays();
                    break;
                case (int)mytabeindex.tbp_prc:
                    // This only warns when coming from the payment tab. A discount already entered
                    // there may no longer match if the invoice items change on this tab.
                    if (e.PreviousPage.Index == (int)mytabeindex.tbp_pay)
                    {
                        // Thousands separators are removed before conversion. For example, "1,500"
                        // becomes 1500, which is not zero, so the notice is shown. An empty field
                        // falls back to "0", and no notice is shown.
                        if (Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) != 0)
                            MessageBox.Show("توجه : در صورت تغییر در کالاهای فاکتور باید مبلغ تخفیف وارد شده در بخش پرداخت را مجددا بررسی کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }

                    tabindex = (int)mytabeindex.tbp_prc;
                    break;
                case (int)mytabeindex.tbp_cast:
                    tabindex = (int)mytabeindex.tbp_cast;
                    break;
                default: break;
            }
        }

        private void tbp_pay_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// PreviewKeyDown runs before the key is processed. Holding Shift on this button therefore
        /// arms shiftstate before the print starts. This handler only sets the flag;
        /// print_daftarche clears it.
        /// </summary>
        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        
        {
            if (e.Shift)
                shiftstate = true;
        }

        private void bt_sbt_tz_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int idts = 0;
            // A sale number that is not an integer stops the save before any database call.
            if (!mainclass.isint(tb_shf.Text))
            {
                MessageBox.Show("شماره فروش بدون ارش است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shf.Focus();
                return;
            }
            idts = Convert.ToInt32(tb_shf.Text);
            // Only SqlException is caught here. Any other exception from the lookup leaves this
            // handler uncaught.
            try
            {

                Conn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandText = "chk_tz_sp";
                Cmd.Parameters.AddWithValue("@st", 1);
                Cmd.Parameters.AddWithValue("@idts", idts);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                da.Fill(ds);


            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_tz", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            // No row means the sale number matched nothing. The user is told, and none of the
            // check fields are validated.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("فروش اقساطی با این شماره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the first matching row supplies idcast.
            int idcast = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
            ds.Dispose();

            if (tz_nambank.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_nambank.Focus();
                tz_nambank.SelectAll();
                return;
            }
            if (tz_sh_chk.Text.Trim() == "")
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_sh_chk.Focus();
                tz_sh_chk.SelectAll();
                return;
            }
            // The numeric test reads the control's Value rather than its Text.
            if (!mainclass.IsNumeric(tz_sh_chk.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_sh_chk.Focus();
                tz_sh_chk.SelectAll();
                return;
            }

            // Commas are removed before testing, so "1,200,000" is checked as "1200000". A field
            // holding only commas counts as empty.
            if (tz_mab.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_mab.Focus();
                tz_mab.SelectAll();
                return;
            }
            if (!mainclass.IsNumeric(tz_mab.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show("!مبلغ چك ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_mab.Focus();
                tz_mab.SelectAll();
                return;
            }
            if (tz_shhasab.Text.Trim() == "")
            {
                MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tz_shhasab.Focus();
                tz_shhasab.SelectAll();
                return;
            }
            string sh_chk = tz_sh_chk.Value.ToString().Trim();
            decimal mab = Convert.ToDecimal(tz_mab.Value.ToString().Trim());
            // Only today's date is stored, with the time of day cut off.
            DateTime tarikh = DateTime.Now.Date;
            int codehesab = Convert.ToInt32(tb_codehesab_inuse.Text.Trim());
            string tozihat = tz_tozihat.Text;
            string nam = tz_nambank.Text.Trim();
            int enum_chk_shakhsi_bank = 1;//چک
            string shhasab = tz_shhasab.Text.Trim();
            int st = 0;

       
            // st is 1 when no grid row was loaded for editing. It is 2 after dg_chk_tz_DoubleClick
            // loaded one, and in that case id_chk_tz carries the loaded row's id.
            if (edit_mode == 0)
            {
                st = 1;
            }
            else
            {
                st = 2;
            }
            Boolean chk = false;
            // On a false result every field and the edit state are kept as they are, so the user
            // can correct them and save again.
            if (!run_sp.chk_tz_ins_sp(st, sh_chk, mab, tarikh, idcast, tozihat, nam, enum_chk_shakhsi_bank, shhasab, idts, id_chk_tz))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            // After a successful save the edit state is reset, so the next save starts a new row.
            // The grid is reloaded for the same sale, and tb_shf is enabled again after being
            // locked by the double-click.
            edit_mode = 0;
            refresh_dg_chk_tz(idts);
            tz_nambank.Clear();
            tz_shhasab.Clear();
            tz_sh_chk.Clear();
            tz_sh_chk.Text = "";
            edit_mode = 0;
            id_chk_tz = 0;
            tz_mab.Clear();
            tz_mab.Text = "";
            tz_tozihat.Clear();
            tb_shf.Enabled = true;
            tb_shf.Focus();
            tb_shf.SelectAll();
        }
        private void label46_Click(object sender, EventArgs e)
        {

        }

        private void tb_shf_TextChanged(object sender, EventArgs e)
        {

        }
        private void tb_shf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int idts = 0;
            if (!mainclass.isint(tb_shf.Text))
            {
                MessageBox.Show("این عدد بدون ارش است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            idts = Convert.ToInt32(tb_shf.Text);
            try
            {

                Conn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandText = "chk_tz_sp";
                Cmd.Parameters.AddWithValue("@st", 1);
                Cmd.Parameters.AddWithValue("@idts", idts);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                da.Fill(ds);
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_tz", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("فروش اقساطی با این شماره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the first returned row supplies the description.
            tb_sharh_f.Text = ds.Tables[0].Rows[0]["sharh"].ToString();

            ds.Dispose();
            refresh_dg_chk_tz(idts);
        }

        /// <summary>
        /// The Enter-key handlers chain focus through tb_shf, tz_nambank, tz_sh_chk, tz_mab,
        /// tz_shhasab and tz_tozihat, ending on bt_sbt_tz. This is the same order in which
        /// bt_sbt_tz_Click validates the fields.
        /// </summary>
        private void tb_shf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tz_nambank.Focus();
            }
        }

        private void tz_sh_chk_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves to the amount field and selects its text, so typing replaces it.
            if (e.KeyCode == Keys.Enter)
            {
                tz_mab.Focus();
                tz_mab.SelectAll();
            }
        }

        private void tz_nambank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tz_sh_chk.Focus();
                tz_sh_chk.SelectAll();
            }
        }

        private void tz_mab_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves to the account number field with its text selected.
            if (e.KeyCode == Keys.Enter)
            {
                 tz_shhasab.Focus();
                tz_shhasab.SelectAll();
            }
        }

        private void tz_shhasab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tz_tozihat.Focus();
                tz_tozihat.SelectAll();
            }
        }

        private void tz_tozihat_KeyDown(object sender, KeyEventArgs e)
        {
            // The last field hands focus to the save button, so one more Enter press triggers it.
            if (e.KeyCode == Keys.Enter)
            {
                bt_sbt_tz.Focus();
            }
        }

        /// <summary>
        /// Loads the current grid row into the entry fields so it can be edited. tb_shf is locked
        /// so the sale number cannot change during the edit. edit_mode = 1 and id_chk_tz make the
        /// next bt_sbt_tz_Click save with st = 2 against this row.
        /// </summary>
        private void dg_chk_tz_DoubleClick(object sender, EventArgs e)
        {
            tz_nambank.Text = dg_chk_tz.GetRow().Cells["bank"].Value.ToString();
            tz_sh_chk.Text = dg_chk_tz.GetRow().Cells["sh"].Value.ToString();
            tz_mab.Text = dg_chk_tz.GetRow().Cells["mab"].Value.ToString();
            tz_shhasab.Text = dg_chk_tz.GetRow().Cells["shhasab"].Value.ToString();
            tz_tozihat.Text = dg_chk_tz.GetRow().Cells["sharh"].Value.ToString();
            tb_shf.Text = dg_chk_tz.GetRow().Cells["idts"].Value.ToString();
            tb_shf.Enabled = false;
            tz_tozihat.Focus();
            // Puts the caret at the end of the existing text instead of selecting it all.
            tz_tozihat.Select(tz_tozihat.Text.Length, 0);
            id_chk_tz = Convert.ToInt32(dg_chk_tz.GetRow().Cells["id"].Value.ToString());
            edit_mode = 1;
            
        }

        /// <summary>
        /// Stops with a no-permission message when mainclass.cup(49) is false. Otherwise it opens
        /// prc_anbar modally and refreshes the goods grid once that form closes.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(49))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            CYVELIN.prc_anbar frm = new CYVELIN.prc_anbar();
            CYVELIN.myclass.s.showf_showdialog(frm);
            frm.Dispose();
            // Reloads the grid after the dialog closes, so it shows any changes made there.
            refresh_dg_agnas();


        }

        private void bt_sabt_final_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dg_chk_tz.RowCount == 0)
            {
                MessageBox.Show("اطلاعات برای ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            
            }

            // A non-integer sale number returns here without any message.
            if (!mainclass.isint(tb_shf.Text.ToString())) return;
            int idts =Convert.ToInt32(tb_shf.Text.ToString());

            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                Conn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandText = "chk_tz_sp";
                Cmd.Parameters.AddWithValue("@st", 3);
                Cmd.ExecuteNonQuery();
               

            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_tz", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Conn.Close();
            }

            // Reached only when the call succeeded. A SqlException has already returned from the
            // catch block above.
            tb_shf.Text = "";
            refresh_dg_chk_tz(0);
            tb_shf.Focus();
        }

        /// <summary>
        /// The Enter and Leave handlers below pass the control to myclass.s.enter or
        /// myclass.s.leave. That is where any focus styling is applied or removed.
        /// </summary>
        private void tb_shf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharh_f_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tz_nambank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tz_sh_chk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tz_mab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tz_shhasab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tz_tozihat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Calls myclass.s.enter twice for the same control.
        /// </summary>
        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.enter(sender);
        }

        private void tb_pricetype_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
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

        private void txt_cod_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void text14t_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void text20_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_shresidbank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mab_bank_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void cmb_bank_kart_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void ntb_bedehi_azghabl_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nampay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shhesabpay_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_yaddasht_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_idtot_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_gamefactor_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_avarz_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_pardakhte_naghdi_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_sumkart_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_sumchk_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_codehesab_inuse_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_inuse_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_search_factor_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void panel5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Leave handlers for the check fields and the two controls at the end. tb_shf's own Leave
        /// handler above also calls myclass.s.leave, but it does so before its lookup.
        /// </summary>
        private void tb_sharh_f_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tz_nambank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tz_sh_chk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tz_mab_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
        }

        private void tz_shhasab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tz_tozihat_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
        }
        private void cchar_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
        }
        /// <summary>
        /// Same leave step as the other fields, with no validation.
        /// </summary>
        private void tb_pricetype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
  }
}
