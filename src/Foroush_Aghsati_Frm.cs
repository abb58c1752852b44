/*
 * Records an installment sale for a buyer chosen from a combo box. On load, `Fill_combo` runs
 * `foroushaghsati_sp` with @st 1 and fills the shared `dtcombo` table with buyers. Committing a
 * buyer runs @st 4 to fetch the amount to split into installments. On save, `bt_sabt_Click` checks
 * every input and calls @st 3. It then inserts one row per installment date through
 * `insdattmp_sp`, and last hands the computed amounts and ledger ids to
 * `run_sp.foroushaghsati_sabtbt`. The save reads the hidden `text14t` box, which only
 * `txt_tarikhavalin_Leave` fills from the first-payment date, so that field must be left once
 * before saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYVELIN;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    /// <summary>
    /// Installment-sale entry form built on the shared `orginal1` base form; its controls are
    /// created in `InitializeComponent` and its logic lives in the event handlers below.
    /// </summary>
    public class Foroush_Aghsati_Frm : CYVELIN.orginal1
    {
        /// <summary>
        /// Controls must exist before any handler runs, so `InitializeComponent` is the only step
        /// here.
        /// </summary>
        public Foroush_Aghsati_Frm()
        {
            InitializeComponent();
        }

        //use to save state of dropdown at load state 
        bool loadstate = false;

        /// <summary>
        /// Holds the buyer rows (`id`, `nam`, `idcast`). The combo box is bound to it, and
        /// `bt_sabt_Click` scans it again to find the chosen buyer's `idcast` and name.
        /// </summary>
        DataTable dtcombo = new DataTable();


        private void Fill_combo()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "foroushaghsati_sp";
                com.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter dadapter = new SqlDataAdapter(com);
                // The table is cleared before filling because this method runs again after each
                // successful save; without the clear, buyers would appear twice.
                dtcombo.Clear();
                dadapter.Fill(dtcombo);
                cmb_Kharidar.DataSource = dtcombo;
                cmb_Kharidar.DisplayMember = "nam";
                cmb_Kharidar.ValueMember = "id";

            }
            catch (SqlException ex)
            {

                // SQL errors are shown to the user and logged with the @st code; any other
                // exception below is only logged, so the user sees nothing.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", extention.setlenformsg(ex.Message), "1");
                return;

            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex1.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// `loadstate` is raised while the combo is filled so that
        /// `cmb_Kharidar_SelectionChangeCommitted` skips its database query during loading.
        /// </summary>
        private void Foroush_Aghsati_Frm_Load(object sender, EventArgs e)
        {
            loadstate = true;
            rpti.userset();
            CYVELIN.myclass.s.frm_load(this);
            Fill_combo();
            // Binding the data source can leave the first buyer selected; clearing the text and
            // index makes the user choose a buyer explicitly.
            cmb_Kharidar.Text = "";
            cmb_Kharidar.SelectedIndex = -1;
            loadstate = false;
        }
        //--------------------------------------------subs


        private void Foroush_Aghsati_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the cancel button does.
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    this.Close();
                    break;

            }

        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmb_Kharidar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txt_sharh.Text = "فروش قسطی به آقای/خانم  " + mainclass.Nz(cmb_Kharidar.Text, "") + " بابت";
            DataTable dt = new DataTable();
            if (loadstate == false)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "foroushaghsati_sp";
                    com.Parameters.AddWithValue("@st", 4);
                    com.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_Kharidar.SelectedValue));
                    SqlDataAdapter dadapter = new SqlDataAdapter(com);
                    dadapter.Fill(dt);
                    // Reads the first result row only; an empty result throws here, and the
                    // general catch below logs it without showing a message.
                    txt_mabghestbandi.Text = dt.Rows[0]["mab"].ToString();
                }
                catch (SqlException ex)
                {

                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", extention.setlenformsg(ex.Message), "4");
                    return;

                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex1.Message), "");
                    return;
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Save handler. A chain of else-if checks stops at the first invalid field, shows a
        /// message and focuses that field. Only when every check passes does it compute the
        /// amounts, build the date list and call `run_sp.foroushaghsati_sabtbt`.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            int idkharidar;
            // With no buyers loaded, the click does nothing and shows no message.
            int rowo = cmb_Kharidar.Items.Count;
            if (rowo <= 0)
                return;
            else
            {
                // An index of -1 means no buyer is chosen; the index is reset after focusing so
                // that a typed but unmatched text is not taken as a choice.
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
                else if ((mainclass.Nz(txt_tedadghest.Text, "0") == "0") || (mainclass.IsNumeric(txt_tedadghest.Text, "", 0, 1) == false))
                {
                    MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tedadghest.Focus();
                    txt_tedadghest.SelectAll();

                }
                else if ((string.IsNullOrEmpty(txt_tarikhavalin.Text.Trim())) || (!main.isdatep(txt_tarikhavalin.Text.Trim())))
                {
                    MessageBox.Show("لطفا زمان اولین پرداخت را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tarikhavalin.Focus();
                    txt_tarikhavalin.SelectAll();
                }
                else if ((string.IsNullOrEmpty(txt_tedadroozha.Text.Trim())) || (mainclass.IsNumeric(txt_tedadroozha.Text, "", 0, 1) == false))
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

                    //main section - declare variable

                    double newnumerror = run_sp.numf();

                    // `mabharharghest` is the per-installment amount, `avalmabharghest` the first
                    // installment, which absorbs the rounding, and `baghimande` starts equal to
                    // the first installment.
                    decimal mabharharghest, avalmabharghest, mabaghstebandi, baghimande;
                    int idcast = -1;
                    int tedad;
                    string nams = "";


                    //get mablarghest iton
                    mabharharghest = Convert.ToDecimal(txt_mabharghest.Text.Trim());
                    // The per-installment amount is cut down to a multiple of 10000: 3,333,333.33
                    // / 10000 = 333.33, truncated to 333, times 10000 = 3,330,000. The first
                    // installment then takes the remainder: total 10,000,000 over 3 installments
                    // gives 10,000,000 − 3,330,000 × 2 = 3,340,000.
                    mabharharghest = Math.Truncate(mabharharghest / 10000);
                    mabharharghest *= 10000;

                    //set first value
                    avalmabharghest = Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim()) - (mabharharghest * (Convert.ToDecimal(txt_tedadghest.Text.Trim()) - 1));

                    // set baghimande
                    baghimande = avalmabharghest;

                    string shoxros;
                    double mabsood;

                    DateTime dtp, tarikhgharardad, tarikhsood, dat;

                    //get date

                    DateTime time = DateTime.Now;
                    // `SelectedValue` is the buyer `id` from `dtcombo`, as set by `ValueMember`.
                    idkharidar = Convert.ToInt32(cmb_Kharidar.SelectedValue);

                    /// get codeidcast
                    int extraday = 0;
                    // `i` and `extraday` are shared with the date loop below, where `extraday`
                    // carries day overflow from one month to the next.
                    int i = 0;
                    // Linear scan of the buyer rows for the chosen id. If no row matches, `idcast`
                    // stays -1 and `nams` stays empty.
                    for (i = 0; i < dtcombo.Rows.Count; i++)
                    {
                        // The direct `(int)` unboxing needs the `id` column to come back as Int32;
                        // any other numeric type throws `InvalidCastException` here.
                        if ((int)dtcombo.Rows[i]["id"] == idkharidar)
                        {
                            idcast = Convert.ToInt32(dtcombo.Rows[i]["idcast"]);
                            nams = Convert.ToString(dtcombo.Rows[i]["nam"]);
                            break;
                        }

                    }

                    // Runs `foroushaghsati_sp` with @st 3 before any date rows are inserted; if it
                    // fails, the handler returns and no dates are written.
                    SqlConnection con = new SqlConnection(mainclass.ConString());

                    try

                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "foroushaghsati_sp";
                        cmd.Parameters.AddWithValue("@st", 3);
                        SqlDataAdapter dadaptere = new SqlDataAdapter(cmd);
                        cmd.ExecuteNonQuery();

                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", extention.setlenformsg(ex.Message), "");
                        return;


                    }
                    catch (Exception ex1)
                    {
                        run_sp.set_exception_log(this.Name, "insdattmp_sp()", extention.setlenformsg(ex1.Message), "");
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }



                    //main section
                    //set first date
                    dtp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));
                    // The first-date text is rewritten through `main.machdate`; the 30-day branch
                    // below reads year, month and day from it at fixed offsets (0,4), (5,2) and
                    // (8,2), so the layout must be yyyy/mm/dd.
                    txt_tarikhavalin.Text = main.machdate(txt_tarikhavalin.Text);

                    //insert into table temp dates
                    for (i = 1; i <= Convert.ToInt32(txt_tedadghest.Text); i++)
                    {
                        //check for every 30 days
                        if (Convert.ToInt32(txt_tedadroozha.Text) != 30)
                        {
                            //get ghset dateof ghest
                            DateTime d = main.dateadd("d", Convert.ToInt32(txt_tedadroozha.Text.Trim()) * (i - 1), Convert.ToDateTime(text14t.Text.Trim()));
                            //insert table dates


                            try

                            {
                                // When the period is not 30 days, installment i falls on the first
                                // date in `text14t` plus days × (i − 1); with 15 days, i = 3 gives
                                // the first date + 30 days. The one connection object is reopened
                                // and closed for each row, and a failure returns from the whole
                                // save at that row.
                                con.Open();
                                SqlCommand cmd = con.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "insdattmp_sp";
                                cmd.Parameters.AddWithValue("@dattmp", d);
                                SqlDataAdapter dadaptere = new SqlDataAdapter(cmd);
                                cmd.ExecuteNonQuery();

                            }
                            catch (SqlException ex)
                            {

                                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", extention.setlenformsg(ex.Message), "");
                                return;


                            }
                            catch (Exception ex1)
                            {
                                run_sp.set_exception_log(this.Name, "insdattmp_sp()", extention.setlenformsg(ex1.Message), "");
                                return;
                            }
                            finally
                            {
                                con.Close();
                            }
                        }
                        else
                        {
                            // For a 30-day period, dates step by calendar month instead of by day
                            // count: installment i uses the first date's month + (i − 1), keeping
                            // the same day number.
                            int yeartarikh, mounthtarikh, daytarikh;
                            yeartarikh = Convert.ToInt32(txt_tarikhavalin.Text.Substring(0, 4));
                            mounthtarikh = Convert.ToInt32(txt_tarikhavalin.Text.Substring(5, 2));
                            daytarikh = Convert.ToInt32(txt_tarikhavalin.Text.Substring(8, 2));
                            mounthtarikh = mounthtarikh + i - 1;

                            // Wraps the month into 1–12 and carries whole years. From month 10, i
                            // = 5 gives 14, which becomes month 2 of the next year.
                            while (mounthtarikh > 12)
                            {
                                mounthtarikh = mounthtarikh - 12;
                                yeartarikh = yeartarikh + 1;
                            }

                            // Adds the carry from the previous installment and then resets it, so
                            // a carry affects only the one following installment.
                            daytarikh = daytarikh + extraday;
                            extraday = 0;
                            // Day 31 is not kept in months 7–12; it becomes 30 and one day is
                            // carried forward.
                            if ((daytarikh == 31) && (mounthtarikh > 6))
                            {
                                daytarikh = 30;
                                extraday = 1;  //use to one day more  add to the next mounth  from this mounth 
                            }
                            // Day 30 in month 12 becomes 29 and adds one more carried day. For
                            // example, a first date on day 30 of month 11 gives installment 2 on
                            // day 29 of month 12 with a carry of 1.
                            if ((daytarikh == 30) && (mounthtarikh == 12))
                            {
                                daytarikh = 29;
                                extraday = extraday + 1; //use to one day more  add to the next mounth  from this mounth 
                            }
                            // make string 
                            string mnt;
                            string dy;
                            // Month and day are zero-padded to two digits so the rebuilt text
                            // keeps the yyyy/mm/dd layout expected by
                            // `mainclass.ToSmalMiladiDate`.
                            if (mounthtarikh < 10)
                                mnt = "0" + mounthtarikh.ToString();
                            else
                                mnt = mounthtarikh.ToString();
                            if (daytarikh < 10)
                                dy = "0" + daytarikh.ToString();
                            else
                                dy = daytarikh.ToString();

                            // The rebuilt date text is converted and parsed into a `DateTime`
                            // before being inserted as @dattmp.
                            tarikhgharardad = Convert.ToDateTime(mainclass.ToSmalMiladiDate(yeartarikh.ToString().Trim() + "/" +
                                mnt.Trim() + "/" + dy.Trim()));


                            try

                            {
                                con.Open();
                                SqlCommand cmd = con.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "insdattmp_sp";
                                cmd.Parameters.AddWithValue("@dattmp", tarikhgharardad);
                                SqlDataAdapter dadaptere = new SqlDataAdapter(cmd);
                                cmd.ExecuteNonQuery();

                            }
                            catch (SqlException ex)
                            {

                                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "foroushaghsati_sp()", extention.setlenformsg(ex.Message), "");
                                return;


                            }
                            catch (Exception ex1)
                            {
                                run_sp.set_exception_log(this.Name, "insdattmp_sp()", extention.setlenformsg(ex1.Message), "");
                                return;
                            }
                            finally
                            {
                                con.Close();
                            }

                        }




                    }


                    // The total to be paid in installments is the base amount plus the profit
                    // amount; it is the same sum used for the per-installment figure.
                    mabaghstebandi = Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim());
                    tedad = Convert.ToInt32(txt_tedadghest.Text.Trim());
                    // `dtp` is reset here from the hidden converted date in `text14t`, replacing
                    // the value parsed before the loop.
                    dtp = Convert.ToDateTime(text14t.Text.Trim());
                    mabsood = Convert.ToDouble(txt_mabsood.Text.Trim());
                    shoxros = txt_sharh.Text;
                    int dayread;
                    dayread = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                    // Passed to the save call as a fixed 1, along with the other constant values
                    // set below.
                    int masteshomin = 1;
                    dat = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));



                    int dstoreghs;
                    dstoreghs = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                    tarikhsood = Convert.ToDateTime(mainclass.ToSmalMiladiDate(txt_tarikhavalin.Text.Trim()));
                    decimal drsadreghdrbank;
                    drsadreghdrbank = Convert.ToDecimal(txt_darsadsood.Text.Trim());
                    // `tarikhgharardad` was used as a temporary inside the date loop; it is set
                    // again here to the first-date value from `text14t` before being passed on.
                    tarikhgharardad = Convert.ToDateTime(text14t.Text);

                    //
                    decimal ksf_kol_mab = Convert.ToDecimal(txt_mabghestbandi.Text.Trim());
                    int idm1birfose = idkharidar;
                    // The number from `run_sp.numf()` is passed twice: once as a long here and
                    // once as text in `mrdrshsabsh1`.
                    long mbrfahsch = Convert.ToInt64(newnumerror);
                    decimal mbrsood = Convert.ToDecimal(txt_mabsood.Text.Trim());
                    decimal drsdscrsood = Convert.ToDecimal(txt_mabsood.Text.Trim());
                    int sherhidak = 9;
                    // Description texts passed to the save call are built from fixed phrases plus
                    // the buyer name found in `dtcombo`.
                    string shrghst = " اقساط بندي فروش اقساطي به " + ' ' + nams;

                    int drsddrcrd = 0;
                    string mrdrshsabsh1 = newnumerror.ToString();
                    decimal mblrfhs = 0;
                    decimal drsddrnvshml = Convert.ToDecimal(txt_mabsood.Text.Trim());
                    decimal drsddrbrn = Convert.ToDecimal(txt_mabsood.Text.Trim());
                    decimal drscrdrntfkpld = 0;
                    int drsdlast = 100;

                    string sharhrseed = "  اقساط بندي فروش اقساطي" + ' ' + nams;
                    string sharhgrdan = " پیش در آمد حاصل از فروش اقساطی " + ' ' + nams;
                    int styek = 0;
                    string hsfld = " ";



                    //get iduser used in program
                    int useridr = rpti.curuserid();
                    // The current user's id and name come from `rpti` and go into the saved
                    // record.
                    string useridnam = rpti.curusernam();
                    //code masrf

                    int idmasrft = 0;

                    // The following fields are passed to the save call as fixed zero, empty or
                    // false values.
                    int ghabelpardakht = 0;


                    // Each of the two tafseal rows, with st_taf 36 and 37, supplies its own kol,
                    // obdato and id. The first row reads idmoin1 and the second reads idmoin2.
                    int kol_ghestei = Convert.ToInt32(mainclass.DLookup("idkol", "tafseal", "st_taf=" + "36"));
                    // Each `DLookup` is a separate query on `tafseal`; `Convert.ToInt32` needs
                    // each lookup to return a convertible value.
                    int kol_voson = Convert.ToInt32(mainclass.DLookup("idkol", "tafseal", "st_taf=" + "37"));
                    int mo_ghestei = Convert.ToInt32(mainclass.DLookup("idmoin1", "tafseal", "st_taf=" + "36"));
                    int mo_voson = Convert.ToInt32(mainclass.DLookup("idmoin2", "tafseal", "st_taf=" + "37"));
                    int idtaf_ghestei = Convert.ToInt32(mainclass.DLookup("id", "tafseal", "st_taf=" + "36"));
                    int idtaf_voson = Convert.ToInt32(mainclass.DLookup("id", "tafseal", "st_taf=" + "37"));

                    int chakrbanki = 0;
                    decimal drsadsodamoshtary = 0;
                    string shomartcrm = "";
                    long idnotsk = 0;
                    int idcheckoutday = 0;
                    int idaz = 0;
                    int morfyavalye = 0;
                    bool tkmlitcrm = false;
                    bool dontchkikpay = false;
                    int codegoroh = 0;

                    // `run_sp.readidpc1` must succeed and supply `codegoroh` before the save; if
                    // it fails, only an error message is shown and nothing is recorded.
                    if (run_sp.readidpc1(out codegoroh) == false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }


                    else
                    {
                        // The current time is passed through `mainclass.ToShamsiDate` and then
                        // back through `ToSmalMiladiDate`, and the resulting text is parsed into a
                        // `DateTime`.
                        DateTime tarbtspche = Convert.ToDateTime((mainclass.ToSmalMiladiDate(mainclass.ToShamsiDate(time.ToString()))));
                        int stsabt = 3;
                        dstoreghs = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                        decimal mabselect = 1;
                        dayread = Convert.ToInt32(txt_tedadroozha.Text.Trim());
                        // Hands all computed amounts, dates, ledger ids and user data to
                        // `run_sp.foroushaghsati_sabtbt`. The integer result decides the outcome:
                        // below zero means failure, and otherwise it is the number shown to the
                        // user.
                        int ret = run_sp.foroushaghsati_sabtbt(stsabt, dstoreghs, mabharharghest, avalmabharghest, baghimande,
                        mabaghstebandi, tedad, dtp, mabsood, shoxros, idcast, dayread,
                        masteshomin, nams, time, tarbtspche, drsadreghdrbank, tarikhgharardad,
                        mbrfahsch, mbrsood, drsdscrsood, sherhidak, shrghst, drsddrcrd, mrdrshsabsh1, mblrfhs, drsddrnvshml, drsddrbrn, drscrdrntfkpld, drsdlast,
                        sharhrseed, styek, hsfld, useridr, useridnam, idmasrft, ghabelpardakht, kol_ghestei, kol_voson,
                        mo_ghestei, mo_voson, idtaf_ghestei, idtaf_voson, chakrbanki, drsadsodamoshtary, shomartcrm, idnotsk,
                        idcheckoutday, idaz, morfyavalye, tkmlitcrm, dontchkikpay, codegoroh, ksf_kol_mab, idkharidar, mabselect);
                        if (ret < 0)
                        {
                            MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            // After a successful save, every input is reset to its default, and
                            // the buyer list is reloaded and left with no selection, ready for the
                            // next entry.
                            MessageBox.Show("ثبت فروش اقساطی با شماره  " + Convert.ToString(ret) + "  با موفقیت انجام شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control by sending Tab; unlike the text boxes below, the
        /// key press itself is not suppressed here.
        /// </summary>
        private void cmb_Kharidar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }
        /// <summary>
        /// Opens `Form51` with the current installment amount text and this form as arguments, and
        /// disposes it once the modal helper returns.
        /// </summary>
        private void bt_mohasebe_Click(object sender, EventArgs e)
        {
            Form51 frm51 = new Form51(txt_mabghestbandi.Text.Trim(), this);
            CYVELIN.myclass.s.showf_showdialog(frm51);
            frm51.Dispose();
        }
        /// <summary>
        /// After checking that the amount is numeric, non-zero and whole, it recomputes the
        /// per-installment amount as (amount + profit) / count without rounding. For example,
        /// (10,000,000 + 2,000,000) / 5 = 2,400,000.
        /// </summary>
        private void txt_mabghestbandi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabghestbandi.Text.Trim()))
            {
                if ((mainclass.Nz(txt_mabghestbandi.Text, "0") == "0") || (mainclass.IsNumeric(txt_mabghestbandi.Text, "", 0, 1) == false))
                {
                    MessageBox.Show("لطفا مبلغ قسط بندی را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabghestbandi.Focus();
                    txt_mabghestbandi.SelectAll();
                    return;
                }
                else if (!mainclass.isint(txt_mabghestbandi.Text.Trim()))
                {
                    MessageBox.Show("مبلغ قسط بندی نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabghestbandi.Focus();
                    txt_mabghestbandi.SelectAll();
                    return;
                }
            }

            // A count of zero shows "0" instead of dividing; the count text is converted directly
            // here, without an `Nz` default.
            if (Convert.ToDecimal(txt_tedadghest.Text.Trim()) != 0)
                txt_mabharghest.Text = (Convert.ToString((Convert.ToDecimal(txt_mabghestbandi.Text.Trim()) + Convert.ToDecimal(txt_mabsood.Text.Trim())) / Convert.ToDecimal(txt_tedadghest.Text.Trim())));
            else txt_mabharghest.Text = "0";
        }

        /// <summary>
        /// Normalizes the typed date through `main.machdate` and checks it with `main.isdatep`. A
        /// valid date is written back and its converted form goes into the hidden `text14t`, which
        /// the save reads. An invalid date leaves `text14t` unchanged.
        /// </summary>
        private void txt_tarikhavalin_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_tarikhavalin.Text.Trim()))
            {

                string dt = main.machdate(txt_tarikhavalin.Text.Trim());


                if (main.isdatep(dt) == false)
                {
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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

        /// <summary>
        /// Checks that the profit amount is numeric and whole, then recomputes the per-installment
        /// amount. Empty boxes count as "0" through `Nz`.
        /// </summary>
        private void txt_mabsood_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabsood.Text.Trim()))
            {
                if (mainclass.IsNumeric(txt_mabsood.Text.Trim(), "", 0, 1) == false)
                {
                    MessageBox.Show("لطفا مبلغ سود را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }
                else if (!mainclass.isint(txt_mabsood.Text.Trim()))
                {
                    MessageBox.Show("مبلغ سود نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabsood.Focus();
                    txt_mabsood.SelectAll();
                    return;
                }

            }
            if (Convert.ToInt32(mainclass.Nz(txt_tedadghest.Text.Trim(), "0")) != 0)
                txt_mabharghest.Text = (Convert.ToString((Convert.ToDecimal(mainclass.Nz(txt_mabghestbandi.Text.Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(txt_mabsood.Text.Trim(), "0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim())));
            else txt_mabharghest.Text = "0";

        }

        /// <summary>
        /// The count must be non-zero, numeric and whole. The per-installment amount is then
        /// rounded to 2 decimals, unlike the other two recalculations: 10,000,000 / 3 shows
        /// 3333333.33.
        /// </summary>
        private void txt_tedadghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if ((mainclass.Nz(txt_tedadghest.Text, "0") == "0") || (mainclass.IsNumeric(txt_tedadghest.Text, "", 0, 1) == false))
            {
                MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadghest.Focus();
                txt_tedadghest.SelectAll();
                return;
            }
            else
            {
                if (!string.IsNullOrEmpty(txt_tedadghest.Text.Trim()))
                {

                    if (!mainclass.isint(txt_tedadghest.Text.Trim()))
                    {
                        MessageBox.Show("تعداد اقساط نمی تواند اعشاری باشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_tedadghest.Focus();
                        txt_tedadghest.SelectAll();
                        return;
                    }
                }

                if (Convert.ToInt32(mainclass.Nz(txt_tedadghest.Text.Trim(), "0")) != 0)
                    txt_mabharghest.Text = Convert.ToString(Math.Round(((Convert.ToDecimal(mainclass.Nz(txt_mabghestbandi.Text.Trim(), "0")) +
                        Convert.ToDecimal(mainclass.Nz(txt_mabsood.Text.Trim(), "0"))) / Convert.ToDecimal(txt_tedadghest.Text.Trim())), 2));


                else txt_mabharghest.Text = "0";
            }

        }

        /// <summary>
        /// Enter acts as Tab; `SuppressKeyPress` stops the Return key from also reaching the text
        /// box. The same pattern repeats in the handlers below.
        /// </summary>
        private void txt_mabsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_tedadghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_mabharghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_darsadsood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_tarikhavalin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_tedadroozha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_mabghestbandi_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// `FormClosed` fires after `FormClosing`, so the shared close helper runs after the form's
        /// settings have been saved.
        /// </summary>
        private void Foroush_Aghsati_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Leaving the combo rebuilds the description from the current combo text, overwriting
        /// anything typed in the description box.
        /// </summary>
        private void cmb_Kharidar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txt_sharh.Text = "فروش قسطی به آقای/خانم " + mainclass.Nz(cmb_Kharidar.Text, "") + "بابت";

        }

        /// <summary>
        /// The box is read-only and filled by the recalculations, but it is still checked as
        /// numeric on leave.
        /// </summary>
        private void txt_mabharghest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(txt_mabharghest.Text.Trim()))
            {
                if (mainclass.IsNumeric(txt_mabharghest.Text, "", 0, 1) == false)
                {

                    MessageBox.Show("لطفا مبلغ هر قسط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_mabharghest.Focus();
                    txt_mabharghest.SelectAll();


                }
            }
        }

        private void txt_darsadsood_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The period length must be present, numeric and whole; the same check repeats in the save
        /// handler.
        /// </summary>
        private void txt_tedadroozha_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if ((string.IsNullOrEmpty(txt_tedadroozha.Text.Trim())) || (mainclass.IsNumeric(txt_tedadroozha.Text, "", 0, 1) == false))
            {
                MessageBox.Show("لطفا تعداد روزهای هر دوره را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_tedadroozha.Focus();
                txt_tedadroozha.SelectAll();
            }
            else if (!string.IsNullOrEmpty(txt_tedadroozha.Text.Trim()))
            {
                if (!mainclass.isint(txt_tedadroozha.Text.Trim()))
                {
                    MessageBox.Show("تعداد روزهای هر دوره نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tedadroozha.Focus();
                    txt_tedadroozha.SelectAll();
                }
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
        //----------------------------------------------------COntrol_Enter
        private void cmb_Kharidar_Enter(object sender, EventArgs e)
        {
            // Every input's Enter handler passes the control to `myclass.s.enter`, just as each
            // Leave handler first calls `myclass.s.leave`.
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

        /// <summary>
        /// Saves the form's settings through the shared helper before the form closes.
        /// </summary>
        private void Foroush_Aghsati_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Resumes layout on every resize.
        /// </summary>
        private void Foroush_Aghsati_Frm_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }

        /// <summary>
        /// Designer container for components; `Dispose` below releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called from `Dispose()`, not from finalization,
        /// and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires every event handler used above. The
        /// description box is placed at tab index 8 after the seven numbered inputs, and `text14t`,
        /// `text20` and `tb_idcastaghsati` are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_darsadsood = new System.Windows.Forms.TextBox();
            this.txt_mabharghest = new System.Windows.Forms.TextBox();
            this.txt_tedadghest = new System.Windows.Forms.TextBox();
            this.txt_mabsood = new System.Windows.Forms.TextBox();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.txt_tedadroozha = new System.Windows.Forms.TextBox();
            this.txt_tarikhavalin = new System.Windows.Forms.TextBox();
            this.txt_mabghestbandi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cmb_Kharidar = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.text20 = new System.Windows.Forms.TextBox();
            this.text14t = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_idcastaghsati = new System.Windows.Forms.TextBox();
            this.bt_mohasebe = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txt_darsadsood);
            this.panel1.Controls.Add(this.txt_mabharghest);
            this.panel1.Controls.Add(this.txt_tedadghest);
            this.panel1.Controls.Add(this.txt_mabsood);
            this.panel1.Controls.Add(this.txt_sharh);
            this.panel1.Controls.Add(this.txt_tedadroozha);
            this.panel1.Controls.Add(this.txt_tarikhavalin);
            this.panel1.Controls.Add(this.txt_mabghestbandi);
            this.panel1.Controls.Add(this.cmb_Kharidar);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 454);
            this.panel1.TabIndex = 0;
            // 
            // txt_darsadsood
            // 
            this.txt_darsadsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_darsadsood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_darsadsood.Location = new System.Drawing.Point(49, 280);
            this.txt_darsadsood.Name = "txt_darsadsood";
            this.txt_darsadsood.Size = new System.Drawing.Size(254, 22);
            this.txt_darsadsood.TabIndex = 5;
            this.txt_darsadsood.Tag = "label6,in";
            this.txt_darsadsood.Text = "0";
            this.txt_darsadsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_darsadsood_KeyDown);
            this.txt_darsadsood.Leave += new System.EventHandler(this.txt_darsadsood_Leave);
            this.txt_darsadsood.Enter += new System.EventHandler(this.txt_darsadsood_Enter);
            // 
            // txt_mabharghest
            // 
            this.txt_mabharghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabharghest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mabharghest.Location = new System.Drawing.Point(49, 228);
            this.txt_mabharghest.Name = "txt_mabharghest";
            this.txt_mabharghest.ReadOnly = true;
            this.txt_mabharghest.Size = new System.Drawing.Size(254, 22);
            this.txt_mabharghest.TabIndex = 4;
            this.txt_mabharghest.Tag = "label5,ou";
            this.txt_mabharghest.Text = "0";
            this.txt_mabharghest.TextChanged += new System.EventHandler(this.txt_mabharghest_TextChanged);
            this.txt_mabharghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabharghest_KeyDown);
            this.txt_mabharghest.Leave += new System.EventHandler(this.txt_mabharghest_Leave);
            this.txt_mabharghest.Enter += new System.EventHandler(this.txt_mabharghest_Enter);
            // 
            // txt_tedadghest
            // 
            this.txt_tedadghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tedadghest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tedadghest.Location = new System.Drawing.Point(49, 180);
            this.txt_tedadghest.Name = "txt_tedadghest";
            this.txt_tedadghest.Size = new System.Drawing.Size(254, 22);
            this.txt_tedadghest.TabIndex = 3;
            this.txt_tedadghest.Tag = "label4,in";
            this.txt_tedadghest.Text = "0";
            this.txt_tedadghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadghest_KeyDown);
            this.txt_tedadghest.Leave += new System.EventHandler(this.txt_tedadghest_Leave);
            this.txt_tedadghest.Enter += new System.EventHandler(this.txt_tedadghest_Enter);
            // 
            // txt_mabsood
            // 
            this.txt_mabsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabsood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mabsood.Location = new System.Drawing.Point(49, 132);
            this.txt_mabsood.Name = "txt_mabsood";
            this.txt_mabsood.Size = new System.Drawing.Size(254, 22);
            this.txt_mabsood.TabIndex = 2;
            this.txt_mabsood.Tag = "label3,in";
            this.txt_mabsood.Text = "0";
            this.txt_mabsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabsood_KeyDown);
            this.txt_mabsood.Leave += new System.EventHandler(this.txt_mabsood_Leave);
            this.txt_mabsood.Enter += new System.EventHandler(this.txt_mabsood_Enter);
            // 
            // txt_sharh
            // 
            this.txt_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sharh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sharh.Location = new System.Drawing.Point(25, 411);
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(414, 21);
            this.txt_sharh.TabIndex = 8;
            this.txt_sharh.Tag = "label9,in";
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            this.txt_sharh.Leave += new System.EventHandler(this.txt_sharh_Leave);
            this.txt_sharh.Enter += new System.EventHandler(this.txt_sharh_Enter);
            // 
            // txt_tedadroozha
            // 
            this.txt_tedadroozha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tedadroozha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tedadroozha.Location = new System.Drawing.Point(50, 366);
            this.txt_tedadroozha.Name = "txt_tedadroozha";
            this.txt_tedadroozha.Size = new System.Drawing.Size(254, 22);
            this.txt_tedadroozha.TabIndex = 7;
            this.txt_tedadroozha.Tag = "label8,in";
            this.txt_tedadroozha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadroozha_KeyDown);
            this.txt_tedadroozha.Leave += new System.EventHandler(this.txt_tedadroozha_Leave);
            this.txt_tedadroozha.Enter += new System.EventHandler(this.txt_tedadroozha_Enter);
            // 
            // txt_tarikhavalin
            // 
            this.txt_tarikhavalin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tarikhavalin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tarikhavalin.Location = new System.Drawing.Point(50, 322);
            this.txt_tarikhavalin.Name = "txt_tarikhavalin";
            this.txt_tarikhavalin.Size = new System.Drawing.Size(254, 22);
            this.txt_tarikhavalin.TabIndex = 6;
            this.txt_tarikhavalin.Tag = "label7,in";
            this.txt_tarikhavalin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tarikhavalin_KeyDown);
            this.txt_tarikhavalin.Leave += new System.EventHandler(this.txt_tarikhavalin_Leave);
            this.txt_tarikhavalin.Enter += new System.EventHandler(this.txt_tarikhavalin_Enter);
            // 
            // txt_mabghestbandi
            // 
            this.txt_mabghestbandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabghestbandi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_mabghestbandi.Enabled = false;
            this.txt_mabghestbandi.Location = new System.Drawing.Point(49, 83);
            this.txt_mabghestbandi.Name = "txt_mabghestbandi";
            this.txt_mabghestbandi.ReadOnly = true;
            this.txt_mabghestbandi.Size = new System.Drawing.Size(254, 22);
            this.txt_mabghestbandi.TabIndex = 1;
            this.txt_mabghestbandi.Tag = "label2,in";
            this.txt_mabghestbandi.Text = "0";
            this.txt_mabghestbandi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.txt_mabghestbandi.Value = ((long)(0));
            this.txt_mabghestbandi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.txt_mabghestbandi.Leave += new System.EventHandler(this.txt_mabghestbandi_Leave);
            this.txt_mabghestbandi.Enter += new System.EventHandler(this.txt_mabghestbandi_Enter);
            this.txt_mabghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabghestbandi_KeyDown_1);
            // 
            // cmb_Kharidar
            // 
            this.cmb_Kharidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Kharidar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_Kharidar.Location = new System.Drawing.Point(49, 33);
            this.cmb_Kharidar.Name = "cmb_Kharidar";
            this.cmb_Kharidar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Kharidar.Size = new System.Drawing.Size(255, 22);
            this.cmb_Kharidar.TabIndex = 0;
            this.cmb_Kharidar.Tag = "label1,in";
            this.cmb_Kharidar.Leave += new System.EventHandler(this.cmb_Kharidar_Leave);
            this.cmb_Kharidar.Enter += new System.EventHandler(this.cmb_Kharidar_Enter);
            this.cmb_Kharidar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Kharidar_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(443, 411);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(39, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "شرح:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(340, 372);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(126, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "تعداد روزهای هر دوره:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(373, 328);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(102, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "تاریخ اولین قسط:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(322, 282);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(148, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "در صد سود تاخیر پرداخت:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(388, 230);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "مبلغ هر قسط:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(398, 182);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(78, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "تعداد اقساط:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(414, 134);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "مبلغ سود:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(376, 85);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "مبلغ قسط بندی:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(419, 35);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام خریدار";
            // 
            // text20
            // 
            this.text20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.text20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text20.Location = new System.Drawing.Point(240, 44);
            this.text20.Name = "text20";
            this.text20.Size = new System.Drawing.Size(48, 22);
            this.text20.TabIndex = 10;
            this.text20.Visible = false;
            this.text20.Leave += new System.EventHandler(this.text20_Leave);
            this.text20.Enter += new System.EventHandler(this.text20_Enter);
            // 
            // text14t
            // 
            this.text14t.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.text14t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text14t.Location = new System.Drawing.Point(182, 44);
            this.text14t.Name = "text14t";
            this.text14t.Size = new System.Drawing.Size(48, 22);
            this.text14t.TabIndex = 9;
            this.text14t.Visible = false;
            this.text14t.Leave += new System.EventHandler(this.text14t_Leave);
            this.text14t.Enter += new System.EventHandler(this.text14t_Enter);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.tb_idcastaghsati);
            this.panel2.Controls.Add(this.text14t);
            this.panel2.Controls.Add(this.text20);
            this.panel2.Controls.Add(this.bt_mohasebe);
            this.panel2.Controls.Add(this.bt_enseraf);
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Location = new System.Drawing.Point(2, 471);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 81);
            this.panel2.TabIndex = 1;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(6, 9);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_idcastaghsati
            // 
            this.tb_idcastaghsati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcastaghsati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcastaghsati.Location = new System.Drawing.Point(240, 19);
            this.tb_idcastaghsati.Name = "tb_idcastaghsati";
            this.tb_idcastaghsati.Size = new System.Drawing.Size(65, 22);
            this.tb_idcastaghsati.TabIndex = 9;
            this.tb_idcastaghsati.TabStop = false;
            this.tb_idcastaghsati.Visible = false;
            this.tb_idcastaghsati.Leave += new System.EventHandler(this.tb_idcastaghsati_Leave);
            this.tb_idcastaghsati.Enter += new System.EventHandler(this.tb_idcastaghsati_Enter);
            // 
            // bt_mohasebe
            // 
            this.bt_mohasebe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_mohasebe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_mohasebe.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_mohasebe.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_mohasebe.Location = new System.Drawing.Point(88, 9);
            this.bt_mohasebe.Name = "bt_mohasebe";
            this.bt_mohasebe.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_mohasebe.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_mohasebe.Size = new System.Drawing.Size(60, 60);
            this.bt_mohasebe.TabIndex = 2;
            this.bt_mohasebe.Tag = "cl.ga";
            this.bt_mohasebe.Text = "محاسبات سود";
            this.bt_mohasebe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_mohasebe.Click += new System.EventHandler(this.bt_mohasebe_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(360, 9);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 1;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(420, 9);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // Foroush_Aghsati_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(513, 564);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Foroush_Aghsati_Frm";
            this.Text = "فرم قسط بندی";
            this.Load += new System.EventHandler(this.Foroush_Aghsati_Frm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Foroush_Aghsati_Frm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Foroush_Aghsati_Frm_FormClosing);
            this.Resize += new System.EventHandler(this.Foroush_Aghsati_Frm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Foroush_Aghsati_Frm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_darsadsood;
        private System.Windows.Forms.TextBox txt_sharh;
        private System.Windows.Forms.TextBox txt_tedadroozha;
        private System.Windows.Forms.TextBox txt_tarikhavalin;
        private Janus.Windows.EditControls.UIButton bt_mohasebe;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.TextBox text20;
        /// <summary>
        /// Hidden box holding the converted first-payment date; only `txt_tarikhavalin_Leave` fills
        /// it, and the save parses it with `Convert.ToDateTime`.
        /// </summary>
        private System.Windows.Forms.TextBox text14t;
        /// <summary>
        /// These input fields are declared public, unlike the other controls, so code outside this
        /// form can read or set them.
        /// </summary>
        public System.Windows.Forms.TextBox txt_mabsood;
        public System.Windows.Forms.TextBox txt_tedadghest;
        public Janus.Windows.GridEX.EditControls.NumericEditBox txt_mabghestbandi;
        /// <summary>
        /// Read-only box showing the computed per-installment amount, which the save handler reads
        /// and truncates to a multiple of 10000.
        /// </summary>
        private System.Windows.Forms.TextBox txt_mabharghest;
        public Janus.Windows.EditControls.UIComboBox cmb_Kharidar;
        public System.Windows.Forms.TextBox tb_idcastaghsati;
        private Janus.Windows.EditControls.UIButton btn_help;


    }
}
