/*
 * Records and edits cash settlements against the invoices of a warehouse output, deletes cheque
 * settlements, and sets up the settlement form when it loads. The cash path validates the inputs,
 * computes a running balance in the shared fields mandtmp, mebas, mebed, metsh and mestut, and
 * passes one long parameter list to run_sp. That call inserts or updates depending on the button
 * caption, and the caption changes together with flag_edit. The form then reloads its grids,
 * totals and customer balance. Direct database reads go through the stored procedure
 * settle_output_sp, where @st picks the operation (27, 35, 36 or 47), and through userSettings
 * with @st 13. Every handler sends unexpected exceptions to main.global_exception with its own
 * numeric code.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CYVELIN.myclass;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        /// <summary>
        /// Saves the cash entry in two stages. A chain of guards comes first, and each failing
        /// guard shows a message and returns before anything is written. Then a block builds the
        /// parameters, calls the insert or update procedure and refreshes the form. Exceptions from
        /// any step, such as non-numeric text in tb_sanad_num, tb_outputnum or tb_visitor, end in
        /// global_exception with code 7117.
        /// </summary>
        private void btn_sabt_naghd_Click(object sender, EventArgs e)
        {
            try
            {

                // The period permission is checked before anything else, so a closed period stops
                // the save before any field is examined.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // A settlement must point at an invoice, so an empty selection stops here before
                // the duplicate check below reads SelectedValue.
                if (cmb_factornum_naghd.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا شماره پیگیری فاکتور را واردکنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // Only in new-entry mode (flag_edit 0): the inner if is the body of this if. It
                // asks whether a cash settlement already exists for this invoice and tracking
                // number. Answering No aborts, and answering Yes lets a second entry be recorded.
                if (flag_edit == 0 && cmb_factornum_naghd.SelectedValue != null)
                 if (check_sabt_naghd(Convert.ToInt32(cmb_factornum_naghd.SelectedValue), tb_sanad_num.Text))
                {
                    if (MessageBox.Show("برای این فاکتور قبلا تسویه نقدی ثبت شده است ،آیا مایل به ثبت مجدد هستید؟  ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Nz supplies "0" as the default, so both an empty box and an entered 0 are
                // rejected. Text that is not a number makes Convert.ToInt32 throw, and the outer
                // catch handles it.
                if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz(tb_outputnum.Text,"0")) == 0)
                {
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                    tb_outputnum.Focus();
                    return;
                }

                if (cmb_sandogh.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا صندوق را مشخص كنيد");
                    cmb_sandogh.Focus();
                    return;

                }


                // Convert.ToInt32 turns a null SelectedValue into 0, so with no customer selected
                // the permission check below runs for id 0.
                int idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);

                // The same cup2 arguments (3, 1, 0) are checked first for the customer and then
                // for the cash box. The chain stops at the first one the user is not allowed to
                // post to.
                if (!mainclass.cup2(idmoshtari, 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {

                    if (!mainclass.cup2(Convert.ToInt32(cmb_sandogh.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                        if (cmb_factornum_naghd.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                            cmb_factornum_naghd.Focus();
                            return;

                        }

                        else if (string.IsNullOrEmpty(tb_mablagh_naghd.Text.Trim().Replace(",", "")))
                        {
                            MessageBox.Show("لطفا مبلغ نقدي را مشخص كنيد");
                            tb_mablagh_naghd.Focus();
                            return;

                        }

                        else
                            if (!mainclass.IsNumeric((tb_mablagh_naghd.Text.Replace(",", "")), "", 0, 1))
                            {
                                MessageBox.Show("لطفا مبلغ را با دقت وارد كنيد");
                                tb_mablagh_naghd.Focus();
                                return;

                            }
                            else if (Convert.ToDecimal(tb_mablagh_naghd.Text.Replace(",", "")) == 0)
                            {
                                MessageBox.Show("لطفا مبلغ نقدي را مشخص كنيد");
                                tb_mablagh_naghd.Focus();
                                return;

                            }
                            else if (!main.isdatep(tb_date_sanad.Text))
                            {
                                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_date_sanad.Focus();
                                return;
                            }

                            else if (!main.Is_DateLimitOK(tb_date_sanad.Text))
                            {
                                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_date_sanad.Focus();
                                return;
                            }

                            else if (string.IsNullOrEmpty(tb_rec_naghd_nam.Text.Trim()))
                        {
                            tb_rec_naghd_nam.Text = " ";
                        }
                }
                {
                    DateTime today1 = DateTime.Now.Date;
                    int naghdnum = 0;
                    // naghdnum is the selected invoice id. It names the document in the
                    // description text, is sent as the invoice reference and is used for the final
                    // visitor and balance lookup.
                    if (cmb_factornum_naghd.SelectedValue!=null)
                        naghdnum = Convert.ToInt32(cmb_factornum_naghd.SelectedValue);
                    DateTime tarikh1 = DateTime.Now;

                    // The amount is parsed once as a double here and again as a decimal for kol
                    // and kharid. mebas is built from the double's string form.
                    double naghd = Convert.ToDouble(tb_mablagh_naghd.Text.Replace(",", ""));
                    string pardakht = tb_rec_naghd_nam.Text.ToString();
                    int idmoshtari0 = 0;
                    if (cmb_moshtari.SelectedValue!=null)
                        idmoshtari0 = Convert.ToInt32(cmb_moshtari.SelectedValue);
                    int sanadnum = Convert.ToInt32(tb_sanad_num.Text);
                    int anbaroutput = Convert.ToInt32(tb_outputnum.Text);



                    // add sanad 
                    mebas = Convert.ToDecimal(mainclass.Nz(naghd.ToString(), "0"));
                    mebed = 0;
                    mestut = 3;
                    mandtmp = Convert.ToDecimal(mainclass.Nz(mandtmp.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(mebas.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(mebed.ToString(), "0"));
                    // The sign picks the label and the magnitude is kept. With mandtmp 500000 and
                    // a payment of 200000, the result is 300000 with the debtor label. With a
                    // payment of 700000 it is -200000, which becomes 200000 with the creditor
                    // label. A result of exactly 0 also gets the creditor label.
                    metsh = "بدهكار";
                    if (mandtmp <= 0) metsh = "بستانكار";
                    mandtmp = System.Math.Abs(mandtmp);
                    // The Shamsi document date is converted to its Gregorian form and parsed.
                    // tarikh1 keeps the current time and is sent separately.
                    DateTime date1 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));
                    string sanadnum1 = sanadnum.ToString();
                    decimal khadamat = 0;
                    // kol and kharid both carry the full cash amount. khadamat and hazine_dolati
                    // stay 0, and idnoe is fixed at 103 for this kind of document.
                    decimal kol = Convert.ToDecimal(tb_mablagh_naghd.Text.Replace(",", ""));
                    decimal kharid = Convert.ToDecimal(tb_mablagh_naghd.Text.Replace(",", ""));
                    decimal hazine_dolati = 0;
                    int haraj = 1;
                    int idnoe = 103;
                    string sharh = "";
                    string sharh1 = "";
                    int stedm = 0;
                    int idtaf0 = 0;
                    int idccost0 = 0;
                    int idsandogh0 = 0;
                    int idmoin0 = 0;
                    int idbank0 = 0;
                    // sharh and sharh1 get the same text, built from the invoice id and the
                    // customer's display text as the payer.
                    sharh = "واريز وجه به صندوق بابت سند شماره " + naghdnum + "  پرداخت كننده " + cmb_moshtari.Text.ToString();
                    sharh1 = "واريز وجه به صندوق بابت سند شماره " + naghdnum + "  پرداخت كننده " + cmb_moshtari.Text.ToString();
                    // The cash box id and the customer id each go through run_sp.cmc and
                    // run_sp.ckc. The raw cash box id is also sent as idbank0, and the raw
                    // customer id as idccost0 and idccost.
                    idsandogh0 = run_sp.cmc(Convert.ToInt32(cmb_sandogh.SelectedValue));
                    idmoin0 = run_sp.cmc(idmoshtari);
                    idbank0 = Convert.ToInt32(cmb_sandogh.SelectedValue);
                    idccost0 = idmoshtari;
                    idtaf0 = run_sp.ckc(idccost0);
                    stedm = run_sp.ckc(idbank0);
                    int baddar = 0;
                    string sanadcode = tb_rec_naghd_nam.Text.Trim();
                    int idccost = idmoshtari;
                    int iduser = rpti.curuserid();
                    string curusernam = rpti.curusernam();
                    int ksend = 0;
                    int valmoin_sand = 0;
                    int kharidcode1 = 0;
                    int idkol0 = 0;
                    decimal tedadjens = 0;
                    // zarib gets the absolute balance computed above, and metsh1 copies the label
                    // chosen for it.
                    decimal zarib = mandtmp;
                    string scodetaf = "";
                    string metsh1 = metsh;
                    long nomehrsand = 0;
                    int keycodesanad = 0;
                    int keycodesanad_sodor = 0;
                    int idbanksepordan = 0;

                    bool flag_send = false;
                    bool flag_rec = false;

                    Int32 idanbarhavaleh = 0;

                    
                    // readidpc1 supplies the id that is sent as SendRec. If it fails, the save
                    // stops before either database write.
                    if (!run_sp.readidpc1(out idanbarhavaleh))
                    {
                        MessageBox.Show("اشكال در اجراي تابع naghd_bas");
                        return;
                    }
                    int SendRec = idanbarhavaleh;
                    int visitor = Convert.ToInt32(tb_visitor.Text);

                    // The button caption is the mode switch. The new-entry caption inserts and the
                    // save caption updates the row in tb_idnaghd. A successful update puts the
                    // new-entry caption back and resets flag_edit, so the two stay in step on that
                    // path.
                    if (btn_sabt_naghd.Text == "ثبت نقد")
                    {
                        // Insert call. The trailing literals 0, "", 0, 0 fill the remaining
                        // parameters with fixed values. A false result shows a message and
                        // returns, which skips all the shared refresh steps after the branches.
                        if (run_sp.sanad_naghd_bas_output_sp(sanadnum1, khadamat,
                            kol, kharid, hazine_dolati, haraj, idnoe, sharh, sharh1, baddar, sanadcode,
                                                     idccost,
                                                     iduser,
                                                     curusernam,
                                                     ksend,
                                                     kharidcode1,
                                                     stedm,
                                                     idtaf0,
                                                     idsandogh0,
                                                     idmoin0,
                                                     idbank0,
                                                     idccost0,
                                                     idkol0,
                                                     tedadjens,
                                                     zarib,
                                                     scodetaf,
                                                     metsh1,
                                                     nomehrsand,
                                                     keycodesanad,
                                                     keycodesanad_sodor,
                                                     idbanksepordan,
                                                     flag_send,
                                                     flag_rec,
                                                     SendRec,
                                                     naghdnum,
                                                     tarikh1,
                                                     pardakht,
                                                     anbaroutput,
                                                     date1,
                                                     valmoin_sand,
                                                     visitor, 0,"",0,0
                                                    ) == false)
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nba");
                            return;
                        }

                        else
                        {
                            // On success the customer's totals are recalculated first. Then the
                            // entry fields are cleared, and the cash grid and its sum are reloaded
                            // for this output number and tracking number. The balance is refreshed
                            // for the invoice selected in the cheque tab's combo.
                            asltot.totd(idmoshtari, 0);
                            MessageBox.Show("ثبت نقدی با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                            tb_mablagh_naghd.Text = "0";
                            tb_takhfif_factor.Clear();
                            tb_rec_naghd_nam.Clear();
                            fillgridnaghd(anbaroutput, tb_sanad_num.Text);
                            sumnaghd(anbaroutput, tb_sanad_num.Text);
                            refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        }

                    }

                    else if (btn_sabt_naghd.Text == "ذخيره")
                    {


                        // tb_idnaghd holds the id of the cash row chosen for editing. Text that is
                        // not a number throws into the outer catch before the update runs.
                        int idnaghd = Convert.ToInt32(tb_idnaghd.Text);

                        // The update takes the same values as the insert with small differences:
                        // there is no kharidcode1, idnaghd is added, valmoin_sand comes before
                        // date1, and it has its own trailing literals.
                        if (run_sp.update_sanad_naghd_bas_output_sp(sanadnum1,
                            khadamat,
                            kol,
                            kharid, hazine_dolati,
                            haraj,
                            idnoe,
                            sharh,
                            sharh1,
                                                            baddar,
                                                            sanadcode,
                                                            idccost,
                                                            iduser,
                                                            curusernam,
                                                            ksend,
                                                            stedm,
                                                            idtaf0,
                                                            idsandogh0,
                                                            idmoin0,
                                                            idbank0,
                                                            idccost0,
                                                            idkol0,
                                                            tedadjens,
                                                            zarib,
                                                            scodetaf,
                                                            metsh1,
                                                            nomehrsand,
                                                            keycodesanad,
                                                            keycodesanad_sodor,
                                                            idbanksepordan,
                                                            flag_send,
                                                            flag_rec,
                                                            SendRec,
                                                            naghdnum,
                                                            tarikh1,
                                                            pardakht,
                                                            anbaroutput,
                                                            idnaghd,
                                                            valmoin_sand,
                                                            date1, 
                                                            visitor, 0,""
                                                            ) == true)
                        {

                            asltot.totd(idmoshtari, 0);


                            MessageBox.Show("ویرایش نقدی با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                            // After a successful edit the form goes back to new-entry state. The
                            // before-edit value and the row id are reset, the output number fields
                            // are unlocked again, the caption returns to the new-entry text and
                            // flag_edit returns to 0.
                            value_before_update = 0;
                            tb_mablagh_naghd.Text = "0";
                            tb_takhfif_factor.Clear();
                            tb_rec_naghd_nam.Clear();
                            tb_idnaghd.Text = "0";
                            fillgridnaghd(anbaroutput, tb_sanad_num.Text);
                            sumnaghd(anbaroutput, tb_sanad_num.Text);
                            btn_sabt_naghd.Text = "ثبت نقد";
                            tb_outputnum.Enabled = true;
                            tb_outputnum_search.Enabled = true;
                            flag_edit = 0;
                            refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        }

                        else
                        {
                            // A failed update only shows a message and does not return, so the
                            // shared refresh steps below still run.
                            MessageBox.Show("ويرايش نقد انجام نشد");

                        }
                    }

                    // Shared steps. They run after a successful insert and after either outcome of
                    // an update. They also run if the caption matched neither mode, in which case
                    // nothing was written.
                    tb_idnaghd.Text = "0";

                    // run_sp.tasvia and the first get_mand run only when a customer is selected.
                    // The later get_mand call has no such check and receives 0 when none is
                    // selected.
                    if (cmb_moshtari.SelectedValue != null)
                        run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));

                    cmb_l6.SelectedIndex = -1;
                    cmb_l5.SelectedIndex = -1;

                    if (cmb_moshtari.SelectedValue != null)
                        get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));

                    // The cash grid is enabled again in case an earlier edit disabled it.
                    dg_naghdsettle.Enabled = true;

                  
                         
                    // save last user setting

                    rpti.userset();

                    // rpti.userset has just saved the user settings. If the cash box memory option
                    // is on, the remembered cash box is selected again, because the save leaves
                    // the combo as the user set it.
                    if (globalvarable.memory_sandogh)
                    {
                        set_sandogh_memory();
                    }

                    // read custommer balance


                    get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));


                    // Uses the invoice id captured before the fields were cleared, so it is not
                    // affected by resetting the inputs.
                    get_idvisitor_mand_factor(naghdnum);
                }



            }

            catch (Exception ex)
            {
                // Catches any exception from the whole handler, including parse errors, and
                // reports it with code 7117.
                main.global_exception(ex, 7117);
            }
        }

        /// <summary>
        /// Closes the form. Any error during closing is reported with code 7118.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7118);
            }
        }
        /// <summary>
        /// Fills the level5 and level6 combos with their rows where stut is 0. Each combo shows
        /// levelnam and uses id as its value. The members are set before DataSource so the binding
        /// uses them from the start. Form load clears both selections right after this runs.
        /// </summary>
        private void fill_levels()
        {
            try
            {
                DataSet ds; DataSet ds1;
                ds = mainclass.selsql("select * from level5 where stut=0");

                ds1 = mainclass.selsql("select * from level6 where stut=0");



                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l5.DataSource = ds.Tables[0];

                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                cmb_l6.DataSource = ds1.Tables[0];
                ds.Dispose();
                ds1.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7119);
            }
        }
        private void set_sandogh_memory()
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    int status = 35;



                    DataSet DS = new DataSet();
                    DS.Clear();

                    con.Open();
                    SqlCommand cmd1 = con.CreateCommand();
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.CommandText = "settle_output_sp";
                    cmd1.Parameters.AddWithValue("@st", status);
                    cmd1.Parameters.AddWithValue("@iduser", rpti.curuserid());
                    SqlDataAdapter SDA = new SqlDataAdapter(cmd1);
                    SDA.Fill(DS);


                    // Only the first row is used, even if the procedure returns several.
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        if (cmb_sandogh.Items.Count > 0) cmb_sandogh.SelectedValue = Convert.ToInt32(mainclass.Nz(DS.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                    }

                }
                catch (SqlException Ex)
                {
                    // A database error is shown to the user and logged with its status code 35.
                    // Any other error is only logged, with no message. In both cases the finally
                    // block closes the connection.
                    MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", Ex.Message, "35");

                }
                catch (Exception Ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,sandogh_memory()", Ex.Message, "");

                }
                finally
                {
                    con.Close();

                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures outside the inner try, such as building the
                // connection, and reports them with code 7120.
                main.global_exception(ex, 7120);
            }
        }
        private void set_bank_kart_memory()
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    int status = 36;



                    DataSet DS = new DataSet();
                    DS.Clear();

                    con.Open();
                    SqlCommand cmd1 = con.CreateCommand();
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.CommandText = "settle_output_sp";
                    cmd1.Parameters.AddWithValue("@st", status);
                    cmd1.Parameters.AddWithValue("@iduser", rpti.curuserid());
                    SqlDataAdapter SDA = new SqlDataAdapter(cmd1);
                    SDA.Fill(DS);


                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        if (cmb_bank_kart.Items.Count > 0) cmb_bank_kart.SelectedValue = Convert.ToInt32(mainclass.Nz(DS.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                        // When no item is selected after the assignment, the combo's editable text
                        // is cleared so no leftover text stays shown.
                        if (cmb_bank_kart.SelectedIndex == -1)
                        {
                            cmb_bank_kart.Text = "";
                        }

                    }






                }
                catch (SqlException Ex)
                {
                    // Database errors are shown and logged with status 36. Other errors are logged
                    // silently, and the connection is always closed in finally.
                    MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", Ex.Message, "36");
                }
                catch (Exception Ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,set_bank_kart_memory()", Ex.Message, "");

                }

                finally
                {
                    con.Close();

                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7121);
            }
        }
        private int ReadPayBackStatus()
        {
            try
            {
                int result = -1;
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {                    
                    con.Open();
                    SqlCommand cmd1 = con.CreateCommand();                    
                    cmd1.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is measured in seconds, so this allows the procedure a very
                    // long time before the call fails.
                    cmd1.CommandTimeout = 15000;
                    cmd1.CommandText = "userSettings";                                        
                    cmd1.Parameters.AddWithValue("@st", 13);          
                    result = Convert.ToInt32(cmd1.ExecuteScalar());
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "userSettings", Ex.Message, "13");

                }
                catch (Exception Ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, ReadPayBackStatus()", Ex.Message, "");
                }
                finally
                {
                    // The connection is closed in finally, so the return below also runs after a
                    // logged error.
                    con.Close();
                }
                return result;

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11194);                
                return -1;
            }
        }

        

        /// <summary>
        /// Sets up the form, and the order of steps matters. The cash box and bank combos are
        /// filled before the memory routines try to set their SelectedValue, because those routines
        /// skip empty combos. The level combos are filled and then cleared. All three date boxes
        /// get today's Shamsi date. The payback setting is read last.
        /// </summary>
        private void frmsettle_output_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();

                // Saved column layouts are applied to the settlement grids and the deleted-items
                // grids only when the grid setting option is on.
                if (globalvarable.grid_setting)
                {
                    dg_chksettle.LoadComponentSettings();
                    dg_naghdsettle.LoadComponentSettings();
                    dg_takhfifsettle.LoadComponentSettings();
                    dg_ezafe_factor.LoadComponentSettings();
                    dg_kartsettle.LoadComponentSettings();


                    dg_delchk.LoadComponentSettings();
                    dg_delnaghd.LoadComponentSettings();
                    dg_deltakh.LoadComponentSettings();
                    dg_settlesanad.LoadComponentSettings();
                    dg_delezafefactor.LoadComponentSettings();
                    dg_delkart.LoadComponentSettings();

                }


                // KeyPreview lets the form's KeyDown handler see arrow keys before the focused
                // control does.
                this.KeyPreview = true;


                fillcmbsandoghAndBank();
                rpti.userset();

                if (globalvarable.memory_sandogh)
                {

                    set_sandogh_memory();
                }

                set_bank_kart_memory();



                fill_levels();

                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;




                tb_date_rec_chk.Text = mainclass.ShamsiDateNow();
                tb_dat_pos.Text = mainclass.ShamsiDateNow();
                tb_date_sanad.Text = mainclass.ShamsiDateNow();

               
                 // When the form opens with an output number and an invoice item already filled
                 // in, the leave handlers are replayed in order. The output is loaded first. Then
                 // the customer is set from tb_idm and its leave handler runs, which makes the
                 // invoice combos ready. After that the item is selected in each combo that has
                 // entries.
                 if (!string.IsNullOrEmpty(tb_outputnum.Text) && !string.IsNullOrEmpty(tb_item.Text))
                {
                    tb_outputnum_Leave(sender, e);

                    cmb_moshtari.SelectedValue = Convert.ToInt32(tb_idm.Text);
                    cmb_moshtari_Leave(sender, e);
                    if (cmb_factornum_chk.Items.Count > 0 )
                        cmb_factornum_chk.SelectedValue = tb_item.Text;
                    if (cmb_factornum_naghd.Items.Count > 0) 
                        cmb_factornum_naghd.SelectedValue = tb_item.Text;
                    if (cmb_factornum_takh.Items.Count > 0) 
                        cmb_factornum_takh.SelectedValue = tb_item.Text;
                    if (cmb_factornum_ezafe.Items.Count > 0) 
                        cmb_factornum_ezafe.SelectedValue = tb_item.Text;

                    if (cmb_factornum_kart.Items.Count > 0)
                        cmb_factornum_kart.SelectedValue = tb_item.Text;

                    // The visitor and balance for the invoice are looked up only when the preset
                    // item was found in the cheque tab's combo.
                    if (cmb_factornum_chk.SelectedIndex != -1)
                    {
                        get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_chk.SelectedValue));

                    }

                }



                CYVELIN.myclass.s.frm_load(this);

                tb_outputnum.Focus();

                // The value read here is stored in a form field and is -1 when reading failed.
                payBackMoreThanPrice = ReadPayBackStatus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7122);
            }
        }

        private void tb_date_rec_chk_Leave(object sender, EventArgs e)
        {


        }

        private void tb_date_sarr_chk_Leave(object sender, EventArgs e)
        {
        }

        private void tb_date_rec_naghd_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Up arrow sends Shift+Tab to move focus back, and Down arrow sends Tab to move forward.
        /// Holding Shift sets shiftstate to 1, but this handler never sets it back.
        /// </summary>
        private void frmsettle_output_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift)
                {
                    shiftstate = 1;
                }


                

              switch (e.KeyCode)
              {
                  case Keys.Up :
                        SendKeys.Send("+{tab}");
                      break;

                  case Keys.Down:
                        SendKeys.Send("{Tab}");
                      break;
                
              
              }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7126);
            }

        }

        private void tb_outputnum_search_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the cheque entry fields. The amount is set to "0" and the cheque id to "0", the
        /// same reset value the cash path uses for its row id.
        /// </summary>
        private void btn_enseraf_chk_Click(object sender, EventArgs e)
        {
            try
            {
                tb_checknum.Clear();
                tb_date_rec_chk.Clear();
                tb_date_sarr_chk.Clear();
                tb_mablagh_chk.Text = "0";
                cmb_banknam.Text = "";
                tb_jari_chk.Clear();
                tb_idchk.Clear();
                tb_idchk.Text = "0";
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7128);

            }
        }

        /// <summary>
        /// Clears the cash entry fields and resets the row id to "0". The button caption and
        /// flag_edit are not touched, so a pending edit keeps the save caption.
        /// </summary>
        private void btn_enseraf_naghd_Click(object sender, EventArgs e)
        {
            try
            {
                tb_mablagh_naghd.Clear();
                tb_takhfif_factor.Clear();
                tb_rec_naghd_nam.Clear();
                tb_idnaghd.Text = "0";

                
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7129);

            }
        }

        private void btn_del_chk_Click(object sender, EventArgs e)
        {
            try
            {

                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // get_stut_outputlist returns 1 for a confirmed output, which cannot change, and
                // -1 when the search box does not hold an integer. Each call is a separate
                // database round trip.
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }


                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }


                if (dg_chksettle.RowCount <= 0)
                    return;

                if (!mainclass.cup(297))
                {
                    MessageBox.Show("شما مجوز حذف چک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The customer serial, cheque id and cheque number are read from the current grid
                // row before the confirmation prompt.
                int serialChk = Convert.ToInt32(dg_chksettle.GetRow().Cells["idmosh_chk_dg"].Value);

                int idchk = Convert.ToInt32(dg_chksettle.GetRow().Cells["idchk_dg"].Value);

                string chknum = mainclass.Nz(dg_chksettle.GetRow().Cells["chknum_dg"].Value.ToString(), "0");
                if (MessageBox.Show(" آيا مايل به حذف اطلاعات چك شماره " + chknum, "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    int idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);

                    if (!mainclass.cup2(idmoshtari, 3, 1, 0))
                    {
                        MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }

                    // This cup2 check uses fixed arguments (5, 2, 1, 0) for access to received
                    // cheques, separate from the per-customer check above.
                    if (!mainclass.cup2(5, 2, 1, 0))
                    {
                        MessageBox.Show("شما دسترسی به چکهای دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }


                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int status = 27;
                        DataSet DS = new DataSet();
                        DS.Clear();

                        con.Open();
                        SqlCommand cmd1 = con.CreateCommand();
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.CommandText = "settle_output_sp";
                        cmd1.Parameters.AddWithValue("@st", status);


                        cmd1.Parameters.AddWithValue("@idchk", idchk);


                        SqlDataAdapter SDA = new SqlDataAdapter(cmd1);
                        SDA.Fill(DS);


                        // With @st 27 the procedure returns the cheque's rows. More than one row
                        // means its status has changed since it was recorded, so deleting is
                        // refused. Returning from inside the try still closes the connection in
                        // finally.
                        if (DS.Tables[0].Rows.Count > 1)
                        {

                            MessageBox.Show(" بر روی وضعیت این چک تغییراتی صورت گرفته است و امکان حذف آن وجود ندارد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }




                    }
                    catch (SqlException Ex)
                    {
                        // A database error is shown and logged with status 27. Other errors are
                        // only logged. Neither path returns, so execution continues to the delete
                        // call.
                        MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "settle_output_sp", Ex.Message, "27");

                    }
                    catch (Exception Ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_del_chk_Click()", Ex.Message, "");
                    }

                    finally
                    {
                        con.Close();
                    }

                    // The cheque grid and its sum are reloaded only when the delete succeeds,
                    // using the output search number and the document number from the output tab.
                    if (run_sp.del_chk_settle_output(idchk) == true)
                    {
                        fillgridchk(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                        sumchk(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                    }

                    // The customer's totals, balance and balance display are refreshed with the
                    // serial read from the deleted row, whether or not the delete succeeded.
                    asltot.totd(serialChk, 0);
                    get_mand(serialChk);

                    refresh_mand(serialChk);



                }


            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7130);

            }
        }

        private int get_stut_outputlist()
        {
            int stut = 0 ;

            if (!mainclass.isint(tb_outputnum_search.Text))
            {

                return -1;
            }

            else
            {

                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    int status = 47;
                    DataSet DS = new DataSet();
                    DS.Clear();

                    con.Open();
                    SqlCommand cmd1 = con.CreateCommand();
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.CommandText = "settle_output_sp";
                    cmd1.Parameters.AddWithValue("@st", status);


                    // The search box text is passed as the parameter value directly. It has
                    // already been checked as an integer above.
                    cmd1.Parameters.AddWithValue("@id_anbaroutput", tb_outputnum_search.Text);


                    SqlDataAdapter SDA = new SqlDataAdapter(cmd1);
                    SDA.Fill(DS);


                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row's stut is read.
                        stut = Convert.ToInt32(DS.Tables[0].Rows[0]["stut"].ToString());
                    }

                }
                catch (SqlException Ex)
                {
                    // Database errors are shown and logged with status 47. Other errors are
                    // logged, and the method still returns the current stut.
                    MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", Ex.Message, "47");

                }
                catch (Exception Ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_del_chk_Click()", Ex.Message, "");
                }

                finally
                {
                    // The connection is closed in finally, before the status is returned.
                    con.Close();
                }

                return stut;
            }
        }






    }
}
