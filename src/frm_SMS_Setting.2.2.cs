/*
 * Event handlers for an SMS settings form. Each list-building handler first checks txt_MarketName,
 * then calls RunStoredProcedure with a mode number (1, 3, 4, 5 or 6). It turns the first result
 * table into a DataTable from PrepareTmpDataTable, writing one composed message per row, and
 * passes that table to PrepareSms_Detail_Form along with column positions and the same mode
 * number. Separate paths save the panel settings through an update-or-insert statement and send a
 * test message by filling placeholders in a URL template. Leave handlers on the date boxes replace
 * typed dates with main.machdate's form when that form passes main.isdatep.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Blue.DataBase;

namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        /// <summary>
        /// Builds balance messages for mode 1 of RunStoredProcedure, with id 0 and both dates set
        /// to the current time, producing one table row per returned record.
        /// </summary>
        private void btn_sendNow2_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                //check market name
                if (string.IsNullOrEmpty(txt_MarketName.Text.Replace(",", "").Trim()))
                {
                    // Commas are removed before trimming, so a name made only of commas and spaces
                    // counts as empty here, while the other handlers only trim.
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);

                    txt_MarketName.Focus();

                    // Returning from inside try still runs the finally block, so the Close call
                    // also happens on this early exit.
                    return;
                }

                DataTable dt_list;
                // Sharh holds the message template; it is reassigned at the top of each loop pass
                // before substitution.
                string Sharh = "";
                //------- Prepare data for 'حسابداری-بدهکاران'
                string shopname = txt_MarketName.Text;
                // Only the first table of the returned DataSet is used; any further result sets
                // are ignored.
                dt_list = RunStoredProcedure(1, 0, DateTime.Now, DateTime.Now).Tables[0];

                // Each Rows.Add below supplies one value more than the names given here, starting
                // with a boolean, so the table carries a leading flag column ahead of these named
                // columns; with that flag at position 0, the mobile number falls at position 4 and
                // the message at 5.
                DataTable tmp = PrepareTmpDataTable(new string[]{ 
                    "نام مشتری"
                ,   "مانده حساب"
                ,   "وضعیت"
                ,   "شماره موبایل"
                ,   "متن پیامک ارسالی"
                ,   "نام گروه"
                ,   "idcast"
                ,   "idpatern"
                });

                // A field holding DBNull becomes an empty string through ToString, but a column
                // name missing from the result throws and ends the whole handler in the catch
                // blocks.
                for (int i = 0; i < dt_list.Rows.Count; i++)
                {
                    string nam = dt_list.Rows[i]["Nam"].ToString();
                    string mand = dt_list.Rows[i]["mand"].ToString();
                    string tsh = dt_list.Rows[i]["tsh"].ToString();
                    string dat = dt_list.Rows[i]["dat"].ToString();
                    string MsharhSettingTable = dt_list.Rows[i]["msharh"].ToString();
                    string mobNumber = dt_list.Rows[i]["mob"].ToString();
                    string Id = dt_list.Rows[i]["idcast"].ToString();

                    // The template has five brace tokens, which are filled below by the customer
                    // name, the date, the shop name, the balance and the status, in that order.
                    Sharh = "آقا/خانم {نام} مانده حساب شما تا تاريخ {تاريخ} نزد فروشگاه {فروشگاه} مبلغ {مبلغ} {وضعيت} است";

                    // Each Replace swaps every occurrence and runs on the output of the one
                    // before, so a value that itself contains a token handled later in the chain,
                    // such as a name containing the shop token, gets that token replaced as well.
                    string final_result = Sharh.Replace("{نام}", nam).Replace("{تاريخ}", dat).Replace("{فروشگاه}", shopname).Replace("{مبلغ}", mand).Replace("{وضعيت}", tsh);
                    // AddMarketNameToSMS runs after substitution; every list-building handler here
                    // passes its finished message through it.
                    final_result = AddMarketNameToSMS(final_result);

                    // Every row starts with the flag set to true. The values line up one position
                    // after the header names, so the trailing literal 2 lands under the idpatern
                    // header and Id under idcast.
                    tmp.Rows.Add(true, nam, mand, tsh, mobNumber, final_result, MsharhSettingTable, Id, 2);
                }

                // 4 and 5 are the positions where the loop put the mobile number and the message,
                // counting the leading flag as 0; the 1 matches the mode passed to
                // RunStoredProcedure above.
                PrepareSms_Detail_Form(tmp, 4, 5, 1);

            }
            catch (SqlException ex)
            {
                // The SqlException catch has to come before the general Exception catch, because
                // C# rejects a catch clause that a previous, broader clause already covers. The
                // log call marks database errors with "1" and other errors with an empty string.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow2_Click"
                    , ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                // Any other failure, including a missing column or a failure inside the helper
                // calls, is shown and logged here with an empty marker.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow2_Click"
                   , ex.Message.setlenformsg(), "");
            }
            finally
            {
                // SqlConnection.Close can be called on a connection that is not open without
                // raising an error.
                con.Close();
            }
        }

        private void btn_savePanelSetting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the line number, user name, password and the selected sending method from the
        /// form, then writes them to View_SMS_Panel_Setting with a single update-or-insert batch.
        /// </summary>
        void SaveSMSPanelSetting()
        {

            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    // The connection is opened inside try, so a failure to connect is reported by
                    // the SqlException catch like any query error.
                    con.Open();

                    string new_LineNumber = txt_line_number.Text;
                    string new_UserName = txt_username.Text;
                    string new_password = txt_password.Text;
                    string new_webServicePath = "";
                    string new_comPort = "";
                    // UseSMSIR receives 0 for a manual web service URL, 1 for the SMS.ir URL and 2
                    // for the GSM modem. If no radio button is checked, it stays 0, and the URL
                    // and port stay blank.
                    int new_dataSrc = 0;
                    if (radioBtn_SmsIr.Checked)
                    {
                        new_dataSrc = 1;
                        // In SMS.ir mode the stored URL is the fixed SMSIR_URL, whatever
                        // txt_web_service contains.
                        new_webServicePath = SMSIR_URL;
                    }
                    else if (radioBtn_Manual.Checked)
                    {
                        new_dataSrc = 0;
                        new_webServicePath = txt_web_service.Text;
                    }
                    else if (radioBtn_GsmModem.Checked)//GsmModem
                    {
                        new_dataSrc = 2;
                        // In modem mode the port name comes from the selected combo item, trimmed,
                        // and the web service URL is stored blank.
                        new_comPort = cmb_ComPort.Items[cmb_ComPort.SelectedIndex].ToString().Trim();
                    }
                    // The UPDATE has no WHERE clause, so it overwrites every existing row.
                    // @@ROWCOUNT is 0 only when nothing was updated, and in that case one row is
                    // inserted, so the first save creates the row and later saves overwrite it.
                    SqlCommand cmd = new SqlCommand()
                    {
                        CommandText = @"
UPDATE View_SMS_Panel_Setting 
SET LineNumber=@LineNumber,UserName=@UserName,Password=@Password,WebServiceURL=@WebServiceURL,UseSMSIR=@UseSMSIR,ComPort=@ComPort
IF @@ROWCOUNT=0
INSERT INTO View_SMS_Panel_Setting(LineNumber,UserName,Password,WebServiceURL,UseSMSIR,ComPort)
VALUES (@LineNumber,@UserName,@Password,@WebServiceURL,@UseSMSIR,@ComPort)",
                        Connection = con,
                        CommandTimeout = 150000
                    };
                    // AddWithValue infers each parameter type from the C# value; UseSMSIR is
                    // passed as the text "0", "1" or "2", not as an integer.
                    cmd.Parameters.AddWithValue("@LineNumber", new_LineNumber ?? "");
                    cmd.Parameters.AddWithValue("@UserName", new_UserName ?? "");
                    cmd.Parameters.AddWithValue("@Password", new_password ?? "");
                    cmd.Parameters.AddWithValue("@WebServiceURL", new_webServicePath ?? "");
                    cmd.Parameters.AddWithValue("@UseSMSIR", new_dataSrc.ToString());
                    cmd.Parameters.AddWithValue("@ComPort", new_comPort ?? "");

                    // The update and the conditional insert run as one batch in a single round
                    // trip.
                    cmd.ExecuteNonQuery();


                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "btn_SavePanelSetting_Click"
                        , ex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                      , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                      , MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "btn_SavePanelSetting_Click"
                        , ex.Message.setlenformsg(), "");
                }
                finally
                {
                    // The using block disposes the connection after this, so the explicit Close
                    // only ends it slightly earlier.
                    con.Close();
                }
            }
        }
        
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a list that sends the same fixed text from txt_fixed_sms to each member of the
        /// contact list chosen in cmb_Lists.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A selection is required before anything else, because the selected index is used as
            // a row position further down.
            if (cmb_Lists.SelectedIndex < 0)
            {
                MessageBox.Show("لیست مخاطبان را انتخاب کنید", "نرم افزار حسابداری صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                int id = 0;
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd;
                SqlDataAdapter adp;
                DataSet ds = new DataSet();
                try
                {
                    //check market name
                    if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                    {
                        // Unlike the balance handler, this check only trims, so commas count as
                        // content.
                        MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                        txt_MarketName.Focus();

                        return;
                    }

                    cmd = new SqlCommand();
                    // All list rows are read in id order, and the combo's selected index is then
                    // used as a row position in that result. This works only while the combo items
                    // appear in the same order as the list table sorted by id.
                    cmd.CommandText = "Select * from castchoice_list Order By id";
                    cmd.Connection = con;
                    cmd.CommandTimeout = 150000;
                    cmd.CommandType = CommandType.Text;
                    con.Open();


                    adp = new SqlDataAdapter(cmd);
                    adp.Fill(ds);
                    // The connection is closed before RunStoredProcedure runs, so this method does
                    // not keep it open during the second query.
                    con.Close();
                    // The first column of the selected row is parsed as the list id. A non-numeric
                    // value raises FormatException, and an index past the last row raises an index
                    // error; both end in the general catch.
                    id = int.Parse(ds.Tables[0].Rows[cmb_Lists.SelectedIndex][0].ToString());
                    ds.Clear();

                    // Mode 3 receives the list id, with both dates set to the current time; ds now
                    // refers to the new result, replacing the cleared one.
                    ds = RunStoredProcedure(3, id, DateTime.Now, DateTime.Now);

                    DataTable tmp = PrepareTmpDataTable(new string[]{
                        "نام مشتری"
                    ,   "نام فروشگاه"
                    ,   "آدرس"
                    ,   "شماره موبایل"
                    ,   "متن پیامک ارسالی"
                    ,   "نام گروه"
                    });

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string nam = ds.Tables[0].Rows[i]["nam"].ToString();
                        string mob = ds.Tables[0].Rows[i]["mob"].ToString();
                        string shopname = ds.Tables[0].Rows[i]["shopname"].ToString();
                        string adr = ds.Tables[0].Rows[i]["adr"].ToString();
                        string msharh_setting = ds.Tables[0].Rows[i]["msharh"].ToString();

                        // The message is the same for every recipient; it is reread and passed
                        // through AddMarketNameToSMS on each loop pass.
                        string sms_text = txt_fixed_sms.Text.Trim();
                        sms_text = AddMarketNameToSMS(sms_text);
                        // Row layout: flag, name, shop, address, mobile at position 4, message at
                        // 5, group at 6.
                        tmp.Rows.Add(true, nam, shopname, adr, mob, sms_text, msharh_setting);

                    }

                    // 4 and 5 locate the mobile and message columns built above; 3 repeats the
                    // stored procedure mode.
                    PrepareSms_Detail_Form(tmp, 4, 5, 3);

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click"
                        , ex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click"
                        , ex.Message.setlenformsg(), "");
                }
                finally
                {
                    // Closing again after the explicit Close in the try block does not raise an
                    // error.
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Builds invoice notices for the records that mode 4 returns between two typed dates.
        /// </summary>
        private void btn_sendNow4_Click(object sender, EventArgs e)
        {
            
            try
            {
                //check market name
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);

                    txt_MarketName.Focus();

                    return;
                }

                // Both dates are checked with main.isdatep before any conversion, so
                // mainclass.ToMiladiDate1 only receives text that passed that check. The from-date
                // is checked first and gets focus if it fails.
                if (!main.isdatep(txt_date_from1.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_date_from1.SelectAll();
                    txt_date_from1.Focus();

                    return;
                }
                if (!main.isdatep(txt_date_to1.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_date_to1.SelectAll();
                    txt_date_to1.Focus();

                    return;
                }
                DateTime DateFrom = mainclass.ToMiladiDate1(txt_date_from1.Text);
                DateTime DateTo = mainclass.ToMiladiDate1(txt_date_to1.Text);

                // The converted dates go to mode 4 with id 0.
                DataSet ds = RunStoredProcedure(4, 0, DateFrom, DateTo);

                DataTable tmp = PrepareTmpDataTable(new string[]{
                    "نام مشتری"
                ,    "وضعیت ارسال پیامک"
                ,    "تاریخ"
                ,    "شماره موبایل"
                ,   "متن پیامک ارسالی"
                ,   "کد"
                ,   "نام گروه"
                ,   "NumFact"
                ,   "idpatern"
                });

                string nam;
                string d_SMS;
                string dat;
                string mob;
                string Id;
                string numFact;
                string msharhPattern;
                string sms_text;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nam = ds.Tables[0].Rows[i]["nam"].ToString().Trim();
                    // Only the text "0" maps to the first label; any other value, including the
                    // empty string produced by DBNull, gets the second label.
                    d_SMS = ds.Tables[0].Rows[i]["Send_SMS"].ToString() == "0" ? "ارسال نشده" : "ارسال شده";
                    dat = ds.Tables[0].Rows[i]["dat"].ToString().Trim();
                    mob = ds.Tables[0].Rows[i]["mob"].ToString().Trim();
                    Id = ds.Tables[0].Rows[i]["id"].ToString().Trim();
                    numFact = ds.Tables[0].Rows[i]["numfact"].ToString().Trim();
                    msharhPattern = ds.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    // The message inserts the invoice number as {0} and the row's date as {1}.
                    sms_text = string.Format("همکار گرامی، فاکتور شما به شماره {0} در تاریخ {1} ارسال شد", numFact, dat);
                    sms_text = AddMarketNameToSMS(sms_text);
                    // The flag is true only when the status label is the one produced by "0", so
                    // only those rows start checked. The trailing literal 1 sits under the
                    // idpatern header, after NumFact.
                    tmp.Rows.Add(d_SMS == "ارسال نشده", nam, d_SMS, dat, mob, sms_text, Id, msharhPattern, numFact, 1);
                }

                // Trace of positions: flag 0, name 1, status 2, date 3, mobile 4, message 5, Id 6.
                // That gives the 4 and 5 passed here, and the extra array { 6 } points at the Id
                // column. The third argument, 4, is the mode.
                PrepareSms_Detail_Form(tmp, 4, 5, 4, new int[] { 6 });

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow4_Click", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow4_Click", ex.Message.setlenformsg(), "");

            }
            finally
            {
            }
        }

        /// <summary>
        /// The box text is replaced only when main.machdate's form of it passes main.isdatep;
        /// otherwise the typed text is left unchanged for the send handler's own check to reject.
        /// </summary>
        private void txt_date_from_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from1.Text))) txt_date_from1.Text = main.machdate(txt_date_from1.Text);
        }

        private void txt_date_to_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to1.Text))) txt_date_to1.Text = main.machdate(txt_date_to1.Text);
        }

        /// <summary>
        /// Sends one fixed test message to the number in txt_receive_testNumber, using the sending
        /// method currently selected on the form rather than the saved settings.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string SmsTest = "این یک پیام آزمایشی جهت تست بخش ارسال پیامک است  / نرم افزار حسابداری صبا";
            string _ReceiverTestNumber = txt_receive_testNumber.Text.Trim();

            // The number is validated before any sending method is considered, so an invalid
            // number stops all three branches.
            if (!frm_SendSMSDetails.IsValidMobileNumber(_ReceiverTestNumber))
            {
                MessageBox.Show("شماره موبایل وارد شده معتبر نیست", "حسابداری صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);

                txt_receive_testNumber.Focus();

                return;
            }
            else if (radioBtn_SmsIr.Checked || radioBtn_Manual.Checked)
            {
                // Credentials are trimmed here, while SaveSMSPanelSetting stores the same boxes
                // untrimmed.
                string _LineNumber = txt_line_number.Text.Trim();
                string _username = txt_username.Text.Trim();
                string _password = txt_password.Text.Trim();

                // The template is the fixed SMSIR_URL in SMS.ir mode, otherwise whatever is typed
                // in txt_web_service.
                string _url = (radioBtn_SmsIr.Checked) ? SMSIR_URL : txt_web_service.Text;
                // Each brace placeholder in the template is replaced with its value, such as
                // {@ReciverNumber} with the typed test number. A template without a given
                // placeholder is left unchanged for that value.
                _url = _url.Replace("{@UserName}", _username);
                _url = _url.Replace("{@Password}", _password);
                _url = _url.Replace("{@SenderNumber}", _LineNumber);
                _url = _url.Replace("{@ReciverNumber}", _ReceiverTestNumber);
                _url = _url.Replace("{@SmsText}", SmsTest);

                // The completion handler is attached before the asynchronous call starts, so the
                // response cannot arrive before there is a handler to receive it.
                WebClient proxy = new WebClient();
                proxy.DownloadStringCompleted += (s, data) =>
                {
                    // When data.Error is set, reading data.Result would throw, so the error
                    // message is shown instead of the response body.
                    MessageBox.Show(data.Error != null ? data.Error.Message : data.Result, "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK);
                };

                try
                {
                    // Only failures raised while starting the request land in the catch below,
                    // such as new Uri rejecting a malformed string; network failures arrive later
                    // through data.Error.
                    proxy.DownloadStringAsync(new Uri(_url));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message
                    , "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                }
            }
            else if (radioBtn_GsmModem.Checked)
            {
                // Modem mode needs a port selection; without one the method warns and returns.
                if (cmb_ComPort.SelectedIndex < 0)
                {
                    MessageBox.Show("پورتی که دستگاه مودم به آن متصل شده است را مشخص نمایید", "حسابداری صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_receive_testNumber.Focus();

                    return;
                }
                // The port name is read from the selected item and trimmed, matching the way
                // SaveSMSPanelSetting reads it.
                string _com_port = cmb_ComPort.Items[cmb_ComPort.SelectedIndex].ToString().Trim();
            }
        }



        /// <summary>
        /// Builds cheque-registration notices for the records that mode 5 returns between the
        /// second pair of date boxes.
        /// </summary>
        private void btn_sendNow5_Click(object sender, EventArgs e)
        {
            try
            {
                //check market name
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);

                    txt_MarketName.Focus();

                    return;
                }

                // The from-date and to-date are checked in that order, and the first invalid box
                // is selected and focused.
                if (!main.isdatep(txt_date_from2.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_date_from2.SelectAll();
                    txt_date_from2.Focus();

                    return;
                }
                if (!main.isdatep(txt_date_to2.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_date_to2.SelectAll();
                    txt_date_to2.Focus();

                    return;
                }
                DateTime DateFrom = mainclass.ToMiladiDate1(txt_date_from2.Text);
                DateTime DateTo = mainclass.ToMiladiDate1(txt_date_to2.Text);

                DataSet ds = RunStoredProcedure(5, 0, DateFrom, DateTo);

                DataTable tmp = PrepareTmpDataTable(new string[]{
                    "نام مشتری"
                ,    "تاریخ ثبت چک"
                ,    "وضعیت ارسال پیامک"
                ,    "شماره موبایل"
                ,   "متن پیامک ارسالی"
                ,   "کد"
                ,   "نام گروه"
                });

                string nam;
                string d_SMS;
                string mob;
                string Id;
                string MsharhSettingTable;
                string nowDate;
                string bank;
                string mandeh;
                string sms_text;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nam = ds.Tables[0].Rows[i]["nam"].ToString().Trim();
                    // Here the status column is d_SMS rather than Send_SMS; as in the invoice
                    // list, only "0" maps to the first label.
                    d_SMS = ds.Tables[0].Rows[i]["d_SMS"].ToString() == "0" ? "ارسال نشده" : "ارسال شده";
                    nowDate = ds.Tables[0].Rows[i]["nowdate"].ToString().Trim();
                    mob = ds.Tables[0].Rows[i]["mob"].ToString().Trim();
                    Id = ds.Tables[0].Rows[i]["id"].ToString().Trim();
                    bank = ds.Tables[0].Rows[i]["bank"].ToString().Trim();
                    // The amount is read from a column named Column1, the name ADO.NET gives a
                    // result column that has no name; if the procedure renames that column, this
                    // lookup throws.
                    mandeh = ds.Tables[0].Rows[i]["Column1"].ToString().Trim();

                    MsharhSettingTable = ds.Tables[0].Rows[i]["msharh"].ToString().Trim();

                    // The message inserts the bank as {0}, the amount as {1} and the registration
                    // date as {2}.
                    sms_text = string.Format("همکار گرامی، چک بانک {0} شما با مبلغ {1} در تاریخ {2} در سیستم ثبت شد", bank, mandeh, nowDate);
                    sms_text = AddMarketNameToSMS(sms_text);
                    // This layout puts the date before the status, unlike the invoice list, but
                    // mobile, message and Id stay at positions 4, 5 and 6. Rows with the "0"
                    // status start checked.
                    tmp.Rows.Add(d_SMS == "ارسال نشده", nam, nowDate, d_SMS, mob, sms_text, Id, MsharhSettingTable);
                }

                // Same positions as the invoice list: 4 for mobile, 5 for message, { 6 } for Id,
                // with mode 5.
                PrepareSms_Detail_Form(tmp, 4, 5, 5, new int[] { 6 });
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow5_Click", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow5_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
            }

        }

        /// <summary>
        /// Same normalization as the first pair of date boxes, applied to the second pair.
        /// </summary>
        private void txt_date_from2_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from2.Text))) txt_date_from2.Text = main.machdate(txt_date_from2.Text);
        }

        private void txt_date_to2_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to2.Text))) txt_date_to2.Text = main.machdate(txt_date_to2.Text);
        }

        /// <summary>
        /// Builds messages for appointment notes in a date range, filtered by whether each note has
        /// been reviewed.
        /// </summary>
        private void btn_sendNow6_Click(object sender, EventArgs e)
        {
            
            try
            {
                //check market name
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);

                    txt_MarketName.Focus();

                    return;
                }

                if (!main.isdatep(txt_date_from3.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign);

                    txt_date_from3.SelectAll();
                    txt_date_from3.Focus();

                    return;
                }
                if (!main.isdatep(txt_date_to3.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);

                    txt_date_to3.SelectAll();
                    txt_date_to3.Focus();

                    return;
                }
                // At least one status box must be checked, and this is tested before the dates are
                // converted.
                if (!chk_NotDone.Checked && !chk_done.Checked)
                {
                    MessageBox.Show("هیچکدام از وضعیتهای بررسی انتخاب نشده است", "نرم افزار حسابداري صبا"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign);
                    return;
                }
                DateTime DateFrom = mainclass.ToMiladiDate1(txt_date_from3.Text);
                DateTime DateTo = mainclass.ToMiladiDate1(txt_date_to3.Text);
                //------- Prepare data for 'یادداشت ها'
                int CheckIsDone = -1;

                // Both boxes unchecked cannot reach this point, so CheckIsDone always ends up as
                // 0, 1 or 2: 0 for only not-done notes, 1 for only done notes, 2 for both.
                if (chk_NotDone.Checked && !chk_done.Checked)
                    CheckIsDone = 0;
                if (!chk_NotDone.Checked && chk_done.Checked)
                    CheckIsDone = 1;
                if (chk_NotDone.Checked && chk_done.Checked)
                    CheckIsDone = 2;

                // The status code goes in the second argument, which the other modes use for an id
                // or 0.
                DataSet ds = RunStoredProcedure(6, CheckIsDone, DateFrom, DateTo);

                DataTable tmp = PrepareTmpDataTable(new string[]{
                    "کد یادداشت"
                ,    "تاریخ یادداشت"
                ,    "متن یادداشت"
                ,    "وضعیت بررسی"
                ,   "نام مخاطب"
                ,   "موبایل"
                ,   "آدرس"
                ,   "متن پیام"
                ,   "نام گروه"
                });

                string nam;
                string Is_Done;
                string sharh;
                string dat;
                string mob;
                string Appointment_ID;
                string adr;
                string MsharhSettingTable;
                string final_result;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Appointment_ID = ds.Tables[0].Rows[i]["AppointmentID"].ToString().Trim();
                    dat = ds.Tables[0].Rows[i]["dat"].ToString().Trim();
                    sharh = ds.Tables[0].Rows[i]["AppointmentText"].ToString().Trim();
                    // A SQL bit column reads as "True" or "False" through ToString. Only "False"
                    // gives the first label, so a DBNull value, which becomes "", gets the second
                    // label.
                    Is_Done = ds.Tables[0].Rows[i]["IsDone"].ToString().Trim() == "False" ? "بررسی نشده" : "بررسی شده";

                    nam = ds.Tables[0].Rows[i]["nam"].ToString().Trim();
                    mob = ds.Tables[0].Rows[i]["mob"].ToString().Trim();
                    adr = ds.Tables[0].Rows[i]["adr"].ToString().Trim();

                    MsharhSettingTable = ds.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    // The message takes the third column of the result by position, not by name,
                    // so the procedure's column order matters. The parts are joined with single
                    // spaces, without trimming the result. For example, before-text "A", column
                    // "B" and an empty after-text give "A B ".
                    final_result = string.Format("{0} {1} {2}", txt_before_appointment.Text.Trim(), ds.Tables[0].Rows[i][2].ToString().Trim(), txt_after_appointment.Text.Trim());
                    final_result = AddMarketNameToSMS(final_result);
                    // Row layout: flag 0, note id 1, date 2, text 3, status 4, name 5, mobile 6,
                    // address 7, message 8, group 9. Every row starts checked.
                    tmp.Rows.Add(true, Appointment_ID, dat, sharh, Is_Done, nam, mob, adr, final_result, MsharhSettingTable);
                }

                // 6 and 8 are the mobile and message positions in this layout, { 1 } points at the
                // note id column, and 6 is the mode.
                PrepareSms_Detail_Form(tmp, 6, 8, 6, new int[] { 1 });

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow6_Click", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا"
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow6_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
            }

        }

        /// <summary>
        /// Same Leave normalization as the other date boxes, for the third pair.
        /// </summary>
        private void txt_date_from3_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from3.Text))) txt_date_from3.Text = main.machdate(txt_date_from3.Text);
        }

        private void txt_date_to3_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to3.Text))) txt_date_to3.Text = main.machdate(txt_date_to3.Text);
        }

        /// <summary>
        /// Same Leave normalization, for the fourth pair of date boxes.
        /// </summary>
        private void txt_date_from4_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from4.Text))) txt_date_from4.Text = main.machdate(txt_date_from4.Text);
        
        }

        private void txt_date_to4_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to4.Text))) txt_date_to4.Text = main.machdate(txt_date_to4.Text);
        
        }



    }
}
