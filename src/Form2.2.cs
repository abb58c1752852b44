/*
 * Runs a screen for taking payments against installment sales. The user finds a sale by number or
 * by typing in the sale grid, then loads its rows. Ticking rows or editing their derkard values
 * recomputes the totals on the server. Each payment entered is stored as pending, and
 * bt_Sabt_Click posts all pending payments as one document, with an optional printed receipt. Most
 * SqlCommand calls here go to daryafaghsat_sp with a different @st value, and each opens its own
 * SqlConnection and closes it in finally. The fields loadstate, flag1 and sstr gate event handlers
 * and carry search text, and the second tab deletes posted documents or reopens one for editing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.Sql;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data ;
using System.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Viewer ;
using System.Security.Cryptography; 

using Janus.Windows.UI;
using System.Drawing.Printing;
using System.Management;
using System.Security.Principal;
namespace CYVELIN
{
    partial class Form2
    {
        DataTable dt_grid = new DataTable();
        DataTable dt_cmbchktmp = new DataTable();
        /// <summary>
        /// True only during the body of Form2_Load. cmb_Noepardakht_SelectedValueChanged checks it
        /// so that binding the combo does not run the enable/disable logic, which converts
        /// SelectedValue with Convert.ToInt32.
        /// </summary>
        bool loadstate = false;
        /// <summary>
        /// Accumulated pattern for dg_forusheaghsati_KeyPress. Each accepted key is appended
        /// between percent signs, so typing 1 then 2 gives "%1%%2%". Only the Left-arrow branch of
        /// dg_forusheaghsati_KeyDown empties it, so later keys keep extending the same pattern.
        /// </summary>
        string sstr = "";
        bool flag1 = false;
        decimal f_m_det;
        private void fill_dg_forusheaghsati()
        {
            #region
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                // Without the Clear, Fill would add the new rows after the old ones in the reused
                // table.
                if (dt_grid.Rows.Count > 0) dt_grid.Clear();
                adp.Fill(dt_grid);
                cnn.Close();

                dg_forusheaghsati_daryaft.DataSource = null;
                dg_forusheaghsati_daryaft.DataSource = dt_grid;



            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "1");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion

          
        }
        void fill_form(int idts)
        {

            DataSet dt = new DataSet();

            
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@idts", idts);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                flag1 = false;
                dg_detail_daryaft.DataSource = dt.Tables[0];
                refresh_dg_pay();
                flag1 = true;

            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "4");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_form()", exx.Message, "");
            }
            finally
            {
               cnn.Close();
            }
        }
        void fill_cmb_Noepardakht()
        {
            #region

            DataTable dt = new DataTable();
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 7);
                
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                // Setting DataSource raises the combo's selection events before ValueMember is
                // set. Form2_Load, the only caller, runs this while loadstate is true, so those
                // events are ignored.
                cmb_Noepardakht.DataSource = dt;
                cmb_Noepardakht.ValueMember = "ID";
                cmb_Noepardakht.DisplayMember = "TEX";


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "7");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_cmb_Noepardakht()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        void fill_cmb_bankname()
        {
              #region

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 16);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                dt.Clear();
                adp.Fill(dt);
                cmb_Namebank.DataSource = dt;
                cmb_Namebank.ValueMember = "id";
                cmb_Namebank.DisplayMember = "nam";
                cmb_Namebank.Text = "";
                cmb_Namebank.SelectedIndex = -1;


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "16");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_cmb_bankname()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        void fill_dg_list_pay()
        {
            #region

            DataTable dt = new DataTable();
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 29);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                dg_list_agh.DataSource = dt;


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "29");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_list_pay()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        void fill_dg_list_pay_form2()
        {
            #region
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            if (dg_list_agh.Row < 0)
            {
                return ;

            }
            DataTable dt = new DataTable();
            int id_sabt = Convert.ToInt32(dg_list_agh.GetRow().Cells["idsanad"].Value.ToString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 30);
                cmd.Parameters.AddWithValue("@id", id_sabt);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                dg_list_pay_form2.DataSource = dt;


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "29");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_list_pay()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        void fill_dg_forusheaghsati(int p)
        {
            #region
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@id", p);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt_grid.Clear();
                adp.Fill(dt_grid);
                dg_forusheaghsati_daryaft.DataSource = dt_grid;
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "19");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati(int p)", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        /// <summary>
        /// Posts the pending payments as one document. pay is the server total of bed+bas in
        /// naghd_ag, and sum is tb_jamemandevadirkard minus pay. Example: a total of 1,000,000 and
        /// payments of 1,200,000 give sum -200,000. That is refused when more than one row is
        /// ticked or when f_m_det is 0, and passes with one ticked row and f_m_det 500,000. With
        /// payments of 400,000 and f_m_det 500,000, sum is 600,000, which is not below f_m_det, so
        /// it is refused.
        /// </summary>
        private void bt_Sabt_Click(object sender, EventArgs e)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            // Nothing to post when the pending-payment grid filled by refresh_dg_pay has no rows.
            if (grid_pay_form2.RowCount == 0) return;
            decimal  pay;
            decimal sum;
            // pay and count are read with plain SQL text through mainclass.selsqlsum, not through
            // daryafaghsat_sp. pay covers every row in naghd_ag.
            pay = mainclass.selsqlsum("select sum(bed+bas) from naghd_ag");
            // sum starts as the selected total shown in tb_jamemandevadirkard and then becomes
            // that total minus the pending payments.
            sum = Convert .ToDecimal ( Convert .ToDecimal (tb_jamemandevadirkard .Value.ToString ()));
            sum = sum - pay ;
            // count is the number of ticked rows in tmp_detale (sel=1). It matters only for the
            // overpayment rule below.
            decimal count = mainclass.selsqlsum("select convert(decimal,count(*)) from tmp_detale where sel=1");

            if (pay == 0)
            {
                MessageBox.Show(" لطفا ابتدا پرداختها را وارد کنید");
                return;
            }
               
             else if ((sum < 0) && (count > 1))
            {
                // Reached on an overpayment (sum below 0) with more than one ticked row. With
                // exactly one ticked row, the next two rules decide.
                MessageBox.Show(" جمع پرداختها باید با جمع مبلغ اقساط برابریا کوچکتر باشد_ثبت متوقف شد");
               
                return;
            }
            else  if (((sum >= f_m_det)) && (f_m_det != 0))
            {
                // Reached when f_m_det is non-zero and the remainder (total minus payments) is
                // equal to or above it. The remainder must stay below f_m_det.
                MessageBox.Show("اضافه  جمع پرداختها نمی تواند از مبلغ قسط بعدی بزرگتر باشد_ثبت متوقف شد");
                return;
            }   
            else if ((sum<0) && (f_m_det ==0))
            {
                // With f_m_det at 0, any overpayment is refused whatever the number of ticked
                // rows.
                MessageBox.Show("چون قسط بعدی وجود ندارد جمع مبلغ پرداختی نمی تواند از جمع مبلغ قابل پرداخت بیشتر باشد_ثبت متوقف شد");
                return;
            }
            // After the amount rules, posting also needs run_sp.chk_ctrl_tafseal_aghsati to pass,
            // a loaded sale and at least one ticked row as reported by run_sp.chk_detaletmp_sel.
            if (!run_sp.chk_ctrl_tafseal_aghsati ())
            {
                MessageBox.Show ($"ثبت امکان پذیر نیست ,ابتدا باید برای کنترل های مربوط به فروش اقساطی سر فصل تفضیلی تعریف کنید"
                                    , 
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, 
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            // A sale counts as loaded only when the detail grid has rows and tb_idtotaghsat holds
            // the non-zero id set by dg_forusheaghsati_KeyDown.
            if ((dg_detail_daryaft.RowCount <= 0) || (Convert .ToInt64 ( mainclass.Nz(tb_idtotaghsat.Text, "0"))==0))
            {
                MessageBox.Show("لطفا  فروش اقساطی مورد نظر را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if ((pay == 0) &&(Convert .ToDecimal (mainclass.Nz (tb_jamemandevadirkard.Value.ToString (),"0"))==0))
            {
               MessageBox.Show("لطفا قسط یا اقساط مورد نظر برای پرداخت را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_detail_daryaft.Focus();
                return;
            }
            if (!run_sp.chk_detaletmp_sel())
            {
                MessageBox.Show("لطفا قسط یا اقساط مورد نظر برای پرداخت را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_detail_daryaft.Focus();
                return;
            }
            double nf = 0;




            // tb_idtot_edit holds a document number only after uiButton4_Click reopened a posted
            // document. An empty box is set to "0" so the Convert.ToInt32 below does not throw.
            if (tb_idtot_edit .Text .Trim ()=="")
            {
                tb_idtot_edit.Text = "0";
            }
            // A positive number reuses the reopened document's number for sanad_tot. Otherwise a
            // new number comes from run_sp.numf().
            if (Convert .ToInt32 ( tb_idtot_edit .Text )> 0)
            {
                nf =Convert .ToDouble ( tb_idtot_edit .Text );
            }
            else
            {
                 nf = run_sp.numf();
            }
            // A document number of 0 is refused here, whichever source produced it.
            if (Convert.ToDecimal(nf) == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }
            // sanad_tot shows its own failure message, so this only stops. The refreshes and the
            // success message run only after a successful post.
            if (!sanad_tot(nf))
                return;
            refresh_dg_pay();
            refresh_sumpay();
            MessageBox.Show("ثبت سند با شماره  " + Convert.ToString(nf), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Answering No skips straight to the form reset below. Answering Yes queries the
            // receipt data and prints it.
            if (MessageBox.Show("آیا رسید چاپ شود؟","چاپ رسید",MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)==DialogResult.Yes )
            {
                // The receipt query needs the sale id that is still in tb_idtotaghsat, so it must
                // run before the reset clears that field.
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));
                DataSet dt = new DataSet();
                
                try
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "payreport_id_sp";
                    // nf is a double, so it is converted to Int64 for @idsanad.
                    cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(nf));
                    cmd.Parameters.AddWithValue("@idts", id_tot);
                  

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);

                 
                    dt.Clear();
                    adp.Fill(dt);
                   

                }
                catch (SqlException sex)
                {
                    MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "payreport_sp", sex.Message, "");
                    return;
                }
                catch (Exception exx)
                {
                    run_sp.set_exception_log(this.Name, "payghast()", exx.Message, "");
                    return;
                }
                finally
                {
                   cnn.Close();
                }
                try
                {
                  

                    // The title lines come from RptClass.Get_title(). When it returns no rows,
                    // both stay empty strings and the report still prints.
                    RptClass rptc = new RptClass();
                    DataTable dt2 = rptc.Get_title();
                    string title1 = "";
                    string title2 = "";


                    if (dt2.Rows.Count > 0)
                    {
                        title1 = dt2.Rows[0]["title1"].ToString();
                        title2 = dt2.Rows[0]["title2"].ToString();
                    }


                    // payreport.mrt must exist in the reports path. If it does not, a message is
                    // shown and the return here also skips the form reset below.
                    if (!objstimal.isReportExists("payreport.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست payreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                    // The path is built by plain concatenation of the folder from
                    // main.getStimulReportsPath() and the file name.
                    string s = main.getStimulReportsPath()+ "payreport.mrt";
                    StiReport srpt = new StiReport();
                    srpt.Load(s);
                    // Printer options are applied to the loaded report before it is compiled.
                    printer_Option.Set_Stimuls_printer_Option1(srpt);
                     

                    // The report is compiled before the title variables are assigned and the data
                    // is registered, so p_title1_var and p_title2_var are set on the compiled
                    // report. Render(false) builds the pages without a progress window.
                    srpt.Compile();
                    srpt["p_title1_var"] = title1;
                    srpt["p_title2_var"] = title2;
                    
                    // Registers the DataSet filled from payreport_id_sp as the report data.
                    srpt.RegData(dt);
                    srpt.Render(false);
                    // Printing happens only when printer_Option.IPC() is positive, and it skips
                    // the print dialog. Any exception in this block shows a printer message and is
                    // logged, and the form reset still runs afterwards.
                    if (printer_Option.IPC() > 0)
                    {
                        srpt.PrinterSettings.ShowDialog = false;      
                        srpt.Print();

                    }

                    

                }
                catch (Exception ex)
                {

                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,bt_Sabt_Click()", ex.Message, "");
                }



            }
            // Reset after posting. It clears the search box, the payment inputs and the hidden
            // sale fields, unbinds the detail grid, and reloads both lists and the pending grid.
            // tb_idtot_edit goes back to "0" so the next post asks numf for a new number, and the
            // sale grid that uiButton1_Click locked is enabled again.
            tb_Shomarehsabt.Text = "";
            tb_Shomarehsabt.Focus();
            fill_dg_forusheaghsati();

           cmb_Noepardakht.SelectedIndex=-1 ;
            tb_paydatetmp.Text = mainclass.ShamsiDateNow();
            pd.Text = DateTime.Now.ToString();
            cmb_Namebank.Text = "";
            cmb_Namebank.SelectedIndex = -1;
            tb_shomarehresid.Text = "";
            tb_Bankname.Text = "";
            tb_Shomarehserial.Text = "";
            tb_Tarikhesarresid.Text = "";
           tb_Shomarehhesab.Text = "";
            tb_Mabeghest.Value = 0;
            tb_Dirkard.Value = 0;
           tb_jamemandevadirkard.Value=0;
            tb_mab.Text = "0"; 
            dg_detail_daryaft.DataSource = null;
            tb_sharhtotaghsat.Text = "";
            tb_idtotaghsat.Text = "0";
            tb_idcasttotaghsat.Text = "0";
            tb_namtotaghsat.Text = "";
            refresh_dg_pay();
            fill_dg_list_pay();
            tb_idtot_edit .Text ="0";
            dg_forusheaghsati_daryaft.Enabled = true;
            dg_forusheaghsati_daryaft.Focus();


            
        }
        /// <summary>
        /// Records one bank-transfer payment (type 3) through run_sp.daryaft_aghsat_haval, building
        /// every argument from the current form fields. uiButton1_Click passes nf as 0, so sn is 0
        /// and bes is "0". cmb_Namebank.SelectedValue supplies idt_bank and idts, and through
        /// run_sp.cmc and run_sp.ckc also idc and idk. A false result shows a message and an
        /// exception is only logged; both return false.
        /// </summary>
        private bool sanad_haval(double nf,int paytype)
        {
            
            try
            {
                // id_tot is the sale that dg_forusheaghsati_KeyDown copied into the hidden
                // tb_idtotaghsat.
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));
                long sn = Convert.ToInt64(nf);
                // Commas are stripped, so an amount typed as 1,250,000 parses as 1250000.
                decimal mab = Convert.ToDecimal(tb_mab.Text.Replace(",", ""));
                // The date text from tb_paydatetmp is converted by mainclass.ToSmalMiladiDate
                // before Convert.ToDateTime parses it. A parse failure lands in the catch and
                // returns false.
                DateTime tr_sabt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_paydatetmp.Text.Trim()));
                DateTime tr_entry = DateTime.Now;
                int idnoesanad = 6;
                string sharh = "دريافت حواله" + tb_shomarehresid.Text.Trim() + cmb_Namebank.Text;
                long bed = 0;
                string bes = nf.ToString();
                int idnoeaslisanad = 1;
                string sharhsanadroozaomad = "حواله " + tb_shomarehresid.Text + "به بانك " + cmb_Namebank.Text;
                int iduser = rpti.curuserid();
                string namuser = rpti.curusernam();
                // idc, idt_bank, idk and idts all come from the same cmb_Namebank.SelectedValue.
                // uiButton1_Click has already required a selected bank for this type.
                int idc = run_sp.cmc(Convert.ToInt32(cmb_Namebank.SelectedValue));
                int idt_bank = Convert.ToInt32(cmb_Namebank.SelectedValue);
                int idk = run_sp.ckc(idt_bank);
                string radif_sanad = mainclass.Nz(tb_shomarehresid.Text, " ");
                string sharhsanad_haval = "قسط پرداخت شده توسط " + mainclass.Nz(tb_namtotaghsat.Text, "") + " در " + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();
                string namehesab = cmb_Namebank.Text;
                int idts = Convert.ToInt32(cmb_Namebank.SelectedValue);
                string sharhhooshmamali = "پرداخت اقساط طي حواله بانكي  - " + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                            " به شماره " + id_tot.ToString().Trim();
                string sharhsanadsanad = "پرداخت اقساط توسط حواله بانكي به شماره رسید  " + radif_sanad.Trim() +"- بانک "+namehesab.Trim ();

                if (!run_sp.daryaft_aghsat_haval(id_tot,paytype, sn, bes, mab, tr_sabt, tr_entry, sharh, bed, idnoesanad, idnoeaslisanad,
                                            sharhsanadroozaomad, iduser, namuser, idk, idc, idt_bank,
                                            radif_sanad, sharhsanad_haval, idts, namehesab,
                                            sharhhooshmamali,sharhsanadsanad))

                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;

                }


                return true;


              

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sanad_haval()", extention.setlenformsg(ex.Message ), "");
                return false;
            }
        }
        /// <summary>
        /// Records a card payment (type 7) through run_sp.daryaft_aghsat_cr_card. Unlike the
        /// transfer case, it also sends the amount as Int64 in bed. An amount text with a fraction,
        /// such as 1500.5, makes Convert.ToInt64 throw, and the method returns false from the
        /// catch. idcast comes from the hidden tb_idcasttotaghsat, and the bank ids use the same
        /// cmc/ckc lookups as sanad_haval.
        /// </summary>
        private bool sanad_cr_card(double nf, int paytype)
        {
            try
            {
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));
                long sn = Convert.ToInt64(nf);
                decimal mab = Convert.ToDecimal(tb_mab.Text.Replace(",", ""));
                DateTime tr_sabt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_paydatetmp.Text.Trim()));
                DateTime tr_entry = DateTime.Now;
                int idnoesanad = 2;
                string sharh = "دريافت از كارت اعتباري";
                long bed = Convert.ToInt64(tb_mab.Text.Replace(",", ""));
                string bes = nf.ToString();
                int idnoeaslisanad = 26;
                string sharhsanadroozaomad = "دريافت از  كارت اعتباري   " + cmb_Namebank.Text.ToString() + " رسید " +
                                                tb_shomarehresid .Text.ToString()  ;
                int iduser = rpti.curuserid();
                string namuser = rpti.curusernam();
                int idc = run_sp.cmc(Convert.ToInt32(cmb_Namebank.SelectedValue));
                int idt_bank = Convert.ToInt32(cmb_Namebank.SelectedValue);
                int idk = run_sp.ckc(idt_bank);
                int idcast = Convert.ToInt32(mainclass.Nz(tb_idcasttotaghsat.Text, "0"));

              
                string radif_sanad = mainclass.Nz(tb_shomarehresid.Text, "0");
                string sharhsanad_card = "وصول اقساط با كارت اعتباري  بابت _" + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "")+
                                        " به شماره " + id_tot.ToString().Trim();

                string namehesab  = cmb_Namebank.Text;
                string sharhhooshmamali = "پرداخت اقساط توسط كارت اعتباري به شماره رسید  " + radif_sanad.Trim() +
                      "- بانک " + namehesab.Trim();


                if (!run_sp.daryaft_aghsat_cr_card(id_tot,paytype, sn, bes, mab, tr_sabt, tr_entry, sharh, bed, idnoesanad, idnoeaslisanad,
                                            sharhsanadroozaomad, iduser, namuser, idk, idc, idt_bank,
                                            idcast, sharhsanad_card, radif_sanad,
                                            sharhhooshmamali))

                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;

                }


                return true;




            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sanad_cr_card()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
       
        /// <summary>
        /// Records a check payment (type 5) through run_sp.daryaft_aghsat_chk, using named
        /// arguments. The ledger ids do not come from cmb_Namebank: the tafseal row matched by
        /// st_taf=7 gives idt_bank_chk, which then gives idk and idc. The bank name, serial,
        /// account number and due date come from the check panel. Unlike the other sanad_* methods,
        /// this one also shows the exception text to the user.
        /// </summary>
        private bool sanad_chk(double nf, int paytype)
        {
            try
            {
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));
                long sn = Convert.ToInt64(nf);
                decimal mab = Convert.ToDecimal(tb_mab.Text.Replace(",", ""));
                DateTime tr_sabt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_paydatetmp.Text.Trim()));
                DateTime tr_entry = DateTime.Now;
                int idnoesanad = 4;
                string sharh = "دریافت چک  " + tb_Bankname.Text.ToString().Trim()+
                                        " سریال " + tb_Shomarehhesab.Text.ToString().Trim ()  ;
                long bed = 0;
                string bes = nf.ToString();
                int idnoeaslisanad = 1;
                string sharhsanadroozaomad = "دریافت چک  " + tb_Bankname.Text.ToString().Trim() +
                                        " " + tb_Shomarehhesab.Text.ToString().Trim();
                int iduser = rpti.curuserid();
                string namuser = rpti.curusernam();
                int idt_bank_chk = Convert.ToInt32(mainclass.DLookup("id", "tafseal", "st_taf=7"));
                int idk = run_sp.ckc(idt_bank_chk);
                int idc = run_sp.cmc(idt_bank_chk);
                int idcast = Convert.ToInt32(mainclass.Nz(tb_idcasttotaghsat.Text, "0"));

                string sharhsanadchk = "چک دریافتنی بابت " + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();
                string radif_sanad = mainclass.Nz(tb_Shomarehserial.Text.Trim(),"");
                // The due date goes through ToSmalMiladiDate and Convert.ToDateTime. Text that
                // does not parse throws into the catch.
                DateTime  dt_resid = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_Tarikhesarresid.Text.Trim()));
                // idcastc receives the same hidden tb_idcasttotaghsat value as idcast.
                int idchk = Convert.ToInt32(mainclass.Nz(tb_idcasttotaghsat.Text, "0"));
                string namebank = tb_Bankname.Text.Trim();
                // stutc is passed the fixed value 1.
                int idt_bank = 1;
                string namehesab = tb_Shomarehhesab.Text.Trim();
                string sharhhooshmamali = "دريافت چك دريافتني  بابت  اقساط -" + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                            " به شماره " + id_tot.ToString().Trim() ;

                string sharhsanadsanad = "پرداخت اقساط توسط چک به شماره " + radif_sanad.Trim() + "- بانک " + namebank.Trim();
                if (!run_sp.daryaft_aghsat_chk(id_tot,paytype,idsanad:sn, numfact:bes, mab_par:mab, dat:tr_sabt, nowdate:tr_entry,
                                               sharhs:sharh,naghdt: bed, stuts:idnoesanad, stut_naghd:idnoeaslisanad,
                                            sharhnaghd: sharhsanadroozaomad, idcuruser: iduser, curusernam: namuser, idkol: idk, idmoin: idc, idtafseal: idt_bank_chk,
                                            idcast: idcast, sharhc: sharhsanadchk, shserial: radif_sanad,
                                             paydatec: dt_resid, idcastc: idchk, bankc: namebank, stutc: idt_bank, shhesabc:namehesab,
                                            sharh_faghsati: sharhhooshmamali, yad :sharhsanadsanad))

                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;

                }


                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("!توقف عملیات ثبت\n لطفا دوباره امتحان کنید" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_chk()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Records a cash payment (type 1) through run_sp.daryaft_aghsat_naghd. The cash box in
        /// cb_sandogh supplies idt, and through run_sp.ckc and run_sp.cmc also idk and idc.
        /// Convert.ToInt32 on a null SelectedValue yields 0, so uiButton1_Click requires a cash box
        /// for this type first. naghdt is the selected total from tb_jamemandevadirkard, while
        /// mab_par is the amount entered in tb_mab.
        /// </summary>
        private bool sanad_naghde(double nf, int paytype)
        {
          
            try
            {
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));
                long sn = Convert.ToInt64(nf);
                decimal mab = Convert.ToDecimal(tb_mab.Text.Replace(",",""));
                DateTime tr_sabt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_paydatetmp.Text.Trim()));
                DateTime tr_entry = DateTime.Now;
                int idnoesanad = 2;
                string sharh = "دریافت نقدی  اقساط  _ " + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();
                long bed = Convert .ToInt64 ( tb_jamemandevadirkard.Value);
                string bes = nf.ToString();
                int idnoeaslisanad = 1;
                string sharhsanadroozaomad = "دریافت نقدی  ";
                int iduser = rpti.curuserid();
                string namuser = rpti.curusernam();
                int idk = run_sp.ckc(Convert.ToInt32(cb_sandogh.SelectedValue));
                int idc = run_sp.cmc(Convert.ToInt32(cb_sandogh.SelectedValue));
                int idt = Convert.ToInt32(cb_sandogh.SelectedValue);
                


                // nf is embedded in this text, so with the 0 that uiButton1_Click passes, the
                // description contains "_0_".
                string sharhsanad_naghd = "وصول نقدي   اقساط  ثبت موقت _" + nf.ToString()+"_"+mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();

                string sharhsanadsanad = "پرداخت نقدی اقساط از  " + cb_sandogh.Text.Trim();
                if (!run_sp.daryaft_aghsat_naghd (id_tot, paytype, idsanad: sn, naghdt: bed, numfact:bes, mab_par:mab, dat:tr_sabt, nowdate:tr_entry,
                                               sharhs:sharh, stuts:idnoesanad, stut_naghd:idnoeaslisanad,
                                            sharhnaghd: sharhsanadroozaomad, idcuruser: iduser, curusernam: namuser, idkol: idk, idmoin: idc, idtafseal: idt,
                                            sharh_faghsati: sharhsanad_naghd,
                                            yad: sharhsanadsanad 
                                            ))

                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sanad_naghde()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Final step of bt_Sabt_Click. It passes the sale id, the document number nf (as idsanad
        /// and, as text, as numfact), the payment date and the descriptions to
        /// run_sp.daryaft_aghsat_tot. A false result shows a message and an exception is only
        /// logged; both make bt_Sabt_Click stop before any refresh.
        /// </summary>
        private bool sanad_tot(double nf)
        {
            try
            {
                int id_tot = Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0"));

                long idsanad = Convert.ToInt64(nf);
                DateTime tr_sabt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_paydatetmp.Text.Trim()));
                DateTime tr_entry = DateTime.Now;
               string sharh = "دریافت اقساط " + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();
                long sum_det = Convert.ToInt64(tb_jamemandevadirkard.Value);
               
                string sharh_haval = nf.ToString();

                int iduser = rpti.curuserid();
                string namuser = rpti.curusernam();

                string sharh_sanad_det = "  وصول اقساط _" + mainclass.Nz(tb_sharhtotaghsat.Text.Trim(), "") +
                                        " به شماره " + id_tot.ToString().Trim();
                string sharh_sanad_k = "پرداخت اقساط   ";
                if (!run_sp.daryaft_aghsat_tot(id_tot,idsanad:idsanad, dat:tr_sabt, nowdate:tr_entry, sharhs:sharh,
                           numfact:sharh_haval,  idcuruser: iduser, curusernam:namuser,sharh_faghsati : sharh_sanad_det, yad : sharh_sanad_k))

                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;

                }

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sanad_tot()", extention.setlenformsg(ex.Message), "");
                return false ;
            }
    return true ;
        
        
        
        
        }
        /// <summary>
        /// Passes the closed form to myclass.s.frm_close. Form2_Load made the matching frm_load
        /// call.
        /// </summary>
        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void Bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, as the exit buttons Bt_khorooj and uiButton2 do.
        /// </summary>
        private void Form2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Startup order matters. loadstate is set first so that binding cmb_Noepardakht does not
        /// run its selection handler. The bank and check inputs start disabled until a payment type
        /// enables them, and the payment date is set from mainclass.ShamsiDateNow(). Saved grid
        /// layouts load only when globalvarable.grid_setting is on. The cash box combo is bound and
        /// preselected after loadstate is cleared, and cb_sandogh has no selection handler to run.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            loadstate = true;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_detail_daryaft.LoadComponentSettings();
                dg_forusheaghsati_daryaft.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            fill_dg_forusheaghsati();
            fill_cmb_Noepardakht();
            fill_cmb_bankname();
            fill_dg_list_pay();

            cmb_Namebank.Enabled = false;
            tb_shomarehresid .Enabled = false;
            tb_Bankname.Enabled = false;
            tb_Shomarehserial.Enabled = false;
            tb_Tarikhesarresid.Enabled = false;
            tb_Shomarehhesab.Enabled = false;
          
            tb_paydatetmp.Text= mainclass.ShamsiDateNow();
            pd.Text = DateTime.Now.ToString();
            loadstate = false;
          sandogh_select();
         select_lastSandogh();
        }
       
        /// <summary>
        /// Shared Enter handler for several edit boxes: the receipt number, the check fields and
        /// tb_Mabeghest. Enter is turned into a Tab with SendKeys so focus moves to the next
        /// control in tab order, and SuppressKeyPress keeps the Enter from reaching the box.
        /// </summary>
        private void cmb_idchktmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
         private void tb_paydatetmp_Leave(object sender, EventArgs e)
        {
            if (!mainclass.chk_date_janus(tb_paydatetmp))
                return;

            pd.Text = mainclass.ToMiladiDate(tb_paydatetmp.Text.Trim());

        }
         private void tb_Tarikhesarresid_Leave(object sender, EventArgs e)
         {
             if (!mainclass.chk_date_janus(tb_Tarikhesarresid))
             {

             }
         }
         private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
         {
         }

      
        private void dg_forusheaghsati_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            if ((e.KeyChar > '/' && e.KeyChar < ':') || e.KeyChar > 127)
            {
                sstr += "%" + e.KeyChar + "%";
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "daryafaghsat_sp";
                    cmd.Parameters.AddWithValue("@st", 20);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);

                    dt.Clear();
                    adp.Fill(dt);
                    // Null first and then the new table, as in fill_dg_forusheaghsati().
                    dg_forusheaghsati_daryaft.DataSource = null;
                    dg_forusheaghsati_daryaft.DataSource = dt;

                }
                catch (SqlException sex)
                {
                    MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form4_sp", sex.Message, "10");
                    return;
                }
                catch (Exception exx)
                {
                    run_sp.set_exception_log(this.Name, "dg_forusheaghsati_KeyPress()", exx.Message, "");
                    return;
                }
                finally
                {
                    cnn.Close();
                }
            }

        }

       
      
        /// <summary>
        /// Enter loads the current sale. The totals are zeroed, and the id, sharh, nam and idcast
        /// cells are copied into the hidden boxes that later steps read. fill_form(id) then binds
        /// the sale's rows and focus moves to the detail grid. uiButton4_Click calls this with a
        /// synthetic Enter to reopen a posted document. Left arrow reloads the full list and
        /// empties sstr, ending a type-to-search.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                e.SuppressKeyPress = true;
                tb_Mabeghest.Value= 0;
                tb_Dirkard.Value= 0;
               tb_jamemandevadirkard.Value =0;
               tb_mab.Text = "0"; 
              
                int id = Convert.ToInt32(dg_forusheaghsati_daryaft.GetRow().Cells["id"].Value);
                tb_idtotaghsat.Text = id.ToString();
                tb_sharhtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_daryaft.GetRow().Cells["sharh"].Value.ToString(), "");
                tb_namtotaghsat.Text = mainclass.Nz(dg_forusheaghsati_daryaft.GetRow().Cells["nam"].Value.ToString (),"");
                tb_idcasttotaghsat.Text = mainclass.Nz(dg_forusheaghsati_daryaft.GetRow().Cells["idcast"].Value.ToString(), "0");
                // The totals zeroed above are not refilled by fill_form. They change only when
                // detail rows are ticked or edited, through fill_dg_datail.
                fill_form(id);
                dg_detail_daryaft.Focus();
               
            }

            if (e.KeyCode == Keys.Left)
            {
                fill_dg_forusheaghsati ();
                sstr = "";
                return;
            }
            
        }
        /// <summary>
        /// Enables the inputs for the chosen payment type. Every type-specific field is first
        /// disabled and tb_mab enabled. Then 1 opens the cash box panel, 3 and 7 open the bank
        /// panel with the bank combo and receipt number, and 5 opens the check panel. 0, which is
        /// also what Convert.ToInt32 gives for a null SelectedValue after SelectedIndex -1,
        /// disables all three panels. Only that 0 branch switches panels off; the field reset at
        /// the top keeps other types' fields disabled.
        /// </summary>
        private void cmb_Noepardakht_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!loadstate)
            {
                tb_shomarehresid.Enabled = false;
                cmb_Namebank.Enabled = false;
                tb_Bankname.Enabled  = false;
                tb_Shomarehserial.Enabled = false;
                tb_Tarikhesarresid.Enabled = false;
                tb_Shomarehhesab.Enabled = false;
                tb_mab.Enabled = true;

                if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 1)
                {
                    pnl_sandogh.Enabled = true;
                    cb_sandogh.Enabled = true;

                    tb_shomarehresid.Enabled = false;
                    cmb_Namebank.Enabled = false;
                    tb_mab.Enabled= true ;
                   
                }
                else if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 3) //حواله
                {
                    cb_sandogh.Enabled = false;
                    pnl_bank.Enabled = true;

                    tb_shomarehresid.Enabled = true;
                    cmb_Namebank.Enabled = true;
                    tb_mab.Enabled = true;


                }
                else if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 5) //چک
                {
                    pnl_chk.Enabled = true;
                    tb_Bankname  .Enabled = true ;
                    tb_Shomarehserial .Enabled = true ;
                    tb_Tarikhesarresid.Enabled = true;
                    tb_Shomarehhesab.Enabled = true;
                    cb_sandogh.Enabled = false;
                    tb_mab.Enabled = true;
                    
                }
                else if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 7)//کارت اعتباری
                {
                    cb_sandogh.Enabled = false;
                    pnl_bank.Enabled = true;
                    cmb_Namebank.Enabled = true ;

                    tb_shomarehresid.Enabled = true;
                }
                else if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 0)
                {
                    pnl_bank.Enabled = false ;
                    pnl_chk.Enabled = false ;
                    pnl_sandogh.Enabled = false ;
                }
            }
        }

        /// <summary>
        /// Form settings are saved on FormClosing, before FormClosed passes the form to frm_close.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
       
       
        private void tb_Shomarehsabt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
           
        }
        /// <summary>
        /// Enter moves on with a Tab, as cmb_idchktmp_KeyDown does.
        /// </summary>
        private void cb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                

                e.SuppressKeyPress = true;
              SendKeys.Send("{tab}");
             
            }
        }
        /// <summary>
        /// Binds cb_sandogh to the first table from run_sp.sanad_sp(3, 0). It shows nam and keeps
        /// id as the value that sanad_naghde turns into idt, idk and idc.
        /// </summary>
        void sandogh_select()
        {


        int st=3;
            DataSet dx = new DataSet();
            dx = run_sp.sanad_sp(st, 0);
            cb_sandogh.DataSource = dx.Tables[0];
            cb_sandogh.ValueMember = "id";
            cb_sandogh.DisplayMember = "nam";

            dx.Dispose();
        }
        /// <summary>
        /// Preselects in cb_sandogh the idtafseal that run_sp.lastsansogh_sp(28, current user id)
        /// returns. It must run after sandogh_select because it checks cb_sandogh.Items. When the
        /// combo or the result is empty, nothing is selected.
        /// </summary>
        void select_lastSandogh()
        {
            int st = 28;
            DataSet dx = new DataSet();
            dx = run_sp.lastsansogh_sp(st, rpti.curuserid ());
            if (cb_sandogh .Items .Count >0  && dx.Tables[0].Rows.Count >0  )
             cb_sandogh.SelectedValue = Convert.ToInt32(dx.Tables[0].Rows[0]["idtafseal"]);
            dx.Dispose();
        }
        /// <summary>
        /// Recomputes tb_jamemandevadirkard as tb_Dirkard plus tb_Mabeghest; for example, 250,000
        /// and 1,000,000 give 1,250,000. A negative tb_Dirkard shows a message and returns focus to
        /// the box.
        /// </summary>
        private void tb_Dirkard_Leave(object sender, EventArgs e)
        {
            if (Convert.ToInt64(tb_Dirkard.Value) < 0)
            {
                MessageBox.Show("اعداد منفی قابل ثبت نیست");
                tb_Dirkard.Focus();
            }
            tb_jamemandevadirkard.Value = (Convert.ToInt64(tb_Dirkard.Value) + Convert.ToInt64(tb_Mabeghest.Value));
        }
        /// <summary>
        /// Same recomputation as tb_Dirkard_Leave, run on Enter with the key suppressed.
        /// </summary>
        private void tb_Dirkard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (Convert.ToInt64(tb_Dirkard.Value) < 0)
                {
                    MessageBox.Show("اعداد منفی قابل ثبت نیست");
                    tb_Dirkard.Focus();
                }
                tb_jamemandevadirkard.Value = (Convert.ToInt64(tb_Dirkard.Value) + Convert.ToInt64(tb_Mabeghest.Value));
            }
        }
        /// <summary>
        /// When a sale is loaded (tb_idtotaghsat is not 0), moving the grid selection calls
        /// run_sp.truncate_tmp_detail() and clears every payment field and hidden sale field. The
        /// sale must then be loaded again with Enter. The detail grid is unbound in every case.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(mainclass.Nz(tb_idtotaghsat.Text, "0")) != 0)
            {
                run_sp.truncate_tmp_detail();
                cmb_Noepardakht.SelectedIndex = -1;
               cmb_Namebank.Text = "";
               cmb_Namebank.SelectedIndex = -1; 
               tb_shomarehresid.Text = ""; 
                tb_Bankname.Text ="";
               tb_Shomarehserial .Text = "";
               tb_Tarikhesarresid.Text = "";
               tb_Shomarehhesab.Text = "";
               tb_Mabeghest.Value = 0;
               tb_Dirkard.Value = 0;
               tb_jamemandevadirkard.Value=0;
               tb_mab.Text = "0";
                dg_detail_daryaft.DataSource = null;
                tb_sharhtotaghsat.Text = "";
                tb_idtotaghsat.Text = "0";
                tb_idcasttotaghsat.Text = "0";
                tb_namtotaghsat.Text = ""; 
            }
            dg_detail_daryaft.DataSource = null;
         

        }
        void fill_dg_datail()
        {
            #region
            DataSet dt = new DataSet();
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 22);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                flag1 = false;
                dg_detail_daryaft.DataSource = dt.Tables [0];
                flag1 = true ;
                if (dt.Tables[1].Rows.Count > 0)
                {
                    tb_Mabeghest.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["summab2"].ToString(), "0"));
                    tb_Dirkard.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sumderkard"].ToString(), "0"));
                    tb_jamemandevadirkard.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[1].Rows[0]["sumkol"].ToString(), "0"));
                }
                else
                {
                    tb_Mabeghest.Value = 0;
                    tb_Dirkard.Value = 0;
                    tb_jamemandevadirkard.Value = 0;
                    tb_mab.Text = "0"; 
                }
                if (dt.Tables[2].Rows.Count > 0)
                {
                    f_m_det = Convert.ToDecimal(mainclass.Nz(dt.Tables[2].Rows[0]["mab"].ToString(), "0"));
                }
                else
                {
                    f_m_det = 0;
                }

            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "22");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_datail()", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            #endregion
        }
        private void dg_detail_daryaft_CellEdited(object sender, ColumnActionEventArgs e)
        {
            #region
            if (dg_detail_daryaft.RowCount > 0 )
            {
                int id = Convert.ToInt32(dg_detail_daryaft.GetValue("id"));
                int idts = Convert.ToInt32(dg_detail_daryaft.GetValue("idts"));
                decimal derkrd = 0;
                if (e.Column.Key == "derkard")
                {
                    #region

                    if (mainclass.Nz(dg_detail_daryaft.GetRow().Cells["derkard"].Text.ToString(), "") == "")
                    {
                        MessageBox.Show("مبلغ   " + dg_detail_daryaft.GetRow().Cells["derkard"].Text.ToString() + "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_detail_daryaft.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    else if (!string.IsNullOrEmpty(dg_detail_daryaft.CurrentRow.Cells["derkard"].Text))
                    {
                        derkrd = Convert.ToDecimal(mainclass.Nz(dg_detail_daryaft.CurrentRow.Cells["derkard"].Text, "0"));
                    }
                    if (!mainclass.isint(derkrd.ToString()))
                    {

                        MessageBox.Show("مبلغ نمی تواند اعشاری باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_detail_daryaft.GetRow().Cells["derkard"].Value = 0;
                        return;
                    }
                    if (derkrd < 0)
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_detail_daryaft.GetRow().Cells["derkard"].Value = 0;
                        return;


                    }
                    SqlConnection cnn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = cnn.CreateCommand();
                    try
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "daryafaghsat_sp";
                        // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 23);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@derkard", derkrd);

                        cnn.Open();

                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException sex)
                    {
                        MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                       
                        run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "23");
                    }
                    catch (Exception exx)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_detail_daryaft_CellEdited()", exx.Message, "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                    }

                    fill_dg_datail();

                    // Rebinding loses the grid position, so Find looks up the saved id in the new
                    // rows to restore it.
                    dg_detail_daryaft.Find(dg_detail_daryaft.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                    #endregion
                }
              
            }
            #endregion
        }
        private void dg_detail_daryaft_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            #region

            if (!(dg_detail_daryaft.RowCount > 0)) return;
            if (flag1)
            {
                if (e.Column.Key == "sel")
                {
                    // sel and id are read before the database call because fill_dg_datail
                    // afterwards replaces the bound rows.
                    bool sel = Convert.ToBoolean(dg_detail_daryaft.GetValue("sel"));
                    int id = Convert.ToInt32(dg_detail_daryaft.CurrentRow.Cells["id"].Value);
                    SqlConnection cnn = new SqlConnection(mainclass.ConString());
                    #region

                    try
                    {
                        cnn.Open();
                        SqlCommand cmd = cnn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "daryafaghsat_sp";
                        cmd.Parameters.AddWithValue("@st", 24);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@sel", sel);
                        cmd.ExecuteNonQuery();

                    }
                    catch (SqlException sex)
                    {
                        MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("run_sp", "daryafaghsat_sp", sex.Message, "24");
                    }
                    catch (Exception exx)
                    {
                        run_sp.set_exception_log("run_sp", "no_sp,dg_detail_daryaft_CellValueChanged()", exx.Message, "");
                    }
                    finally
                    {
                        cnn.Close();
                    }
                    fill_dg_datail();
                    dg_detail_daryaft.Find(dg_detail_daryaft.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// Focus is set once the form is shown, so input starts in the search-by-number box.
        /// </summary>
        private void Form2_Shown(object sender, EventArgs e)
        {
            tb_Shomarehsabt.Focus();
        }
        private void cmb_Noepardakht_Leave(object sender, EventArgs e)
        {
            if (cmb_Noepardakht.SelectedIndex == -1)
            {
                pnl_bank.Enabled = false;
                pnl_chk.Enabled = false;
                pnl_sandogh.Enabled = false;
            }
        }
        /// <summary>
        /// Enter jumps from the payment date straight to the payment type.
        /// </summary>
        private void tb_paydatetmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmb_Noepardakht.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Any key pressed in the payment-type combo, not only Enter, moves focus on to tb_mab.
        /// </summary>
        private void cmb_Noepardakht_KeyDown(object sender, KeyEventArgs e)
        {
           
            tb_mab.Focus();
        }
        /// <summary>
        /// Enter in the bank combo moves to the receipt number box.
        /// </summary>
        private void cmb_Namebank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_shomarehresid.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Right-click opens a frmgridxsetting window for this grid. It is modeless (Show), so the
        /// form stays usable.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting X = new frmgridxsetting(dg_forusheaghsati_daryaft);
                X.Show();
            }
        }

        /// <summary>
        /// Right-click opens a frmgridxsetting window for the detail grid.
        /// </summary>
        private void dg_detail_daryaft_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting X = new frmgridxsetting(dg_detail_daryaft);
                X.Show();
            }
        }

        /// <summary>
        /// Adds one payment to the pending list. Guards run in order: run_sp.chk_permis_sanad,
        /// run_sp.chk_ctrl_tafseal_aghsati, a loaded sale, a non-zero selected total, at least one
        /// ticked row, a payment type, and an amount that is numeric, above 0 and no larger than
        /// twelve digits. Types 5, 3 and 7 then need their own fields. Each sanad_* method gets nf
        /// 0 and its type code. After success, the sale grid is disabled until bt_Sabt_Click posts
        /// and enables it again.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (!run_sp.chk_ctrl_tafseal_aghsati())
            {
                MessageBox.Show($@"ثبت امکان پذیر نیست ,ابتدا باید برای کنترل های مربوط به فروش اقساطی سر فصل تفضیلی تعریف کنید"
                                    ,
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }

            if ((dg_detail_daryaft.RowCount <= 0) || (Convert.ToInt64(mainclass.Nz(tb_idtotaghsat.Text, "0")) == 0))
            {
                MessageBox.Show("لطفا  فروش اقساطی مورد نظر را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The selected total that fill_dg_datail put into tb_jamemandevadirkard must be
            // non-zero.
            if ( (Convert.ToDecimal(mainclass.Nz(tb_jamemandevadirkard.Value.ToString (), "0")) == 0))
            {
                MessageBox.Show("لطفا قسط یا اقساط مورد نظر برای پرداخت را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_detail_daryaft.Focus();
                return;
            }
            if (!run_sp.chk_detaletmp_sel())
            {
                MessageBox.Show("لطفا قسط یا اقساط مورد نظر برای پرداخت را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_detail_daryaft.Focus();
                return;
            }
            if (cmb_Noepardakht.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا نوع پرداخت را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_Noepardakht.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_mab.Text.Replace(",", "").ToString(), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ را با اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_mab.Text.Replace(",", "").ToString()) <= 0)
            {

                MessageBox.Show("مبلغ پرداخت نمی تواند منفی یا صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                return;
            }
            // 999,999,999,999 is the largest twelve-digit value, so 1,000,000,000,000 is the first
            // amount refused.
            if (Convert.ToDecimal(tb_mab.Text.Replace(",", "").ToString()) > 999999999999)
            {
                MessageBox.Show("مبلغ پرداخت نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                return;
            }
            // Only cash (type 1) needs a cash box; the other sanad_* methods do not read
            // cb_sandogh.
            if (cb_sandogh.SelectedIndex < 0 && Convert.ToInt64(cmb_Noepardakht.SelectedValue) == 1)
            {
                MessageBox.Show("لطفا صندوق دریافت کننده وجه را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_sandogh.Focus();
                return;
            }
           
            #region

            // Check payments need a bank name, a serial that mainclass.IsNumeric accepts, a due
            // date that passes mainclass.chk_date_janus, and an account number. A false from
            // chk_date_janus returns without a message of its own here.
            if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 5)
            {
                if (string.IsNullOrEmpty(mainclass.Nz(tb_Bankname.Text, "").Trim()))
                {
                    MessageBox.Show("لطفا نام بانک را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Bankname.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(mainclass.Nz(tb_Shomarehserial .Text, "").Trim()))
                {
                    MessageBox.Show("لطفا شماره سریال را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehserial.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(tb_Shomarehserial .Text.ToString(), "", 0, 1))
                {
                    MessageBox.Show("شماره سریال چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehserial.Focus();
                    tb_Shomarehserial.SelectAll();
                    return;

                }
                if (string.IsNullOrEmpty(mainclass.Nz(tb_Tarikhesarresid.Text, "").Trim()))
                {
                    MessageBox.Show("لطفا شماره سر رسید چک را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Tarikhesarresid.Focus();
                    return;
                }

                if (!mainclass.chk_date_janus(tb_Tarikhesarresid))
                {
                    return;
                }
                if (string.IsNullOrEmpty(mainclass.Nz(tb_Shomarehhesab.Text, "").Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehhesab.Focus();
                    return;
                }
            }
            #endregion
            // Transfer (3) and card (7) both need a bank chosen in cmb_Namebank and a receipt
            // number that mainclass.IsNumeric accepts.
            if (Convert.ToInt32(cmb_Namebank.SelectedIndex) < 0 && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 3)
            {
                MessageBox.Show("لطفا نام بانک حواله را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_Namebank.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_shomarehresid.Text.Trim(), "", 0, 1) && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 3)
            {
                MessageBox.Show("لطفا شماره رسید حواله را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shomarehresid.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_shomarehresid.Text.ToString(), "", 0, 1) && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 3)
            {
                MessageBox.Show("شماره رسید حواله بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shomarehresid.Focus();
                tb_shomarehresid.SelectAll();
                return;
            }
            if (Convert.ToInt32(cmb_Namebank.SelectedIndex) < 0 && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 7)
            {
                MessageBox.Show("لطفا نام بانک کارت اعتباری را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_Namebank.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_shomarehresid.Text.Trim(), "", 0, 1) && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 7)
            {
                MessageBox.Show("لطفا شماره رسید پرداخت با کارت اعتباری را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shomarehresid.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_shomarehresid.Text.ToString(), "", 0, 1) && Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 7)
            {
                MessageBox.Show("شماره رسید پرداخت با کارت اعتباری  بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shomarehresid.Focus();
                tb_shomarehresid.SelectAll();
                return;
            }
           
            // nf stays 0 here because document numbers are assigned only in bt_Sabt_Click. Each
            // sanad_* call therefore builds sn 0 and bes "0".
            double nf = 0;
            if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 1)
            {
                if (!sanad_naghde(nf, 1))
                    return;
            }
           
            if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 3) //حواله
            {
                if (!sanad_haval(nf,3))
                    return;
            }
            if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 5) //چک
            {
                if (!sanad_chk(nf,5))
                    return;
            }
            
            if (Convert.ToInt32(cmb_Noepardakht.SelectedValue) == 7)//کارت اعتباری
            {
                if (!sanad_cr_card(nf,7))
                    return;
            }
            
            // Locking the sale grid keeps further payments on the same sale. Setting SelectedIndex
            // to -1 makes SelectedValue null, and the type handler treats that as 0 and disables
            // all three panels. That handler also enables tb_mab, so tb_mab is disabled after it
            // and stays off until a type is chosen again.
            dg_forusheaghsati_daryaft.Enabled = false;
            MessageBox.Show("ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
           cmb_Noepardakht.SelectedIndex = -1;
            pd.Text = "";
            cmb_Namebank.Text = "";
            cmb_Namebank.SelectedIndex = -1;
            tb_shomarehresid.Text = "";
            tb_Bankname.Text = "";
            tb_Shomarehserial.Text = "";
            tb_Tarikhesarresid.Text = "";
            tb_Shomarehhesab.Text = "";
            tb_mab.Text = "0";
            tb_mab.Enabled  = false ; 
            refresh_dg_pay();
            cmb_Noepardakht.Focus();
            
        }
        /// <summary>
        /// Shows the pending total and what remains. pay is sum(bed+bas) over naghd_ag, tb_summab
        /// shows it, and tb_mand shows tb_jamemandevadirkard minus pay, both formatted N0 with
        /// group separators. Example: a selected total of 1,500,000 and payments of 1,200,000 show
        /// 1,200,000 and 300,000; an overpayment shows a negative remainder.
        /// </summary>
        private void refresh_sumpay()
        {

            decimal  pay;
            DataSet ds = new DataSet();
         
            // isnull turns an empty naghd_ag into 0, so an empty pending list shows 0 paid and the
            // whole selected total as remainder.
            pay = mainclass.selsqlsum("select isnull( sum(bed+bas),0) from naghd_ag");
             tb_summab.Text =Convert.ToInt64 (pay).ToString ("N0");
            tb_mand.Text = Convert.ToInt64(Convert.ToDecimal(tb_jamemandevadirkard.Value.ToString())-pay).ToString("N0");
        }
        /// <summary>
        /// Reloads grid_pay_form2 from read_naghd_ag, which takes no parameters, and then calls
        /// refresh_sumpay, so the grid and the two sum boxes update together.
        /// </summary>
        private void refresh_dg_pay()
        {
            #region


            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "read_naghd_ag"; ;

                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;


                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);

            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("form2", "read_naghd_ag", sex.Message, "0");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log("form2", "no_sp,refresh_dg_pay", exx.Message, "");
            }
            finally
            {
                cnn.Close();
            }
            grid_pay_form2.DataSource = ds.Tables[0];
            refresh_sumpay();
            #endregion
        }
        /// <summary>
        /// Right-click opens a frmgridxsetting window for the pending-payment grid.
        /// </summary>
        private void grid_pay_form2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting X = new frmgridxsetting(grid_pay_form2);
               
                X.Show();
            }
        }
        private void label3_Click(object sender, EventArgs e)
        {

        }
        private void grid_pay_form2_KeyDown(object sender, KeyEventArgs e)
        {
            #region

            if (e.KeyCode == Keys.Delete)
            {
                if (grid_pay_form2.RowCount == 0) return;
                int id = Convert.ToInt32(grid_pay_form2.GetRow().Cells["id"].Value.ToString());
                if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    #region

                    SqlConnection cnn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        cnn.Open();
                        SqlCommand cmd = cnn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "daryafaghsat_sp";
                        cmd.Parameters.AddWithValue("@st", 28);
                        cmd.Parameters.AddWithValue("id", id);

                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException sex)
                    {
                        MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log("form2", "daryafaghsat_sp", sex.Message, "28");
                    }
                    catch (Exception exx)
                    {
                        run_sp.set_exception_log("form2", "no_sp,chk_detaletmp_sel()", exx.Message, "");
                    }
                    finally
                    {
                        cnn.Close();
                    }
                    refresh_dg_pay();
                }
                #endregion
            }
            #endregion
        }
        private void label7_Click(object sender, EventArgs e)
        {

        }
        private void editBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void label8_Click(object sender, EventArgs e)
        {

        }
        private void editBox1_TextChanged_1(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Enter leaves the amount box for the first enabled input of the chosen type: the cash box
        /// combo, then the bank combo, then the check bank name. When none of these is enabled,
        /// focus stays put.
        /// </summary>
        private void tb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (cb_sandogh.Enabled)
                    cb_sandogh.Focus();
                else if (cmb_Namebank.Enabled)
                    cmb_Namebank.Focus();
                else if (tb_Bankname.Enabled)
                    tb_Bankname.Focus();
               
            }

        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
      
        /// <summary>
        /// Keeps the lower grid of the second tab in step with the selected posted document.
        /// </summary>
        private void dg_list_agh_SelectionChanged(object sender, EventArgs e)
        {
            fill_dg_list_pay_form2();

        }
        private void uiButton4_Click(object sender, EventArgs e)
        {
            #region
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            if (dg_list_agh.Row < 0)
            {
                return;

            }
            int id_sanad = Convert.ToInt32(dg_list_agh.GetRow().Cells["idsanad"].Value.ToString());
            int idts = Convert.ToInt32(dg_list_agh.GetRow().Cells["idts"].Value.ToString());

            // Find moves to the sale whose id equals the document's idts. The synthetic Enter
            // below reads whichever row is then current.
            dg_forusheaghsati_daryaft.Find(dg_forusheaghsati_daryaft.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idts, 0, 1);
            dg_forusheaghsati_daryaft.Focus();
            KeyEventArgs e1 = new KeyEventArgs(Keys.Enter);
            dg_forusheaghsati_KeyDown(sender, e1);
            DataTable dt = new DataTable();

            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 31);
                cmd.Parameters.AddWithValue("@id", id_sanad);
                cmd.Parameters.AddWithValue("@idts", idts);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "29");
                return;
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_list_pay()", exx.Message, "");
                return;
            }
            finally
            {
                cnn.Close();
            }

            
            dg_forusheaghsati_daryaft.ResumeLayout();
            tabControl1.SelectedIndex = 0;
            refresh_dg_pay();
            cmb_Noepardakht.Focus();
            fill_dg_datail();
          
            tb_idtot_edit.Text = id_sanad .ToString ();
            refresh_sumpay();
            #endregion
        }
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_list_agh.Row < 0)
            {
                return;
            }
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataTable dt = new DataTable();
            int idts = Convert.ToInt32(dg_list_agh.GetRow().Cells["idts"].Value.ToString());
            int id_sanad = Convert.ToInt32(dg_list_agh.GetRow().Cells["idsanad"].Value.ToString());

            if (MessageBox.Show("آیا از حذف سند انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            // chk_stuts runs only after the user confirms. A false result, including one caused by
            // an error during the check, stops the delete.
            if (!chk_stuts())
            {
                MessageBox.Show("بر روی چکهای این سند عملیاتی ثبت شده است و امکان حذف این سند وجود ندارد");
                return;
            }
            
           

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 33);
                cmd.Parameters.AddWithValue("@id", id_sanad);
                cmd.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);

            
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "33");
                return;
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_list_pay()", exx.Message, "");
                return;
            }
            finally
            {
                cnn.Close();
            }

            int indx = dg_list_agh.Row + 1;

            fill_dg_list_pay();

            if (indx > dg_list_agh.RowCount)
            {
                indx -= 1;
            }
            if (dg_list_agh.RowCount > 0)
            {
                dg_list_agh.Row = indx - 1;
               
            }
        }
        private bool chk_stuts()
        {
            bool retval = true; ;

            DataTable dt = new DataTable();
            int id_sanad = Convert.ToInt32(dg_list_agh.GetRow().Cells["idsanad"].Value.ToString());

            



            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.Parameters.AddWithValue("@st", 32);
                cmd.Parameters.AddWithValue("@id", id_sanad);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                dt.Clear();
                adp.Fill(dt);
                // The column is compared as text, so only a value whose string form is exactly "1"
                // blocks deletion.
                if (dt.Rows[0]["c"].ToString () =="1")
                {
                    retval = false;
                }
                


            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "daryafaghsat_sp", sex.Message, "29");
                return false ;
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_list_pay()", exx.Message, "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
            return retval;
        }
        private void uiButton5_Click(object sender, EventArgs e)
        {

        }
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    return;
                }
                int count = 0;
                try
                {

                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "daryafaghsat_sp";
                    cmd.Parameters.AddWithValue("@st", 12);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(tb_Shomarehsabt.Text.Trim()));
                    // @count is an output parameter, read from the command after ExecuteNonQuery
                    // and cast to int.
                    SqlParameter p = cmd.Parameters.Add("@count", SqlDbType.Int);
                    p.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    count = (int)cmd.Parameters["@count"].Value;
                }
                catch (SqlException sex)
                {
                    MessageBox.Show(sex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "daryafaghsat_sp()", sex.Message, "12");
                    return;
                }
                catch (Exception exx)
                {
                    run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", exx.Message, "");
                    return;
                }
                finally
                {
                    cnn.Close();
                }

                if (count == 0)
                {
                    MessageBox.Show("این شماره تا کنون تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.Focus();
                    tb_Shomarehsabt.SelectAll();
                    return;
                }
                fill_dg_forusheaghsati(Convert.ToInt32(tb_Shomarehsabt.Text.Trim()));
                dg_forusheaghsati_daryaft.Focus();
            }
        }

        /// <summary>
        /// Shared Enter handler wired to most input boxes and combos. It passes the control to
        /// myclass.s.enter.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender );
        }

        /// <summary>
        /// Shared Leave handler wired to the same controls. It passes the control to
        /// myclass.s.leave.
        /// </summary>
        private void tb_Shomarehsabt_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

    }
}
