/*
 * Archives an instalment-sale record after checking its balance, as the code behind a form with a
 * master grid of sales and a detail grid of instalments. On load the master grid is filled from
 * stored procedure form4_sp with selector @st 1, and each change of selection refills the detail
 * grid with @st 2 for the current sale's id. Typing a registration number and leaving the box
 * checks it with @st 7 and, if found, rebinds the master grid with @st 8. The archive button
 * chains @st 3, 4, 5 or 6 and finally run_sp.form4_baygani_sp, each step reading the current
 * master row again. All queries share one connection field, and every call opens it and closes it
 * in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class form4 : CYVELIN.orginal1
    {
        /// <summary>
        /// One connection shared by every query method. Each method opens it and closes it in
        /// finally, so one method must not call another while the connection is open, or the second
        /// Open would find it already open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Running totals that calc adds to. They start at zero with the form, and each call to
        /// calc adds onto the values already there.
        /// </summary>
        decimal dert, kmt, msodt, bsodt, mainmt, kpayt;

        public form4()
        {
            InitializeComponent();
        }

        void fill_dg_forusheaghsati()
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "form4_sp";
                command.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(command);
                dt.Clear();
                da.Fill(dt);
                dg_forusheaghsati.DataSource = dt;
            }

            catch (SqlException sqlerr)
            {
                // SQL errors are shown to the user and logged with step code "1"; any other
                // exception is only logged, with no message.
                MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "form3_sp", sqlerr.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        void fill_dg_Ghestbandi()
        {
            DataTable dt = new DataTable();
            // With no current sale row there is nothing to show, and the detail grid keeps
            // whatever it had before.
            if (dg_forusheaghsati.GetRow() == null)
                return;
            // The detail query is keyed on the "id" cell of the master grid's current row, so the
            // master grid must be bound first.
            int id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "form4_sp";
                command.Parameters.AddWithValue("@st", 2);
                command.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(command);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi.DataSource = dt;
            }

            catch (SqlException sqlerr)
            {
                MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "form3_sp", sqlerr.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs once when the form loads: user settings, then saved grid layouts when
        /// globalvarable.grid_setting is on, then shared form setup, then the data.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            
            if (globalvarable.grid_setting) 
            { 
                dg_forusheaghsati.LoadComponentSettings();
                dg_Ghestbandi.LoadComponentSettings();
            }
        
            myclass.s.frm_load(this);
            // The master grid is filled before the detail grid, because fill_dg_Ghestbandi reads
            // the master grid's current row.
            fill_dg_forusheaghsati();
            fill_dg_Ghestbandi();
            // The check box and both radio buttons start cleared; their CheckedChanged handlers do
            // nothing, so this only sets what is shown.
            chk_hazfedirkard.Checked = false;
            rdb_bazgasht.Checked = false;
            rdb_hazf.Checked = false;
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
      
        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs when focus leaves the registration-number box; myclass.s.leave is the partner of
        /// the myclass.s.enter call made on Enter.
        /// </summary>
        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            DataTable dt = new DataTable();
            // A blank or whitespace-only entry does nothing, so the master grid keeps its current
            // list.
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                // A non-numeric entry is rejected, and the text is selected and focused again so
                // the user can retype it.
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                }
                else
                {
                    try
                    {
                        conn.Open();
                        SqlCommand command = conn.CreateCommand();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "form4_sp";
                        command.Parameters.AddWithValue("@st", 7);
                        // The text is converted with Convert.ToInt32. A number outside the int
                        // range throws here, inside the try, and ends in the general catch, which
                        // only logs and returns.
                        command.Parameters.AddWithValue("@id", Convert.ToInt32(tb_Shomarehsabt.Text.Trim()));
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        dt.Clear();
                        da.Fill(dt);
                    }
                    catch (SqlException sqlerr)
                    {
                        MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "7");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }

                    // Step 7 returns a row whose "c" column is read as a count; zero means the
                    // number is not registered and the grid is left unchanged.
                    if (Convert.ToInt32(dt.Rows[0]["c"]) == 0)
                    {
                        MessageBox.Show("این شماره تاکنون ثبت نشده است", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // Step 8 reuses the same DataTable: it is cleared and refilled with the
                        // matching record, then bound to the master grid in place of the full
                        // list.
                        try
                        {
                            conn.Open();
                            SqlCommand command = conn.CreateCommand();
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "form4_sp";
                            command.Parameters.AddWithValue("@st", 8);
                            command.Parameters.AddWithValue("@id", Convert.ToInt32(tb_Shomarehsabt.Text.Trim()));
                            SqlDataAdapter da = new SqlDataAdapter(command);
                            dt.Clear();
                            da.Fill(dt);
                            dg_forusheaghsati.DataSource = dt;
                        }
                        catch (SqlException sqlerr)
                        {
                            MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "8");
                            return;
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                            return;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the instalment grid in step with the selected sale by rerunning the detail query
        /// on every selection change.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            fill_dg_Ghestbandi();
        }

        /// <summary>
        /// Archives the selected sale in stages, each of which can stop with a message: account
        /// status check, balance totals, then either a direct archive (balance zero) or a confirmed
        /// settlement posting.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {
            if (dg_forusheaghsati.GetRow() == null)
                return;
            DataTable dt = new DataTable();
                // The buyer is identified by the "idcast" cell; step 3 returns that buyer's
                // account status row.
                int idcast = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["idcast"].Value);
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "form4_sp";
                    command.Parameters.AddWithValue("@st", 3);
                    command.Parameters.AddWithValue("@id", idcast);
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    dt.Clear();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // A nonzero "stut" blocks archiving, and so does an empty result. In both
                        // cases the method returns before any totals are read.
                        if (Convert.ToInt32(dt.Rows[0]["stut"]) != 0)
                        {
                            MessageBox.Show("حساب شخص خریدار در حال تغییر است و امکان ثبت اطلاعات وجود ندارد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("وضعیت حساب شخص خریدار وجود ندارد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException sqlerr)
                {
                    MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "3");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    conn.Close();
                }
                // Step 4 takes @idts, not @id, and returns one row of totals for the sale. A
                // missing row throws on Rows[0] and ends in the general catch, which only logs.
                int idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                decimal sumofmab, sumofderkard, sumofpar_pay, mandeh, sumofmainmab, soodb;
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "form4_sp";
                    command.Parameters.AddWithValue("@st", 4);
                    command.Parameters.AddWithValue("@idts", idts);
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    dt.Clear();
                    da.Fill(dt);
                    sumofmab = Convert.ToDecimal(dt.Rows[0]["sumofmab"]);
                    sumofderkard = Convert.ToDecimal(dt.Rows[0]["sumofderkard"]);
                    sumofpar_pay = Convert.ToDecimal(dt.Rows[0]["sumofpar_pay"]);
                    // Remaining balance is billed amount plus late fees minus payments. For
                    // example, 1200 + 30 - 1230 = 0, which takes the direct archive branch below.
                    mandeh = sumofmab + sumofderkard - sumofpar_pay;
                    sumofmainmab = Convert.ToDecimal(dt.Rows[0]["sumofmainmab"]);
                    soodb = Convert.ToDecimal(dt.Rows[0]["soodb"]);

                }
                catch (SqlException sqlerr)
                {
                    MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "4");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    conn.Close();
                }

            // Any nonzero balance, including a negative one, needs a Yes; No stops here. A zero
            // balance skips the questions and archives with step 5 only.
            if (mandeh != 0)
            {
                if (MessageBox.Show(".تعدادی از اقساط پرداخت نشده است\n آیا مطمئن به بایگانی اطلاعات هستید؟", mainclass.title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    return;
            }
                else
                {
                    try
                    {
                        conn.Open();
                        SqlCommand command = conn.CreateCommand();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "form4_sp";
                        command.Parameters.AddWithValue("@st", 5);
                        command.Parameters.AddWithValue("@id", Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value));
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException sqlerr)
                    {
                        MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "5");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    // The zero-balance branch ends here after step 5, so the settlement posting
                    // below runs only for nonzero balances.
                    MessageBox.Show("بایگانی شد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            // Second confirmation for the nonzero case; answering No leaves everything unchanged.
            if(MessageBox.Show("در زمان بایگانی اطلاعاتی که دارای اقساط پرداخت نشده هستند \n سود اقساط پرداخت نشده حذف شده ودیر کرد اقساط پرداخت نشده نیز محاسبه نمی گرد \n آیا مایل به ادامه عملیات هستید؟","توجه",MessageBoxButtons.YesNo,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)==DialogResult.No)
                return;
            int idcastsp;
            string tsh;
            decimal mand;
            // Step 6 returns three result sets: table 0 holds the buyer id, table 1 an amount and
            // table 2 a side label. Empty tables 1 and 2 fall back to 0 and to the literal
            // assigned on the empty branch.
            DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "form4_sp";
                    command.Parameters.AddWithValue("@st", 6);
                    command.Parameters.AddWithValue("@id", Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value));
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    ds.Clear();
                    da.Fill(ds);
                    idcastsp = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"]);
                    if (ds.Tables[1].Rows.Count == 0)
                        mand = 0;
                    else
                        mand = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);
                    if (ds.Tables[2].Rows.Count == 0)
                        tsh = "بستانکار";
                    else
                        tsh = Convert.ToString(ds.Tables[2].Rows[0]["tsh"]);

                }
                catch (SqlException sqlerr)
                {
                    MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "6");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    conn.Close();
                }
                // The side label is told apart by trimmed length: the literal assigned on the
                // empty branch has eight characters, and the other literal used below has six. An
                // eight-character label negates mand before it is combined. Example: mand 100,
                // label length 8, sumofmainmab 1000, sumofpar_pay 700 gives -100 + 1000 - 700 =
                // 200.
                if(tsh.Trim().Length==8)
                    mand =-mand+ sumofmainmab-sumofpar_pay;
                else
                    mand = mand + sumofmainmab - sumofpar_pay;
                // The sign of the combined figure picks the label. Above zero it keeps the label
                // set here; zero or below, including exactly zero, switches to the other. The
                // amount is then made positive, so -50 becomes 50 with the second label.
                tsh = "بدهکار";
                if (mand <= 0)
                    tsh = "بستانکار";
                mand = Math.Abs(mand);
                int idps = 0;
                // A document id is obtained first, and the posting does not run without it.
                if (!run_sp.readidpc1(out idps))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The same number is passed both as text and as a long. Convert.ToInt64 rounds a
                // double to the nearest whole number, with halves going to the even neighbour.
                double numfdouble = run_sp.numf();
                string numf = numfdouble.ToString();//شماره سند
                long numu =Convert.ToInt64( numfdouble);
                decimal azmand = 0;
                decimal azbed = 0;
                // Posting date is today's date with the time part removed.
                DateTime ts = DateTime.Now.Date;
                int tycode = 0;
                string sharh =" بایگانی فروش اقساطی  "+ dg_forusheaghsati.GetRow().Cells["sharh"].Value.ToString() ;
                int ij = 0;
                // Same figure as the balance computed after step 4: billed plus late fees minus
                // payments.
                decimal jami = sumofmab + sumofderkard - sumofpar_pay;
                decimal jamic = 0;
                int rescode = 0;
                string sharh11 = "بايگاني سيستم اقساطي " + dg_forusheaghsati.GetRow().Cells["sharh"].Value.ToString();
                int ep = 0;
                string vahed = " ";
                int ed = 0;
                int uid = rpti.curuserid();
                string unam = rpti.curusernam();
                int modc = 0;
                int codemod = 0;
                int id1 = 38;
                int id2 = 0;
                int id3 = 0;
                int id4 = 0;
                decimal ghabz = 0;
                string shghabz = "";
                long shp = 0;
                int is1 = 0;
                int id = 0;
                int prj = 0;
                bool reslock = false;
                bool tomrepato=false;
                decimal tefhak = 0;
                // Example: mainmab 1000, late fees 30, soodb 200, payments 700 gives 1000 + 30 +
                // 200 - 700 = 530.
                decimal tafzil = sumofmainmab + sumofderkard + soodb - sumofpar_pay;
                string sharh12 = "بدهي بابت حذف  اقساط  سيستم اقساطي " + dg_forusheaghsati.GetRow().Cells["sharh"].Value.ToString();
                int ttycode = 1;
                // Derived from the buyer id returned by step 6, not from the grid row.
                int tycode2 = main.cmc4(idcastsp);
                int jc1 = idcastsp;
                decimal tafz = mand;
                string tsh1 = tsh;
                decimal rem1 = 0;
                // Example: billed 1200, mainmab 1000, soodb 150 gives 1200 - 1000 - 150 = 50.
                decimal rem2 = sumofmab - sumofmainmab - soodb;
                string sharh13 = "بازگشت پيش درامد جهت بايگاني سيستم اقساطي " + dg_forusheaghsati.GetRow().Cells["sharh"].Value.ToString();
                int id5 = 39;
                int idrem = 0;
                int kalacode = 0;
                decimal skmt = 0;
                string smsg = "";
                // These four repeat the buyer id, the settled amount, its side label and the
                // posting date under the names the procedure call uses for its second group of
                // values.
                int numpej = idcastsp;
                decimal numpe = mand;
                string msp = tsh;
                DateTime tspej = ts;
                // Read again from the current master row just before the call, so the posting
                // targets whatever row is current at this moment.
                idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                // All arguments are positional, so their order must match the parameter order of
                // run_sp.form4_baygani_sp exactly. The call reports success as a boolean.
                if (!run_sp.form4_baygani_sp(
                    numu,
                    azmand,
                    azbed,
                    ts,
                    tycode,
                    sharh,
                    ij,
                    numf,
                    jami,
                    jamic,
                    rescode,
                    sharh11,
                    ep,
                    vahed,
                    ed,
                    uid,
                    unam,
                    modc,
                    codemod,
                    id1,
                    id2,
                    id3,
                    id4,
                    ghabz,
                    shghabz,
                    shp,
                    is1,
                    id,
                    prj,
                    reslock,
                    tomrepato,
                    idps,
                    tefhak,
                    rem1,
                    tafzil,
                    rem2,
                    sharh12,
                    sharh13,
                    ttycode,
                    id5,
                    tycode2,
                    idrem,
                    jc1,
                    kalacode,
                    tafz,
                    skmt,
                    tsh1,
                    smsg,
                    numpej,
                    numpe,
                    msp,
                    tspej,
                    idts
                    
                    ))
                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("بایگانی شد", mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // On success the form closes, so the grids are not refreshed here.
                    Close();
                }

        }
        /// <summary>
        /// Adds per-instalment totals from step 9 onto the form fields: late fees, billed amount,
        /// total profit, profit on unpaid rows, principal and payments. It reads the current master
        /// row without checking for null.
        /// </summary>
        void calc()
        {
            DataTable dt = new DataTable();
                int id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "form4_sp";
                    command.Parameters.AddWithValue("@st", 9);
                    command.Parameters.AddWithValue("@idts", id);
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    dt.Clear();
                    da.Fill(dt);
                    for (int j = 0; j < Convert.ToInt32(dt.Rows.Count); j++)
                    {
                        dert += Convert.ToDecimal(dt.Rows[j]["derkard"]);
                        kmt += Convert.ToDecimal(dt.Rows[j]["mab"]);
                        msodt += Convert.ToDecimal(dt.Rows[j]["mab"]) - Convert.ToDecimal(dt.Rows[j]["mainmab"]);
                        if (!Convert.ToBoolean(dt.Rows[j]["pay"]))
                        {
                            // For an unpaid row, profit is billed minus principal, reduced by any
                            // payment above principal. Example: mab 120, mainmab 100, par_pay 110
                            // adds 20, then subtracts 10, for a net 10.
                            bsodt += Convert.ToDecimal(dt.Rows[j]["mab"]) - Convert.ToDecimal(dt.Rows[j]["mainmab"]);
                            if (Convert.ToDecimal(dt.Rows[j]["par_pay"]) > 0)
                                if (Convert.ToDecimal(dt.Rows[j]["par_pay"]) > Convert.ToDecimal(dt.Rows[j]["mainmab"]))
                                {
                                    bsodt = bsodt - (Convert.ToDecimal(dt.Rows[j]["par_pay"]) - Convert.ToDecimal(dt.Rows[j]["mainmab"]));
                                }
                        }
                        mainmt += Convert.ToDecimal(dt.Rows[j]["mainmab"]);
                        kpayt += Convert.ToDecimal(dt.Rows[j]["par_pay"]);
                            
                    }

                }

                catch (SqlException sqlerr)
                {
                    MessageBox.Show(sqlerr.Message.setlenformsg(), mainclass.title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form4_sp", sqlerr.Message.setlenformsg(), "9");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "calc()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                { 
                    conn.Close(); 
                }
        }

        /// <summary>
        /// Enter moves focus to the master grid, and that focus change raises the box's Leave
        /// event, which runs the search.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                dg_forusheaghsati.Focus();
            }
        }

        /// <summary>
        /// Layout settings are saved while closing. The FormClosed handler then calls
        /// myclass.s.frm_close.
        /// </summary>
        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
             
        }

        private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting obj = new frmgridxsetting(dg_forusheaghsati);
                obj.Show();
            }
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting obj = new frmgridxsetting(dg_Ghestbandi);
                obj.Show();
            }
        }

        /// <summary>
        /// The Pause key clears the grid's sorting through the shared helper.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_forusheaghsati);
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi);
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

        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// ResumeLayout with no argument also performs any layout still pending after a resize.
        /// </summary>
        private void form4_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        
    }
}
