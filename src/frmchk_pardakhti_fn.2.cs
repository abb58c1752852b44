/*
 * Runs the check operation form's confirm, print and keyboard flow. The confirm handler checks the
 * selected check location, the operation type and the entry date, then the user's permission, then
 * the current database state of every check listed in dg_chkfunction. Only after all of that does
 * it pick a document number and pass it to pass_chk, mchk or pass_chk_return. A new number comes
 * from run_sp.numf, and an existing temporary entry number is first checked through the
 * chk_pardakhtani_sp stored procedure. Printing loads a Stimulsoft template and fills it with
 * titles, the form's selections and the sorted dg_chkfunction rows. Handlers share shiftState, set
 * by the form's KeyDown and read by printing, and sstr, which builds the search text shown in
 * cchar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using st= CYVELIN.myclass;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn : Form
    {
         /// <summary>
         /// Confirms the operation, either from the button or from F2 in the form's KeyDown. Checks
         /// run in a fixed order and each failure returns early, so nothing is posted until every
         /// check has passed. The order is: period open, grid not empty, location and operation
         /// chosen, date valid, permission granted, every listed check still in the expected state,
         /// and a document number resolved. After that comes the posting call and the grid refresh.
         /// </summary>
         void btn_confirm_Click(object sender, EventArgs e)
        {

            // When run_sp.chk_permis_sanad refuses, the message says no new entry can be recorded
            // in this period, and the handler stops before reading any input.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
                    
                // An empty target grid stops here, and focus goes to the source grid
                // dg_definitechks so the user can pick checks from it.
                if (dg_chkfunction.RowCount <= 0)
                {
                    MessageBox.Show(" لطفا چک یا چک های مورد نظر را برای انجام عملیات به لیست سمت راست وارد کنید ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_definitechks.Focus();
                    return;
                }

                // SelectedIndex -1 means nothing is chosen. This matters because Convert.ToInt32
                // of an empty SelectedValue below would silently become 0 and match no case.
                if (cmb_mahalechk.SelectedIndex == -1)
                {
                    MessageBox.Show(" لطفا محل چک را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }

                if (cmb_functiontype.SelectedIndex == -1)
                {
                    MessageBox.Show(" لطفا نوع عملیات را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_functiontype.Focus();
                    return;
                }
                // The three date checks go from least to most specific: a well-formed date first,
                // then the allowed posting range, then no future date. Each failure refocuses the
                // date box.
                if (!(main.isdatep(tb_datesanad.Text)))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_datesanad.Focus();
                    return;
                }
                if (!(main.Is_DateLimitOK(tb_datesanad.Text)))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_datesanad.Focus();
                    return;
                }
                if (!(main.Is_DateOkForFuture(tb_datesanad.Text)))
                {
                    MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_datesanad.Focus();
                    return;
                }
               

                // These two integers drive both the permission switch below and the final dispatch
                // switch, so the two switches must keep matching cases.
                int xmahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int xfunctiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);

                // nsanad ends up as the document number: from run_sp.numf for a new entry, or from
                // the typed number when continuing one. countt and ss stay 0 unless the stored
                // procedure returns a row.
                double nsanad = 0;
                int countt = 0, ss = 0;

                // hasperm starts true, so a location and operation pair with no case here needs no
                // extra permission. For example, location 1 with operation 3 passes this check,
                // and later it also matches no posting call.
                bool hasperm = true;
                switch (xmahalechk)
                {
                    case 1://موجودی
                        switch (xfunctiontype)//نوع عملیات
                        {
                            case 1://گذاشتن چک
                                // Each supported pair is tied to one code passed to mainclass.cup:
                                // location 1 uses 177 for operation 1 and 178 for operation 2, and
                                // location 2 uses 179 for operation 3.
                                if (!mainclass.cup(177)) hasperm = false;
                                break;
                            case 2://سپردن چک
                                if (!mainclass.cup(178)) hasperm = false;
                                break;
                        }
                        break;
                    case 2://صندوق
                        switch (xfunctiontype)
                        {
                            case 3://تنزیل
                                if (!mainclass.cup(179)) hasperm = false;
                                break;

                        }
                        break;
                }
                if (!hasperm)
                {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ثبت اين نوع چک را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }


                // Every listed check is re-read from fn_chk() before anything is posted, so that
                // changes made after the check was added to the grid are caught. The first check
                // that fails stops the whole confirm.
                for (int j = 0; j < dg_chkfunction.RowCount; j++)
                {
                    long idchk;
                    // The TryParse result is ignored. A cell that does not parse leaves idchk at
                    // 0, and the lookup then runs for id 0.
                    long.TryParse(dg_chkfunction.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim(), out idchk);
                    DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + idchk.ToString());

                    // No matching row means the check no longer exists, and the else branch below
                    // reports this by its check number.
                    if (dschk.Tables[0].Rows.Count > 0)
                    {
                        switch (xmahalechk)
                        {
                            case 1://موجودی
                                // For location 1 a check is accepted only when mab is non-zero,
                                // stut equals 2 and idfax equals 0. For example, mab 500, stut 2
                                // and idfax 3 is rejected.
                                if (!(Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]) != 0 && Convert.ToInt32(dschk.Tables[0].Rows[0]["stut"]) == 2 && Convert.ToInt32(dschk.Tables[0].Rows[0]["idfax"]) == 0))
                                {
                                    System.Windows.Forms.MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(j).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت  وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                    return;
                                }
                                break;
                            case 2://صندوق
                                // For location 2 a check is accepted only when mab is non-zero and
                                // stut equals 4. idfax is not checked here.
                                if (!(Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]) != 0 && Convert.ToInt32(dschk.Tables[0].Rows[0]["stut"]) == 4))
                                {
                                    System.Windows.Forms.MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(j).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                    return;
                                }
                                // Location 2 also checks the check's bank through
                                // run_sp.chk_mande_bank with argument 4. A refusal is reported as
                                // the bank having been deleted.
                                int ncodebank = Convert.ToInt32(mainclass.Nz(dschk.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                                if (!(run_sp.chk_mande_bank(ncodebank, 4)))
                                {
                                    System.Windows.Forms.MessageBox.Show("بانک مربوط به چک شماره " + dg_chkfunction.GetRow(j).Cells["chknum_dg_fn"].Value.ToString().Trim() + "حذف شده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                    return;
                                }
                                break;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("چک شماره " + dg_chkfunction.GetRow(j).Cells["chknum_dg_fn"].Value.ToString().Trim() + "وجود ندارد و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The dataset is disposed only on the path that goes on to the next row. Every
                    // early return above leaves the loop before reaching this line.
                    dschk.Dispose();
                }

                // One of two radio buttons chooses how the number is found. rd_lastsanad takes a
                // new number from run_sp.numf. rd_sanadcontinue uses the number typed in
                // tb_sanadcontinue, and if neither is checked the handler asks the user to choose
                // a method.
                if (rd_lastsanad.Checked == true)
                {
                    nsanad = run_sp.numf();
                }
                else if (rd_sanadcontinue.Checked == true)
                {

                    if (string.IsNullOrEmpty(tb_sanadcontinue.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره ثبت موقت را وارد كنيد");
                        tb_sanadcontinue.Focus();
                        return;
                    }
                    
                    
                    // The typed text is converted with Convert.ToInt64 before being stored in the
                    // double nsanad. It is converted back to Int64 for the stored procedure
                    // parameter and for pass_chk.
                    nsanad = Convert.ToInt64(tb_sanadcontinue.Text);

                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        DataSet my_dataset = new DataSet();
                        my_dataset.Clear();

                        cn.Open();
                        SqlCommand cmd_sp = cn.CreateCommand();
                        cmd_sp.CommandType = CommandType.StoredProcedure;
                        cmd_sp.CommandText = "chk_pardakhtani_sp";
                        // Mode 7 of chk_pardakhtani_sp is expected to return one row with columns
                        // c and s. These go into countt and ss, which the check after the finally
                        // block reads.
                        cmd_sp.Parameters.AddWithValue("@st", SqlDbType.Int).Value = 7;
                        cmd_sp.Parameters.AddWithValue("@idsanad", SqlDbType.BigInt).Value = Convert.ToInt64(nsanad);
                        SqlDataAdapter dat = new SqlDataAdapter(cmd_sp);
                        dat.Fill(my_dataset);

                        if (my_dataset.Tables[0].Rows.Count > 0)
                        {
                            countt = Convert.ToInt32(my_dataset.Tables[0].Rows[0]["c"]);
                            ss = Convert.ToInt32(my_dataset.Tables[0].Rows[0]["s"]);
                        }
                    }
                    catch (SqlException es)
                    {
                        // A SQL error is shown to the user and logged with the procedure name and
                        // mode "7". Other exceptions are only logged. In both cases countt stays
                        // 0, so the check below ends the confirm.
                        MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(es.Message), "7");
                    }
                    catch (Exception et)
                    {    run_sp.set_exception_log(this.Name, "no_sp,btn_confirm_Click()", extention.setlenformsg(et.Message), "");
                    }

                    finally
                    { cn.Close(); }


                    // A countt of 0 rejects the number. If ss is 0 the message says the temporary
                    // entry does not exist, and if ss is 1 it says the entry was already
                    // confirmed. Any other ss value returns with no message, but still refocuses
                    // and selects the number.
                    if (countt == 0)
                    {
                        if (ss == 0)
                            MessageBox.Show("اين شماره ثبت موقت وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        else if (ss == 1)
                            MessageBox.Show("اين ثبت موقت  قبلا تاييد شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sanadcontinue.Focus();
                        tb_sanadcontinue.SelectAll();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("لطفا طريقه سند زني را انتخاب كنيد ");
                    return;
                }


                // This runs only after validation and number resolution have succeeded, just
                // before the posting call that matches the location and operation pair.
                fillGrid_chkfunction_last();


                // The pairs here must match the permission switch above. Location 1 with operation
                // 1 calls pass_chk with an Int64 number, location 1 with operation 2 calls mchk,
                // and location 2 with operation 3 calls pass_chk_return. Any other pair posts
                // nothing but still reaches the refresh below.
                switch (xmahalechk)
                {
                    case 1://موجودی
                        switch (xfunctiontype)//نوع عملیات
                        {
                            case 1://گذاشتن چک
                                pass_chk(Convert.ToInt64(nsanad));
                                break;
                            case 2://سپردن چک
                                mchk(nsanad);
                                break;
                        }
                        break;
                    case 2://صندوق
                        switch (xfunctiontype)
                        {
                            case 3://تنزیل
                                pass_chk_return(nsanad);
                                break;
                        }
                        break;
                }

                // After posting, the two grids are reloaded and setlevels(false) is called. This
                // runs for every pair that reaches this point.
                fill_sabtdg_sanad_par();
                fill_dgchkpar_working();
                setlevels(false);
        }

        private void dg_definitechks_LoadingRow(object sender, RowLoadEventArgs e)
        {

        }


        /// <summary>
        /// Any row whose paydate is before today's date gets a light gray background. For example,
        /// a check dated yesterday is grayed, while one dated today keeps the default style. A new
        /// style object is built for every formatted row.
        /// </summary>
        private void dg_definitechks_FormattingRow(object sender, RowLoadEventArgs e)
        {
            GridEXFormatStyle myStyle = new GridEXFormatStyle();
            myStyle.BackColor = System.Drawing.Color.LightGray;

            if (Convert.ToDateTime(e.Row.Cells["paydate"].Value) < DateTime.Now.Date)
            {
                e.Row.RowStyle = myStyle;
            }
        }

        private void frmchk_pardakhti_fn_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A right-click opens frmgridxsetting for this grid, without a modal wait.
        /// </summary>
        private void dg_chkfunction_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_chkfunction);
                frm.Show();
            }
        }


        private void dg_definitechks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_definitechks);
                frm.Show();
            }
        }

        private void frmchk_pardakhti_fn_FormClosed(object sender, FormClosedEventArgs e)
        {
            st.s.frm_close(this);
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            st.s.tb_ew(tb_sharhsanad);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            st.s.tb_lw(tb_sharhsanad);
        }
        
       

        private void tb_datesanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_date(tb_datesanad);
        }

        /// <summary>
        /// The date is normalized with main.machdate and then checked with main.isdatep. When it is
        /// valid, the box gets machdate applied to its original text. When it is invalid, the user
        /// is warned, focus and selection return to the box, and the closing tb_lw call is skipped.
        /// </summary>
        private void tb_datesanad_Leave(object sender, EventArgs e)
        {
            string atarikh = tb_datesanad.Text.Trim();
            atarikh = main.machdate(atarikh);
            if (main.isdatep(atarikh))
            {
                tb_datesanad.Text = main.machdate(tb_datesanad.Text);
            }
            else
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                tb_datesanad.SelectAll();
                return ;
            }
            CYVELIN.myclass.s.tb_lw(tb_datesanad);
        }

        /// <summary>
        /// Escape closes the form and F2 runs the same confirm as the button. Holding Shift with
        /// any key sets shiftState, which makes the next print open a print dialog instead of
        /// printing directly.
        /// </summary>
        private void frmchk_pardakhti_fn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.F2)
            {
                btn_confirm_Click(sender, e);
            }
            if (e.Shift) shiftState = true;
        }
        /// <summary>
        /// Prints the rows of dg_chkfunction, and returns at once if the grid is empty. Report
        /// titles come from RptClass.Get_title, and the location, operation, bank and date labels
        /// are copied from the form's controls.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (dg_chkfunction.RowCount == 0)
                return;

            string ttitle1 = "", ttitle2 = "";

            string mahalChk = cmb_mahalechk.Text;
            string functionType = cmb_functiontype.Text;
            string sanadDate = tb_datesanad.Text;
            string bankName = cmb_bank.Text;

            RptClass rptclass = new RptClass();
            DataTable reportTitleTable = rptclass.Get_title();

            // The report data comes from main.get_data_with_sort on the grid, which is passed to
            // RegData below.
            DataTable report_dataTable = main.get_data_with_sort(dg_chkfunction);

            // When no title row exists, both titles stay as empty strings rather than raising an
            // error.
            if (reportTitleTable.Rows.Count > 0)
            {
                ttitle1 = reportTitleTable.Rows[0]["title1"].ToString();
                ttitle2 = reportTitleTable.Rows[0]["title2"].ToString();
            }
            try
            {
                // Printing stops with a message if the template file is missing. The path below is
                // the reports folder string plus the file name, so that folder string has to end
                // with a separator.
                if (!(objstimal.isReportExists("chkpardakhti_report_bsabt.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست chkpardakhti_report_bsabt.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport report = new StiReport();
                string str_reportname = main.getStimulReportsPath() + @"chkpardakhti_report_bsabt.mrt";
                report.Load(str_reportname);
                // Text components are matched by name and cast to StiSimpleText. A matching
                // component of another type would throw, and the catch at the end would report and
                // log that error.
                foreach (Stimulsoft.Report.Components.StiComponent txt in report.GetComponents())
                {
                    if (txt.Name=="txt_title1")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text =ttitle1;
                    }
                    else if(txt.Name=="txt_title2")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text = ttitle2;
                    }
                    if (txt.Name == "txt_mahalchk")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text = mahalChk;
                    }
                    else if (txt.Name == "txt_funtype")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text = functionType;
                    }
                    if (txt.Name == "txt_bank")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text = bankName;
                    }
                    else if (txt.Name == "txt_date")
                    {
                        ((Stimulsoft.Report.Components.StiSimpleText)txt).Text = sanadDate;
                    }

                }
                   
                    report.RegData(report_dataTable);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                // shiftState is cleared before the dialog opens, so each Shift press affects only
                // one print. Without Shift, printing happens directly only when
                // printer_Option.IPC() returns more than 0, and otherwise nothing is printed.
                if (shiftState)
                {
                    shiftState = false;
                    var frm = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
                   
                
            }
            catch (Exception er)
            {
                // Any failure while loading, filling or printing is shown in a message and logged
                // under btn_print_Click.
                MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", extention.setlenformsg(er.Message), "");
            }
        }

        /// <summary>
        /// Pause clears the grid's sorting. Left resets the typed search, setting cchar to "%%" and
        /// sstr to empty, and refills the source grid for the selected location and bank. Right
        /// moves focus to the send-one button, Return acts like clicking it, and Up does nothing.
        /// </summary>
        private void dg_definitechks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_definitechks);

            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    cchar.Text = "%%";
                    fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
                    break;

                case Keys.Right:
                    btn_sendone.Focus();
                    break;

                case Keys.Return:
                    btn_sendone_Click(sender, e);
                    break;
                case Keys.Up:
                    break;
            }
        }

        /// <summary>
        /// Only key codes 39 to 57 are used, a range that holds the digits 0 to 9 and some
        /// punctuation. Each accepted character is added to sstr, which keeps growing until Left
        /// resets it, and the source grid is refilled. For example, typing 1 then 2 makes cchar
        /// show "%12%".
        /// </summary>
        private void dg_definitechks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 39 && e.KeyChar <= 57)
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
            }
        }

        /// <summary>
        /// The four transfer buttons are stacked in this order: send-all, send-one, return-one,
        /// return-all. Up and Down move between them, Right jumps to dg_chkfunction and Left to
        /// dg_definitechks. Setting IsInputKey makes the arrow key reach the button's KeyDown
        /// handling instead of being treated as a dialog navigation key.
        /// </summary>
        private void btn_sendone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Left:
                    dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Up:
                    btn_sendall.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Down:
                    btn_returnone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// send-all is the top of the stack, so it has no Up case and Down goes to send-one.
        /// </summary>
        private void btn_sendall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Left:
                    dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Down:
                    btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        private void btn_returnone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Left:
                    dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Up:
                    btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Down:
                    btn_returnall.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// return-all is the bottom of the stack, so it has no Down case and Up goes to return-one.
        /// </summary>
        private void btn_returnall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Left:
                    dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Up:
                    btn_returnone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        private void dg_chkfunction_MouseEnter(object sender, EventArgs e)
        {
        }          

        /// <summary>
        /// Pause clears sorting, Left moves to the return-one button, Tab goes to the print button,
        /// and Delete acts like clicking return-one for the current row.
        /// </summary>
        private void dg_chkfunction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_chkfunction);
            if (e.KeyCode == Keys.Left) btn_returnone.Focus();
            if (e.KeyCode == Keys.Tab) btn_print.Focus();
            if (e.KeyCode == Keys.Delete) btn_returnone_Click(sender, e);
        }

        

        /// <summary>
        /// Text that names no list item leaves SelectedValue empty, and Convert.ToInt32 turns that
        /// into 0, so the warning fires. A blank box passes without a warning and is caught later
        /// by the confirm handler's SelectedIndex check.
        /// </summary>
        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_mahalechk.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_mahalechk.SelectedValue) == 0)
                {
                   
                    MessageBox.Show("لطفا محل چک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }
            }
        }
        

        private void cmb_bank_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_bank.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_bank.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_bank.Focus();
                    return;
                }
            }

            // This is reached only when the bank text is blank or names a valid bank. Leaving the
            // box then repeats the SelectionChangeCommitted handling, so typed selections are
            // handled the same way as picked ones.
            cmb_bank_SelectionChangeCommitted(sender, e);
        }

        private void cmb_functiontype_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_functiontype.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نوع عملیات را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_functiontype.Focus();
                    return;
                }
            }
        }    

        /// <summary>
        /// Enter moves through the selection fields in order. From location it goes to bank, or to
        /// operation type when the bank box is disabled.
        /// </summary>
        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_bank.Enabled) cmb_bank.Focus();
                else cmb_functiontype.Focus();
            }
        }

        private void cmb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmb_functiontype.Focus();
        }

        /// <summary>
        /// From operation type, Enter goes to the first enabled control among mcb_visitor, cmb_l5
        /// and cmb_l6, and falls back to the source grid.
        /// </summary>
        private void cmb_functiontype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (mcb_visitor.Enabled) mcb_visitor.Focus();
                else if (cmb_l5.Enabled) cmb_l5.Focus();
                else if (cmb_l6.Enabled) cmb_l6.Focus();
                else dg_definitechks.Focus();

            }
        }

        private void cmb_functiontype_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void label2_Click_1(object sender, EventArgs e)
        {

        }

        private void btn_exit2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
