/*
 * Lets the user pick an installment sale and archive it. The upper grid lists sales returned by
 * stored procedure form4_sp with @st 1, and selecting a row reloads the lower grid with that
 * sale's installments through @st 2. Every database step goes through the one shared connection
 * conn, which is opened inside a try and closed in finally, and the @st value picks which branch
 * of form4_sp runs. Typing a number in the search box and leaving it checks that the number exists
 * (@st 7) and then reloads the upper grid (@st 8). The archive button checks the buyer's account
 * status and totals the sale's installments, then either archives at once when nothing is
 * outstanding or, after confirmation, builds the posting values and passes them to
 * run_sp.form4_baygani_sp.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class form4 : orginal1
    {
        /// <summary>
        /// The one connection shared by every query on the form. Each method opens it at the start
        /// of its try and closes it in finally, so these methods must run one after another and
        /// never call each other while the connection is open; a second Open on an already open
        /// connection would throw.
        /// </summary>
        SqlConnection conn =
                          new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Running totals filled by calc(). Per installment row they hold: delay charges (dert),
        /// amounts (kmt), profit as mab minus mainmab (msodt), unpaid profit (bsodt), principal
        /// (mainmt) and paid amounts (kpayt). calc only adds onto them, so their values depend on
        /// how many times calc has run.
        /// </summary>
        decimal dert, kmt, msodt, bsodt, mainmt, kpayt;
        public form4()
        {
            // Builds the controls and wires the event handlers in the designer part. The grids get
            // no data until ag_Load runs.
            InitializeComponent();
        }
        private void fill_dg_forusheaghsati()
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                //data fill
                dt.Clear();
                // Fill opens nothing itself here because conn is already open; the adapter uses
                // the open connection and leaves it open for finally to close.
                da.Fill(dt);
                dg_forusheaghsati.DataSource = dt;
            }
            catch (SqlException ex)
            {

                // A database error is shown to the user and also logged, with the @st value as the
                // last argument. Any other exception is only logged, so the user sees no message
                // and the grid keeps its previous data.
                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form3_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "fill_dg_forusheaghsati()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is always closed before
                // the next handler tries to open it.
                conn.Close();
            }
        }
        private void fill_dg_Ghestbandi()
        {
            DataTable dt = new DataTable();
            // Read before the try, so an error here is not caught by this method's handlers. It
            // needs the upper grid to have a current row, which is why callers fill the upper grid
            // first.
            int idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", idts);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                //data fill
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi.DataSource = dt;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form3_sp", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "fill_dg_Ghestbandi()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs once when the form loads. The order matters: user settings come first, then the
        /// saved grid layouts are applied when the global flag allows it, then shared form setup
        /// runs, and only after that is data loaded.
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
            // The upper grid must be filled before the lower one, because fill_dg_Ghestbandi reads
            // the id of the upper grid's current row.
            fill_dg_forusheaghsati();
            fill_dg_Ghestbandi();
            // Starts with the options inside panel3 cleared. The designer keeps that panel hidden,
            // and their CheckedChanged handlers do nothing.
            chk_hazfedirkard.Checked = false;
            rdb_bazgasht.Checked = false;
            rdb_hazf.Checked = false;
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape anywhere on the form closes it, the same as the exit button. Closing then
            // raises FormClosing, which saves settings, and FormClosed, which runs the shared
            // close logic.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            // Shared leave handling runs first, whether or not the text is valid.
            myclass.s.leave(sender);
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                if (!(mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1) ))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    // Focus goes back to the box, so leaving it again runs this check again until
                    // the text is valid or emptied.
                    tb_Shomarehsabt.Focus();
                }
                else
                {
                    // Once the numeric check has passed the text is converted to int. A value
                    // outside the Int32 range would throw here, outside any try.
                    Int32 id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "form4_sp";
                        // @st 7 returns a single row whose column c is a count. A count of 0 means
                        // the number is not registered, and the method stops before the second
                        // query.
                        cmd.Parameters.AddWithValue("@st", 7);
                        cmd.Parameters.AddWithValue("@id", id);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        dt.Clear();
                        da.Fill(dt);

                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show(ex.Message.setlenformsg(),
                        "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "7");
                        // Each failure path returns after finally closes the connection, so the
                        // grid search runs only when the existence check succeeded.
                        return;
                    }
                    catch (Exception ex)
                    {

                        run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    // The count is read after the connection is closed. Row 0 is assumed to exist,
                    // since @st 7 is expected to always return one row.
                    if (Convert.ToInt32(dt.Rows[0]["c"]) == 0)
                    {
                        MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign); ;
                        return;
                    }
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "form4_sp";
                        cmd.Parameters.AddWithValue("@st", 8);
                        cmd.Parameters.AddWithValue("@id", id);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The same table is reused. Clear removes the count row before the search
                        // rows are loaded, and the table is then bound to the upper grid.
                        dt.Clear();
                        da.Fill(dt);
                        dg_forusheaghsati.DataSource = dt;
                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show(ex.Message.setlenformsg(),
                        "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "8");
                        return;
                    }
                    catch (Exception ex)
                    {

                        run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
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
        /// Each change of selection in the upper grid reloads the installments grid for the new
        /// current row. Each change runs one query, even when the same sale is selected again.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            Int32 idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            fill_dg_Ghestbandi();
        }

        /// <summary>
        /// Archives the selected sale in stages. Each stage opens and closes conn on its own and
        /// returns early on any error or refusal. Stage 1 checks the buyer's account status, stage
        /// 2 totals the installments, stage 3 archives directly if nothing is owed, and stage 4
        /// computes the balance and posts everything through form4_baygani_sp.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The account status is looked up by the row's idcast cell, while the later stages use
            // the row's id cell.
            Int32 idcast = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["idcast"].Value);
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                // No status row at all, or a stut other than 0, blocks archiving with a message.
                // Only a single row with stut 0 lets the method continue.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToInt32(dt.Rows[0]["stut"]) != 0)
                    {
                        MessageBox.Show("حساب شخص خریدار در حال تغییر است و امکان ثبت اطلاعات وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign); ;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("وضعیت حساب شخص خریدار وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "3");
                return;
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            Int32 idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            // Only the totals the posting needs are kept. Those not read later are still computed.
            decimal ddk, sumofpayts, sumofmainmab, soodts, noodts, soodbakhsh, soodpaybakhsh, mandb, jok, jodd;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                // @st 4 takes its key as @idts, unlike the other branches, which use @id. It
                // returns one row of sums over the sale's installments.
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                ddk = Convert.ToDecimal(dt.Rows[0]["sumofmab"]);
                jok = Convert.ToDecimal(dt.Rows[0]["sumofderkard"]);
                jodd = Convert.ToDecimal(dt.Rows[0]["sumofpar_pay"]);
                // The amount still owed is the installment total plus delay charges minus what has
                // been paid. For example, with sumofmab 1000, sumofderkard 50 and sumofpar_pay
                // 1050 this gives 0, which takes the direct-archive path below.
                sumofpayts = Convert.ToDecimal(dt.Rows[0]["sumofmab"]) + Convert.ToDecimal(dt.Rows[0]["sumofderkard"]) - Convert.ToDecimal(dt.Rows[0]["sumofpar_pay"]);
                sumofmainmab = Convert.ToDecimal(dt.Rows[0]["sumofmainmab"]);
                // Profit is the installment total minus principal, for example 1000 minus 800
                // gives 200.
                soodts = Convert.ToDecimal(dt.Rows[0]["sumofmab"]) - Convert.ToDecimal(dt.Rows[0]["sumofmainmab"]);
                noodts = Convert.ToDecimal(dt.Rows[0]["sumofmab"]) - Convert.ToDecimal(dt.Rows[0]["sumofmainmab"]);
                soodpaybakhsh = Convert.ToDecimal(dt.Rows[0]["sumofmainmab"]) - Convert.ToDecimal(dt.Rows[0]["sumofpar_pay"]);
                // soodb is read as returned by the procedure. It is used below in nrahl1 and
                // mandb1.
                soodbakhsh = Convert.ToDecimal(dt.Rows[0]["soodb"]);
            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "4");
                return;
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            // When something is still owed, the user must confirm twice: once here, and again at
            // the warning further down. Answering No to either stops without changes.
            if (sumofpayts != 0)
            {
                if (MessageBox.Show(".تعدادی از اقساط پرداخت نشده است\n آیا مطمئن به بایگانی اطلاعات هستید؟", "نرم افزار حسابداري صبا",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign)
               == DialogResult.No) return;
            }
            else
            {
                // Nothing is owed, so @st 5 archives the sale with a single non-query call. The
                // method then shows its message and returns without building any posting.
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "form4_sp";
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value));
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {

                    MessageBox.Show(ex.Message.setlenformsg(),
                    "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "5");
                    return;
                }
                catch (Exception ex)
                {

                    run_sp.set_exception_log(Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    conn.Close();
                }
                MessageBox.Show("بایگانی شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                return;
            }
            // The second confirmation, shown only when an amount is still owed.
            if (MessageBox.Show(
                "در زمان بایگانی اطلاعاتی که دارای اقساط پرداخت نشده هستند \n سود اقساط پرداخت نشده حذف شده ودیر کرد اقساط پرداخت نشده نیز محاسبه نمی گرد \n آیا مایل به ادامه عملیات هستید؟"
                , "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Stop,
               MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign)
               == DialogResult.No) return;
            int idpc2;
            string tsh;
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                // @st 6 returns three result sets. Table 0 holds the account id idcast, table 1
                // holds the current balance mand, and table 2 holds its label tsh. When table 1 or
                // table 2 is empty, the balance defaults to 0 and the label to the literal used
                // here, which is the same literal later assigned when the balance is zero or
                // negative.
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                idpc2 = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"]);
                if (ds.Tables[1].Rows.Count == 0) mandb = 0; else mandb = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);
                if (ds.Tables[2].Rows.Count == 0) tsh = "بستانکار"; else tsh = Convert.ToString(ds.Tables[2].Rows[0]["tsh"]);
            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "bt_baygani_Click()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }

            // The two labels are told apart only by their trimmed length: a label of length 8,
            // like the literal used for zero or negative balances, turns the stored balance
            // negative. The new balance then adds principal and subtracts what has been paid. For
            // example, a label of length 8 with mand 200, sumofmainmab 800 and jodd 500 gives -200
            // + 800 - 500 = 100.
            if (tsh.Trim().Length == 8) mandb = -mandb;
            mandb = mandb+sumofmainmab-jodd;
            tsh = "بدهکار";
            if (mandb <= 0) tsh = "بستانکار";
            mandb = Math.Abs(mandb);
            int idpcrahlinb;
            // readidpc1 must succeed and supply an id through its out parameter before any posting
            // is built. If it fails, a message is shown and nothing is written.
            if (!run_sp.readidpc1(out idpcrahlinb))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
            }
            else
            {
                // The number from numf is passed twice, once as its double-to-string text and once
                // converted to long. Convert.ToInt64 rounds a fractional value rather than cutting
                // it off.
                double rez = run_sp.numf();
                string shomsand1numsnd=rez.ToString();
                long shomsand1numsnd1 = Convert.ToInt64(rez);
                decimal sand1bed1 = 0;
                decimal sand1bes1 = 0;
                DateTime sand1tarikh1 = DateTime.Now.Date;
                int sand1idmadarek1 = 0;
                string sand1sharh1 = " بایگانی فروش اقساطی  " + Convert.ToString(dg_forusheaghsati.GetRow().Cells["sharh"].Value); ;
                int rahl1id1 = 0;
                // Equal to sumofpayts, the amount still owed: installments plus delay charges
                // minus payments.
                decimal sand1mande1 = ddk + jok - jodd;
                decimal sand1bed2 = 0;
                int rahl1id2 = 0;
                string sand1sharh2 = "بايگاني سيستم اقساطي " + Convert.ToString(dg_forusheaghsati.GetRow().Cells["sharh"].Value);
                int idpc10 = 0;
                string pcshmo10 = " ";
                int idsanad10 = 0;
                int iduser = rpti.curuserid();
                string username = rpti.curusernam();
                int bayg10 = 0, mad10 = 0;
                int nmadrk1 = 38;
                int vagozar1 = 0;
                int ebtu1 = 0, ebtgo1 = 0;
                decimal basto1 = 0;
                string bastgroup1 = "";
                long nototar1 = 0;
                int vtk1 = 0;
                int htarghin1 = 0;
                int hdel1 = 0;
                bool mandehs1 = false, manmo_s1 = false;
                decimal sodt1 = 0;
                // Principal plus delay charges plus soodb, minus payments. For example, 800 + 50 +
                // 20 - 500 = 370.
                decimal nrahl1 = sumofmainmab + jok + soodbakhsh - jodd;
                string sharhrahl1 = "بدهي بابت حذف  اقساط  سيستم اقساطي " + Convert.ToString(dg_forusheaghsati.GetRow().Cells["sharh"].Value);
                int sifr1 = 1;
                // Derived from the account id read in stage 4 (idpc2). The same account id is
                // passed again as idpc7 and pc2id.
                int hrahl1 = main.cmc4(idpc2);
                int idpc7 = idpc2;
                // The balance magnitude and its label from the sign step are passed twice: as bed1
                // with pc1bes1, and as pc2bed with pc2tsh.
                decimal bed1 = mandb;
                string pc1bes1 = tsh;
                decimal ddr1 = 0;
                // Installment total minus principal minus soodb. For example, 1000 - 800 - 20 =
                // 180.
                decimal mandb1 = ddk - sumofmainmab - soodbakhsh;
                string sharh1 = "بازگشت پيش درامد جهت بايگاني سيستم اقساطي " + Convert.ToString(dg_forusheaghsati.GetRow().Cells["sharh"].Value);
                int nmadark11 = 39;
                int idmadark1 = 0, ezafkasr1 = 0;
                decimal fe1 = 0;
                string fe1t = "";
                int pc2id = idpc2;
                decimal pc2bed = mandb;
                string pc2tsh = tsh;
                DateTime sand2tarikh1 = sand1tarikh1;
                int id1 = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                // Every value built above goes to a single call, in this exact positional order.
                // Reordering or inserting an argument would silently shift the values if the
                // neighbouring types match. The form closes only when the call reports success.
                if (!run_sp.form4_baygani_sp(shomsand1numsnd1, sand1bed1, sand1bes1, sand1tarikh1, sand1idmadarek1, sand1sharh1, rahl1id1, 
                    shomsand1numsnd, sand1mande1, sand1bed2, rahl1id2, sand1sharh2, idpc10, pcshmo10, idsanad10, iduser, 
                    username, bayg10, mad10, nmadrk1, vagozar1, ebtu1, ebtgo1, basto1, bastgroup1, nototar1, vtk1, htarghin1, 
                    hdel1, mandehs1, manmo_s1, idpcrahlinb, sodt1, ddr1, nrahl1, mandb1, sharhrahl1, sharh1, sifr1, nmadark11, 
                    hrahl1, idmadark1, idpc7, ezafkasr1, bed1, fe1, pc1bes1, fe1t, pc2id, pc2bed, pc2tsh, sand2tarikh1, id1))
                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("بایگانی شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    Close();
                }
            }
        }

        private void calc()
        {
            DataTable dt = new DataTable();
            Int32 idts = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_sp";
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
                {
                    dert += Convert.ToDecimal(dt.Rows[i]["derkard"]);
                    kmt += Convert.ToDecimal(dt.Rows[i]["mab"]);
                    msodt += Convert.ToDecimal(dt.Rows[i]["mab"]) - Convert.ToDecimal(dt.Rows[i]["mainmab"]);
                    if (!Convert.ToBoolean(dt.Rows[i]["pay"]))
                    {
                        bsodt += Convert.ToDecimal(dt.Rows[i]["mab"]) - Convert.ToDecimal(dt.Rows[i]["mainmab"]);
                        // When an unpaid row's partial payment is greater than its principal, the
                        // extra counts as profit already received. For example, mab 120, mainmab
                        // 100 and par_pay 110 first add 20 to bsodt and then subtract 10, a net of
                        // 10. With par_pay 90, nothing is subtracted and the net stays 20.
                        if (Convert.ToDecimal(dt.Rows[i]["par_pay"]) > 0 && Convert.ToDecimal(dt.Rows[i]["par_pay"]) > Convert.ToDecimal(dt.Rows[i]["mainmab"]))
                        {
                            bsodt -= Convert.ToDecimal(dt.Rows[i]["par_pay"]) - Convert.ToDecimal(dt.Rows[i]["mainmab"]);
                        }
                    }
                    mainmt += Convert.ToDecimal(dt.Rows[i]["mainmab"]);
                    kpayt += Convert.ToDecimal(dt.Rows[i]["par_pay"]);
                }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "form4_sp", ex.Message.setlenformsg(), "9");
                return;
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(Name, "calc()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Enter in the search box moves focus to the upper grid, which fires the box's Leave
        /// handler and so runs the search. SuppressKeyPress stops the key from also reaching the
        /// box.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_forusheaghsati.Focus();
            }
        }

        /// <summary>
        /// Saves the form's settings before it closes. FormClosed then runs the shared close
        /// handling.
        /// </summary>
        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// A right click opens a settings window for this grid. Show is non-modal, so each right
        /// click opens another window.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting o = new frmgridxsetting(dg_forusheaghsati);
                o.Show();

            }
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting o = new frmgridxsetting(dg_Ghestbandi);
                o.Show();

            }

        }

        /// <summary>
        /// The Pause key clears any sorting the user has applied to this grid.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_forusheaghsati);

           
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_Ghestbandi);

          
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

        /// <summary>
        /// Shared enter handling, matched by the call in the Leave handler.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on the form each time it is resized.
        /// </summary>
        private void form4_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
