/*
 * Edits a payment-cheque posting in a Windows Forms dialog. The user picks a cheque location, and
 * a bank when the location is 2; the stored procedure chk_pardakhtani_sp with @st 2 then fills the
 * definite-cheques grid and its total. Cheques move between that grid and the temporary function
 * grid through run_sp calls, and both grids are reloaded with fillGrid_chkfunction and
 * fillGrid_definitechks after each move. The fields flag and flag2 decide whether the two combo
 * handlers act at all. pass_chk reads every row of the function grid, so the chosen cheques must
 * be in that grid before it runs; it rewrites the posting, adds two posting lines per unlocked
 * cheque and clears the temporary rows.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Janus.Data;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;
    using Stimulsoft.Report.Engine;

    public partial class frmchk_pardakhti_fn_edit : Form
    {
        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing happens while flag is false, so the combo can be filled or set from code
            // without wiping the temporary cheques or reloading the grids.
            if (flag)
            {
                // Convert.ToInt32 on a null SelectedValue gives 0, which takes the non-bank branch
                // below.
                int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int id_bank = 0;
                //-----------پاك شدن چكهاي موقت
                if (dg_chkfunction_editpar.RowCount > 0)
                {
                    // Deletes every cheque held in the temporary grid through run_sp.del_tempchk,
                    // because those cheques belong to the old location. At the first failure the
                    // handler returns, so the later rows stay in place, the account fields are
                    // left unchanged and neither grid is reloaded.
                    for (int i = 0; i < dg_chkfunction_editpar.RowCount; i++)
                    {
                        int idchk = Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value);
                        int id_temp = Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["idtemp_chkfn"].Value);
                        if (run_sp.del_tempchk(idchk, id_temp) == false)
                            return;
                    }
                }
                //آگز محل چک بايد بانكي باشد دسترسي به بانك فعال است
                if (id_mahale == 2)
                {
                    // Location 2 is the bank location. The account ids are reset to 0 so that
                    // picking a bank in cmb_bank_SelectionChangeCommitted can fill them from the
                    // bank's own account chain.
                    cmb_bank.Enabled = true;
                    lbl_bank.Enabled = true;
                    tb_idkol.Text = "0";
                    tb_namkol.Text = "";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";

                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    // Setting SelectedValue to 3 raises cmb_functiontype_SelectedValueChanged.
                    // When flag2 is true, value 3 takes that handler's last branch and calls
                    // setlevels(false).
                    if (cmb_functiontype.Items.Count > 0)
                        cmb_functiontype.SelectedValue = 3;//عودت

                    // When no bank is selected, id_bank stays 0 and the procedure receives 0 as
                    // the bank id.
                    if (cmb_bank.SelectedValue != null)
                        id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
                }
                else
                {
                    cmb_bank.Enabled = false;
                    lbl_bank.Enabled = false;
                    // Non-bank locations fix the general account at 1 and clear obdato and tafseal.
                    tb_idkol.Text = "1";
                    tb_namkol.Text = "حسابهاي اشخاص";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";

                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";

                }
                //تمام چکهای یک بانک 
                SqlConnection con = new SqlConnection(mainclass.ConString());
                // With st set to 2 the procedure returns the cheques for the given location and
                // bank. The same value is written to the exception log when an SqlException is
                // thrown.
                int st = 2;
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "chk_pardakhtani_sp";
                    com.Parameters.AddWithValue("@st", st);
                    com.Parameters.AddWithValue("@idmahale_chk", id_mahale);
                    com.Parameters.AddWithValue("@idbank_chk", id_bank);
                    com.Parameters.AddWithValue("@s_op", 2);
                    // The text of cchar is passed through mainclass.uch before it is sent as
                    // @sstr.
                    com.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(ds);
                    // The first result set is bound straight to the definite-cheques grid. The
                    // total is read from the "sum" column of the first row of the second result
                    // set.
                    dg_definitechks_editpar.DataSource = ds.Tables[0];
                    tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                }
                catch (SqlException ex1)
                {
                    // An SqlException is shown to the user and logged with st. Any other exception
                    // goes to the log only, with no message. In both cases the finally block
                    // closes the connection, and the function grid is still reloaded after the try
                    // block.
                    MessageBox.Show(ex1.Message.setlenformsg(), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", ex1.Message.setlenformsg(), st.ToString());
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cmb_mahalechk_SelectedValueChanged()", exp.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                //تمام چکهای یک بانک

                fillGrid_chkfunction();
            }


        }

        /// <summary>
        /// Moves every row of the definite grid into the temporary posting identified by
        /// tb_numfact.
        /// </summary>
        private void btn_sendall_Click(object sender, EventArgs e)
        {
            string numfact = tb_numfact.Text;
            int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            // A null bank selection converts to 0; it is only used for the grid reload at the end.
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);

            if (dg_definitechks_editpar.RowCount > 0)
            {
                for (int i = 0; i < dg_definitechks_editpar.RowCount; i++)
                {
                    int idchk = Convert.ToInt32(dg_definitechks_editpar.GetRow(i).Cells["idchk_dg"].Value);
                    // The status returned by the call decides what the user sees. 0 means the
                    // cheque was moved. 1 and 2 are refusals that name the cheque number. Any
                    // other value gives a general error message.
                    int stut = run_sp.sendto_tempCh_par_edit(idchk, numfact);
                    // break only leaves the switch, so a refused cheque does not stop the loop.
                    // For example, with three rows where the second returns 2, one message appears
                    // and rows one and three are still sent.
                    switch (stut)
                    {
                        case 0:
                            continue;
                        case 1:
                            MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editpar.GetRow(i).Cells["chknum_dg_def"].Value.ToString() + "در ثبت موقت که بعد از این  ثبت شده است، عملیات صورت گرفته است", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 2:
                            MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editpar.GetRow(i).Cells["chknum_dg_def"].Value.ToString() + "عمليات در جريان است", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        default:
                            MessageBox.Show("انتقال امكان پذير نيست،خطا در اجرای عملیات ", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;

                    }

                }
            }
            // Both grids are reloaded after the loop, whatever the individual results were.
            fillGrid_chkfunction();
            fillGrid_definitechks(id_mahale, id_bank);

        }

        private void btn_returnone_Click(object sender, EventArgs e)
        {
            // CurrentRow is read below, so an empty grid returns before any value is taken from
            // it.
            if (dg_chkfunction_editpar.RowCount == 0)
                return;
            int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            int idchk = Convert.ToInt32(dg_chkfunction_editpar.CurrentRow.Cells["idchk_chkfn"].Value);
            int id_temp = Convert.ToInt32(dg_chkfunction_editpar.CurrentRow.Cells["idtemp_chkfn"].Value);
            // A lock value of 1 marks a cheque that another posting has already acted on. Such a
            // row cannot be returned from here.
            int islock = Convert.ToInt32(dg_chkfunction_editpar.CurrentRow.Cells["lock"].Value);
            if (islock == 1)
            {
                MessageBox.Show("امکان حذف این چک از این ثبت وجود ندارد زیرا بر روی این چک در ثبت دیگری عملیات صورت گرفته است  ", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The grids are reloaded only when the delete reports success. When it fails, the form
            // is left as it was.
            if (run_sp.del_tempchk_par_edit(idchk, id_temp))
            {
                fillGrid_chkfunction();
                fillGrid_definitechks(id_mahale, id_bank);
            }
            else
                return;
        }

        /// <summary>
        /// With true, each of cmb_l5, cmb_l6 and mcb_visitor is enabled only when mainclass reports
        /// a nonzero count for level 5, 6 or 4; this branch never disables anything. With false,
        /// all three selections are cleared and all three controls are disabled.
        /// </summary>
        private void setlevels(bool state)
        {
            if (state)
            {
                if (mainclass.count_level5() != 0)
                {
                    cmb_l5.Enabled = true;
                }
                if (mainclass.count_level6() != 0)
                {
                    cmb_l6.Enabled = true;
                }
                if (mainclass.count_level4() != 0)
                {
                    mcb_visitor.Enabled = true;
                }
            }
            else
            {
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
                mcb_visitor.SelectedIndex = -1;
                mcb_visitor.Enabled = false;
                cmb_l5.Enabled = false;
                cmb_l6.Enabled = false;
            }
        }

        private void cmb_functiontype_SelectedValueChanged(object sender, EventArgs e)
        {

            // flag2 gates this handler, so a value set from code while flag2 is false changes
            // nothing.
            if (flag2)
            {
                // Function type 1 turns on the receiver account fields and their labels, and runs
                // the procedure with st 6. The extra levels are then switched off.
                if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 1)
                {
                    tb_idtafseal_rec.Enabled = true;
                    tb_idmoin_rec.Enabled = true;
                    tb_idkol_rec.Enabled = true;

                    tb_namtafseal_rec.Enabled = true;
                    tb_nammoin_rec.Enabled = true;
                    tb_namkol_rec.Enabled = true;
                    lbl_bank.Enabled = true;
                    label2.Enabled = true;
                    label3.Enabled = true;
                    label4.Enabled = true;
                    label6.Enabled = true;
                    label7.Enabled = true;
                    label8.Enabled = true;
                    int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    int st = 6;
                    try
                    {
                        DataSet ds = new DataSet();
                        ds.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "chk_pardakhtani_sp";
                        com.Parameters.AddWithValue("@st", st);
                        // The selected location id is sent as @idtafseal.
                        com.Parameters.AddWithValue("@idtafseal", id_mahale);
                        SqlDataAdapter da = new SqlDataAdapter(com);
                        da.Fill(ds);

                    }
                    catch (SqlException ex1)
                    {
                        MessageBox.Show(ex1.Message.setlenformsg(), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", ex1.Message.setlenformsg(), st.ToString());
                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,cmb_functiontype_SelectedValueChanged()", exp.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        con.Close();
                    }

                    // The extra levels are cleared after the query even when the query failed,
                    // since exceptions are caught above.
                    setlevels(false);

                }
                else if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 2)
                {
                    // Function type 2 turns the receiver account fields off and allows the extra
                    // levels, each still subject to its count check in setlevels.
                    tb_idtafseal_rec.Enabled = false;
                    tb_idmoin_rec.Enabled = false;
                    tb_idkol_rec.Enabled = false;

                    tb_namtafseal_rec.Enabled = false;
                    tb_nammoin_rec.Enabled = false;
                    tb_namkol_rec.Enabled = false;
                    lbl_bank.Enabled = false;
                    label2.Enabled = false;
                    label3.Enabled = false;
                    label4.Enabled = false;
                    label6.Enabled = false;
                    label7.Enabled = false;
                    label8.Enabled = false;

                    setlevels(true);
                }
                else
                {
                    // Any other value, such as the 3 set by the location handler, only clears and
                    // disables the extra levels. The receiver fields keep whatever state they had
                    // before.
                    setlevels(false);
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised by a user choice, not by setting SelectedValue in
        /// code, so the bank chosen in the location handler does not trigger this reload.
        /// </summary>
        private void cmb_bank_SelectionChangeCommitted(object sender, EventArgs e)
        {

            int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            //تمام چکهای یک بانک 
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // Runs the same st 2 query as the location handler. Here the third result set is also
            // read, for the bank's kol, moin and tafseal ids and names.
            int st = 2;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "chk_pardakhtani_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idmahale_chk", id_mahale);
                com.Parameters.AddWithValue("@idbank_chk", id_bank);
                com.Parameters.AddWithValue("@s_op", 2);

                com.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);
                // With no bank (id 0), or with no account row returned, the six account fields are
                // reset to 0 and empty text. This matches the bank branch of the location handler.
                if (id_bank != 0)
                {
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        tb_idkol.Text = ds.Tables[2].Rows[0]["idkol"].ToString();
                        tb_idmoin.Text = ds.Tables[2].Rows[0]["idmoin"].ToString();
                        tb_idtafseal.Text = ds.Tables[2].Rows[0]["id"].ToString();
                        tb_namkol.Text = ds.Tables[2].Rows[0]["sharh"].ToString();
                        tb_nammoin.Text = ds.Tables[2].Rows[0]["msharh"].ToString();
                        tb_namtafseal.Text = ds.Tables[2].Rows[0]["nam"].ToString();
                    }
                    else
                    {
                        tb_idkol.Text = "0";
                        tb_idmoin.Text = "0";
                        tb_idtafseal.Text = "0";
                        tb_namkol.Text = "";
                        tb_nammoin.Text = "";
                        tb_namtafseal.Text = "";
                    }
                }
                else
                {
                    tb_idkol.Text = "0";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_namkol.Text = "";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                }

                dg_definitechks_editpar.DataSource = ds.Tables[0];
                // When the total result set has no rows, the total shows "0".
                if (ds.Tables[1].Rows.Count > 0)
                {
                    tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                }
                else
                    tb_def_sumchks.Text = "0";
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(ex1.Message.setlenformsg(), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", ex1.Message.setlenformsg(), st.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,cmb_bank_SelectionChangeCommitted()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                // The temporary function grid is neither cleared nor reloaded here, unlike in the
                // location handler.
                con.Close();
            }
            //تمام چکهای یک بانک 


        }

        private void rd_sanadcontinue_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the option only enables the text box; unchecking it does not disable it in
            // this handler.
            if (rd_sanadcontinue.Checked)
                tb_sanadcontinue.Enabled = true;
        }

        /// <summary>
        /// Carries out the posting for idsanad in order. It warns about cheques not yet due,
        /// rewrites the posting header, then handles each grid row, then records changes for
        /// deleted cheques and reports success. A No answer or a failed header update stops the
        /// method before any cheque row is processed.
        /// </summary>
        private void pass_chk(double idsanad)
        {
            // The date typed on the form is converted once and used as the date for the header and
            // for every posting line.
            DateTime paydate = mainclass.ToMiladiDate1(tb_datesanad.Text);
            //........بررسي عدم وجود چك هنوز نرسيده 
            for (int i = 0; i < dg_chkfunction_editpar.RowCount; i++)
            {

                // Only unlocked rows are checked. A cheque's due date is compared with today's
                // date, not with the posting date.
                if (Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    if (Convert.ToDateTime(dg_chkfunction_editpar.GetRow(i).Cells["paydate"].Value) > DateTime.Now.Date)
                    {
                        // The first No returns before anything is written; Yes moves on to the
                        // next row. Two unlocked cheques that are not yet due can therefore
                        // produce two prompts.
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editpar.GetRow(i).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            return;
                    }
                }
            }

            //........پايان بررسي عدم وجود چك هنوز نرسيده

            string sharh = "";
            // A blank description falls back to a fixed default text.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                sharh = " پاس چک پرداختنی ";
            }
            else
            {
                sharh = tb_sharhsanad.Text.Trim();
            }

            int id_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bankchk = Convert.ToInt32(cmb_bank.SelectedValue);
            int id_functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // The header is rewritten with code 36, zero amounts, and the selected location and
            // function type. A false result stops the method with a message before any row is
            // processed.
            if (run_sp.update_sanad_chkpar((float)idsanad, 0.0, 0.0, paydate, 36, sharh, 0.0, 0.0, 0, 
                id_mahalechk, id_functiontype, 0) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            else
            {
                // rahgiri_sood stays 0 and is passed unchanged to every posting line.
                int rahgiri_sood = 0;
                for (int i = 0; i < dg_chkfunction_editpar.RowCount; i++)
                {
                    // Unlocked rows are fully posted. Locked rows are only removed from the
                    // temporary table further down.
                    if (Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["lock"].Value) == 0)
                    {

                        // Loads the cheque record by the grid's cheque id. The code below reads
                        // its first row for the bank, amount, serial, detail account and
                        // description.
                        DataSet ds = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        DataSet ds1 = mainclass.selsql(" select * from lastbank() where idbank= " + ds.Tables[0].Rows[0]["idbank"].ToString().Trim());
                        long mandbank = 0;
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // The bank balance goes through Nz, double and then long, so an empty
                            // value becomes 0 and "1500000.0" becomes 1500000. When lastbank()
                            // returns no row for the bank, mandbank stays 0.
                            mandbank = Convert.ToInt64(Convert.ToDouble(mainclass.Nz(ds1.Tables[0].Rows[0]["mand"].ToString(), "0")));
                        }
                        ds1.Dispose();
                        
                        //------------درج در چکهای در جدول چکهای پرداختني بانک

                        DataSet ds2 = mainclass.selsql("select count(id) as c from chkpar_last where idchk=" + mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0") +
                           "   and numfact='" + idsanad + "' ");
                        // A chkpar_last row is added only when none exists for this cheque id and
                        // numfact equal to idsanad, so running the pass again on the same posting
                        // does not add a second row. If the count query returns no rows, the row
                        // is inserted as well.
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ds2.Tables[0].Rows[0]["c"]) == 0)
                            {
                                run_sp.insert_chkpar_last(idsanad.ToString(),
                                      Convert.ToInt32(ds.Tables[0].Rows[0]["id"]));
                            }
                        }
                        else
                        {
                            run_sp.insert_chkpar_last(idsanad.ToString(),
                                   Convert.ToInt32(ds.Tables[0].Rows[0]["id"]));
                        }
                        ds2.Dispose();

                        //-------------درج در جدول چکهاي پرداختني

                        //------------ویرایش چکهای دریافتنی
                        string cheksharh = ds.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-(پاس شد)";
                        // Marks the cheque with stut 4 and appends a suffix to its description. A
                        // failure here is only logged; the posting lines below are still written
                        // for this cheque.
                        try
                        {
                            using (SqlConnection con_upd = new SqlConnection(mainclass.ConString()))
                            {
                                SqlCommand com_upd = con_upd.CreateCommand();
                                com_upd.CommandText = "Update fn_chk() set stut=4 , sharh=@sharh , exitdate=" + DateTime.Now.Date.ToShortDateString() + " where  id= " +
                                   dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim();
                                com_upd.Parameters.AddWithValue("@sharh", cheksharh);
                                con_upd.Open();
                                com_upd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception exp)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,pass_chk()", exp.Message.setlenformsg(), "");
                        }
                        //------------پایان ویرایش چکهای دریافتنی

                        string nam_cast = "";
                        // The name of the idcast account is looked up in tafseal. When no row is
                        // found, the name stays empty.
                        DataSet ds5 = mainclass.selsql("select nam from tafseal where id=" + mainclass.Nz(ds.Tables[0].Rows[0]["idcast"].ToString(), "0"));
                        if (ds5.Tables[0].Rows.Count > 0)
                        {
                            nam_cast = mainclass.Nz(ds5.Tables[0].Rows[0]["nam"].ToString(), "");
                        }
                        // One idsh is read per cheque and passed to both of its posting lines,
                        // which links the pair.
                        int idsh = Convert.ToInt32(run_sp.readidpc());

                        /////////////////////////////////////////////////////////////////////////چک دریافتني
                        int idtaf = Convert.ToInt32(ds.Tables[0].Rows[0]["idtafseal"].ToString());
                        int idmoin = run_sp.cmc(idtaf);
                        int idkol = run_sp.ckc(idtaf);

                        double mab = Convert.ToDouble(mainclass.Nz(ds.Tables[0].Rows[0]["mab"].ToString(), "0"));
                        //------------درج در سند حک
                        cheksharh = " پرداخت چك پرداختني با شماره سريال  " + mainclass.Nz(ds.Tables[0].Rows[0]["sh"].ToString(), "0") + " از " +
                           mainclass.Nz(ds.Tables[0].Rows[0]["bank"].ToString(), "0") + " (" + nam_cast.Trim() + ")";
                        // The first line posts the amount in the second amount position against
                        // the cheque's own detail account. Its obdato and kol come from run_sp.cmc
                        // and run_sp.ckc. Type 22 here and type 23 below tell the two lines apart.
                        run_sp.run_sp_add_to_naghd(Convert.ToString(idsanad),
                            0.0, mab, paydate, 22, cheksharh, 0L, " ", 0.0,
                            rpti.curuserid(), rpti.curusernam(),
                            0, Convert.ToDouble(mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0")),
                             idkol, idmoin, idtaf, 0, 0, "", 0, 0, 0, 0, false, false,
                            idsh, rahgiri_sood, 0, 0);
                        /////////////////////////////////////////////////////////////////////////پایان چک دریافتني


                        /////////////////////////////////////////////////////////////////////////چک پرداختني
                        cheksharh = "پرداخت چک با شماره سريال" + mainclass.Nz(ds.Tables[0].Rows[0]["sh"].ToString(), "0") +
                            " از بانك -" + mainclass.Nz(ds.Tables[0].Rows[0]["bank"].ToString(), "0") + " (" + nam_cast.Trim() + ")";
                        // The second line uses the cheque's bank id as its detail account. The
                        // amount goes in the first amount position, and the balance figure is the
                        // bank balance minus the cheque amount. For example, a balance of
                        // 5,000,000 and a cheque of 1,200,000 pass 3,800,000.
                        idtaf = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                        idmoin = run_sp.cmc(idtaf);
                        idkol = run_sp.ckc(idtaf);

                        //------------درج در سند حک
                        run_sp.run_sp_add_to_naghd(Convert.ToString(idsanad),
                           mab, 0.0, paydate, 23,
                            cheksharh, 0L, " ", 0,
                            rpti.curuserid(), rpti.curusernam(), 0,
                            Convert.ToDouble(mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0")),
                                idkol, idmoin, idtaf, 0,
                            (mandbank - mab), "بدهكار", 0L, 0L, 0L, 0L, false, false, idsh, rahgiri_sood, 0, 0);
                        ///////////////////////////////////////////////////////////////////////// پایان چک پرداختني

                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        // Once both lines are written, the temporary row is deleted and fn_stut is
                        // reset to 0. This frees the cheque from the edit session.
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());

                        ds5.Dispose();
                      
                    }
                    else
                    {
                        // Locked rows get no posting lines, but they are still removed from
                        // temp_chkpay_edit and their fn_stut is reset, so no row of this grid is
                        // left in the temporary table.
                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                }

                // A false result only shows a short message. The grid reload and the success
                // message still follow.
                if (run_sp.setchanges_For_deletedchk_par(idsanad.ToString()) == false)
                {
                    MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                // Only the function grid is reloaded here; the definite-cheques grid keeps its old
                // contents.
                fillGrid_chkfunction();
                // The success text is built from the function type, the location and the posting
                // number, with "\r\r" between the parts.
                string message = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r محل چک : " + cmb_mahalechk.Text.Trim() +
                    "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";

                MessageBox.Show(message, "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

    }
}
