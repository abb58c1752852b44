/*
 * Collects SMS recipients from the database for several cases (balances, a chosen contact list,
 * invoices or cheques in a date range, and notes), turns each row into a ready message, and hands
 * the table to PrepareSms_Detail_Form. It also saves the SMS provider settings, sends a test
 * message through a web URL template, and tidies date boxes when they lose focus. Each send
 * handler follows the same order: check the shop name, call RunStoredProcedure with a mode number,
 * fill a table from PrepareTmpDataTable, and pass every text through AddMarketNameToSMS. Errors
 * are shown and then logged through run_sp.set_exception_log, with "1" as the last argument for
 * SQL errors and an empty string for all others.
 */
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        /// <summary>
        /// Builds one balance message per row returned by stored-procedure mode 1 and opens the
        /// detail form with them.
        /// </summary>
        private void btn_sendNow2_Click(object sender, EventArgs e)
        {
            // ارسال خودکار پیامک به بدهکاران
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                // Commas are removed before trimming, so a shop name such as ", ," counts as empty
                // and is rejected.
                if (string.IsNullOrEmpty(txt_MarketName.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                DataTable customers;
                string BasicSmsText = "";
                string MarketName = txt_MarketName.Text;
                // Mode 1 ignores the date range in practice here, since both dates are
                // DateTime.Now; only the first result table is read.
                customers = RunStoredProcedure(1 , 0, DateTime.Now, DateTime.Now).Tables[0];
                // Each row added below carries one more value than these names, with a leading
                // true. DataRowCollection.Add throws when given more values than there are
                // columns, so the table from PrepareTmpDataTable must hold that extra leading
                // column.
                DataTable sms_tble = PrepareTmpDataTable(new string[] { "نام مشتری", "مانده حساب", "وضعیت", "شماره موبایل", "متن پیامک ارسالی", "نام گروه", "idcast", "idpatern" });
                for (int i = 0; i < customers.Rows.Count; i++)
                {
                    // Columns are read by name, so if the procedure does not return one of them an
                    // ArgumentException is raised and reported by the general catch.
                    string name = customers.Rows[i]["Nam"].ToString();
                    string mande = customers.Rows[i]["mand"].ToString();
                    string tsh = customers.Rows[i]["tsh"].ToString();
                    string date = customers.Rows[i]["dat"].ToString();
                    string castname = customers.Rows[i]["msharh"].ToString();
                    string mobile = customers.Rows[i]["mob"].ToString();
                    string idcast = customers.Rows[i]["idcast"].ToString();

                    // The template is reset on every pass, and the placeholders are replaced in
                    // the next line on a fresh copy.
                    BasicSmsText = "آقا/خانم {نام} مانده حساب شما تا تاريخ {تاريخ} نزد فروشگاه {فروشگاه} مبلغ {مبلغ} {وضعيت} است";
                    // Each placeholder is swapped for the row's value or the shop name. For
                    // example, name "Ali" and balance "1200" become "... آقا/خانم Ali ... مبلغ
                    // 1200 ...".
                    string DefinitiveSmsText = BasicSmsText.Replace("{نام}", name).Replace("{تاريخ}", date).Replace("{فروشگاه}", MarketName).Replace("{مبلغ}", mande).Replace("{وضعيت}", tsh);
                    // The shop-name step runs after the placeholders are filled, so it sees the
                    // finished text.
                    DefinitiveSmsText = AddMarketNameToSMS(DefinitiveSmsText);
                    // Counting the leading flag, the mobile number sits at index 4 and the message
                    // at index 5; the last value, 2, fills the idpatern column.
                    sms_tble.Rows.Add(true, name, mande, tsh, mobile, DefinitiveSmsText, castname, idcast, 2);
                }

                // 4 and 5 are the indexes of the mobile and message columns, and 1 matches the
                // procedure mode used above.
                PrepareSms_Detail_Form(sms_tble, 4, 5, 1);
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The "1" argument marks the log entry as coming from a SQL error.
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow2_Click", sqlEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow2_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed here even on an early return.
                cn.Close();
            }
        }

        private void btn_savePanelSetting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the provider settings from the form into View_SMS_Panel_Setting.
        /// </summary>
        private void SaveSMSPanelSetting()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                string LineNumber = txt_line_number.Text;
                string UserName = txt_username.Text;
                string Password = txt_password.Text;
                string WebServiceURL = "";
                string ComPort = "";
                // UseSMSIR stays 0 with an empty URL and port when no radio button is checked.
                int UseSMSIR = 0;

                // Mode codes: 1 uses the SMSIR_URL constant, 0 uses the typed web-service URL, and
                // 2 uses a COM port with no URL.
                if (radioBtn_SmsIr.Checked)
                {
                    UseSMSIR = 1;
                    WebServiceURL = SMSIR_URL;
                }
                else if (radioBtn_Manual.Checked)
                {
                    UseSMSIR = 0;
                    WebServiceURL = txt_web_service.Text;
                } else if (radioBtn_GsmModem.Checked)
                {
                    UseSMSIR = 2;
                    // This needs a selected port. With SelectedIndex at -1 the indexer throws, and
                    // the general catch shows and logs the error.
                    ComPort = cmb_ComPort.Items[cmb_ComPort.SelectedIndex].ToString().Trim();
                }

                // Runs an UPDATE with no WHERE clause, so every existing row gets these values.
                // Only when the table has no rows does @@ROWCOUNT equal 0 and the INSERT add the
                // first row.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand
                {
                    CommandText = @"UPDATE View_SMS_Panel_Setting SET LineNumber=@LineNumber,UserName=@UserName,Password=@Password,WebServiceURL=@WebServiceURL,UseSMSIR=@UseSMSIR,ComPort=@ComPort IF @@ROWCOUNT=0 INSERT INTO View_SMS_Panel_Setting(LineNumber,UserName,Password,WebServiceURL,UseSMSIR,ComPort) VALUES (@LineNumber,@UserName,@Password,@WebServiceURL,@UseSMSIR,@ComPort)",
                    Connection = cn,
                    CommandTimeout = 150000
                };
                cmd.Parameters.AddWithValue("@LineNumber", LineNumber ?? "");
                cmd.Parameters.AddWithValue("@UserName", UserName ?? "");
                cmd.Parameters.AddWithValue("@Password", Password ?? "");
                cmd.Parameters.AddWithValue("@WebServiceURL", WebServiceURL ?? "");
                // The mode is sent as its string form, for example "2".
                cmd.Parameters.AddWithValue("@UseSMSIR", UseSMSIR.ToString());
                cmd.Parameters.AddWithValue("@ComPort", ComPort ?? "");
                var _with1 = cmd.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_SavePanelSetting_Click", sqlEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_SavePanelSetting_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sends the same fixed text to every contact in the list selected in cmb_Lists, using
        /// stored-procedure mode 3.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // ارسال دلخواه به مخاطبین
            if (cmb_Lists.SelectedIndex < 0)
                MessageBox.Show("لیست مخاطبان را انتخاب کنید", "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                int customer_list_id = 0;
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                try
                {
                    if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                    {
                        MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_MarketName.Focus();
                        return;
                    }

                    // محاسبه آی دی لیست انتخاب شده از مخاطبان برای دریافت نام مخاطبین
                    System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand();
                    // All lists are loaded in id order so that a row index can be matched to the
                    // combo's selected index.
                    cmd1.CommandText = "Select * from castchoice_list Order By id";
                    cmd1.Connection = cn;
                    cmd1.CommandTimeout = 150000;
                    cmd1.CommandType = CommandType.Text;
                    cn.Open();
                    System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter(cmd1);
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    adapter1.Fill(ds1);
                    cn.Close();
                    // This assumes the combo lists the same rows in the same id order. For
                    // example, SelectedIndex 2 takes the third row by id and parses its first
                    // column as the list id. A non-numeric value throws FormatException, which the
                    // general catch reports.
                    customer_list_id = int.Parse(ds1.Tables[0].Rows[cmb_Lists.SelectedIndex][0].ToString());
                    ds1.Clear();
                    // Mode 3 receives the list id as its second argument; the dates passed are
                    // both the current time.
                    DataSet customers1 = RunStoredProcedure(3, customer_list_id, DateTime.Now, DateTime.Now);

                    DataTable sms_tble = PrepareTmpDataTable(new string[] { "نام مشتری", "نام فروشگاه", "آدرس", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });

                    for (int i = 0; i < customers1.Tables[0].Rows.Count; i++)
                    {
                        string name2 = customers1.Tables[0].Rows[i]["nam"].ToString();
                        string mobile2 = customers1.Tables[0].Rows[i]["mob"].ToString();
                        string shopname = customers1.Tables[0].Rows[i]["shopname"].ToString();
                        string address = customers1.Tables[0].Rows[i]["adr"].ToString();
                        string castname = customers1.Tables[0].Rows[i]["msharh"].ToString();
                        // The message text does not depend on the row, so every contact gets the
                        // same text plus the shop-name step.
                        string BasicSmsText = txt_fixed_sms.Text.Trim();
                        string DefinitiveText2 = AddMarketNameToSMS(BasicSmsText);
                        // The layout has the leading true, then name, shop, address, mobile (index
                        // 4) and message (index 5).
                        sms_tble.Rows.Add(true, name2, shopname, address, mobile2, DefinitiveText2, castname);
                    }
                    // 4 and 5 are the mobile and message indexes, and 3 matches the procedure
                    // mode.
                    PrepareSms_Detail_Form(sms_tble, 4, 5, 3);

                }
                catch (System.Data.SqlClient.SqlException sqlEx)
                {
                    MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click", sqlEx.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    // Closing again after the explicit close above is harmless for SqlConnection.
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Lists invoice messages for buyers in a date range, using stored-procedure mode 4.
        /// </summary>
        private void btn_sendNow4_Click(object sender, EventArgs e)
        {
            // ارسال خودکار پیامک به خریداران
            try
            {
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }

                // Both date boxes must pass main.isdatep before conversion. On failure the bad box
                // is selected and focused, and nothing is queried.
                if (!main.isdatep(txt_date_from1.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_from1.SelectAll();
                    txt_date_from1.Focus();
                    return;
                }

                if (!main.isdatep(txt_date_to1.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_to1.SelectAll();
                    txt_date_to1.Focus();
                    return;
                }

                // The typed dates are converted with ToMiladiDate1 and passed as the range for
                // mode 4.
                DateTime date1 = mainclass.ToMiladiDate1(txt_date_from1.Text);
                DateTime date2 = mainclass.ToMiladiDate1(txt_date_to1.Text);

                DataSet customers = RunStoredProcedure(4 , 0, date1, date2);
                DataTable sms_tble = PrepareTmpDataTable(new string[] { "نام مشتری", "وضعیت ارسال پیامک", "تاریخ", "شماره موبایل", "متن پیامک ارسالی", "کد", "نام گروه", "NumFact", "idpatern" });

                for (int i = 0; i < customers.Tables[0].Rows.Count; i++)
                {
                    string name = customers.Tables[0].Rows[i]["nam"].ToString().Trim();
                    // Send_SMS "0" shows as not sent. Any other value, including an empty string
                    // from a null, shows as sent.
                    string sendsms = customers.Tables[0].Rows[i]["Send_SMS"].ToString() == "0" ? "ارسال نشده" : "ارسال شده";
                    string date = customers.Tables[0].Rows[i]["dat"].ToString().Trim();
                    string mobile = customers.Tables[0].Rows[i]["mob"].ToString().Trim();
                    string id = customers.Tables[0].Rows[i]["id"].ToString().Trim();
                    string factnum = customers.Tables[0].Rows[i]["numfact"].ToString().Trim();
                    string castname = customers.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    // The message carries the invoice number and its date from the same row.
                    string smstxt = string.Format("همکار گرامی، فاکتور شما به شماره {0} در تاریخ {1} ارسال شد", factnum, date);
                    smstxt = AddMarketNameToSMS(smstxt);

                    // Only rows not yet sent start with the flag set to true. For example,
                    // Send_SMS "1" gives false.
                    sms_tble.Rows.Add(sendsms == "ارسال نشده" ? true : false, name, sendsms, date, mobile, smstxt, id, castname, factnum, 1);
                }

                // 4 and 5 are the mobile and message indexes, 4 is the mode, and 6 is the index of
                // the "کد" id column.
                PrepareSms_Detail_Form(sms_tble, 4, 5, 4, 6);
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow4_Click", sqlEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow4_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// On leaving the box, the text is replaced with main.machdate's form only if that form
        /// passes main.isdatep; otherwise the typed text stays.
        /// </summary>
        private void txt_date_from_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from1.Text)))
                txt_date_from1.Text = main.machdate(txt_date_from1.Text);
        }

        private void txt_date_to_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to1.Text)))
                txt_date_to1.Text = main.machdate(txt_date_to1.Text);
        }

        /// <summary>
        /// Sends a fixed test message to the typed number through the provider chosen by the radio
        /// buttons.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // ارسال پیام موبایل تست
            string mobilenumber = txt_receive_testNumber.Text.Trim();
            string smstxt = "این یک پیام آزمایشی جهت تست بخش ارسال پیامک است  / نرم افزار حسابداری صبا";

            // An invalid number stops here, before any provider setting is read.
            bool v = frm_SendSMSDetails.IsValidMobileNumber(mobilenumber);

            if (!v)
            {
                MessageBox.Show("شماره موبایل وارد شده معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_receive_testNumber.Focus();
                return;
            }
            // Both web modes share one URL template. If no radio button is checked, nothing is
            // sent after validation.
            if (radioBtn_SmsIr.Checked || radioBtn_Manual.Checked)
            {
                string LineNumber = txt_line_number.Text.Trim();
                string UserName = txt_username.Text.Trim();
                string Password = txt_password.Text.Trim();
                string WebServiceURL = radioBtn_SmsIr.Checked ? SMSIR_URL : txt_web_service.Text;
                // Each placeholder in the template is replaced by plain text substitution. For
                // example, "...?u={@UserName}&to={@ReciverNumber}" becomes "...?u=demo&to=0912..."
                // with the trimmed user name and the test number.
                WebServiceURL = WebServiceURL.Replace("{@UserName}", UserName);
                WebServiceURL = WebServiceURL.Replace("{@Password}", Password);
                WebServiceURL = WebServiceURL.Replace("{@SenderNumber}", LineNumber);
                WebServiceURL = WebServiceURL.Replace("{@ReciverNumber}", mobilenumber);
                WebServiceURL = WebServiceURL.Replace("{@SmsText}", smstxt);

                WebClient cn = new WebClient();
                // The handler is attached before the download starts. WebClient raises the
                // completion on the caller's synchronization context, so these message boxes run
                // on the UI thread. Network and HTTP failures arrive here as data.Error, not in
                // the catch below.
                cn.DownloadStringCompleted += new DownloadStringCompletedEventHandler((s, data) =>
                {
                    if (data.Error != null)
                    {
                        MessageBox.Show(data.Error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    MessageBox.Show(data.Result, "نرم افزار حسابداري صبا", MessageBoxButtons.OK);
                } );

                try
                {
                    // The Uri is built inside the try, so a malformed or empty URL throws
                    // UriFormatException and is shown by the catch.
                    cn.DownloadStringAsync(new Uri(WebServiceURL));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            else if (radioBtn_GsmModem.Checked)
            {
                // The modem branch requires a selected port before it reads the port name.
                if(cmb_ComPort.SelectedIndex < 0)
                {
                    MessageBox.Show("پورتی که دستگاه مودم به آن متصل شده است را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_receive_testNumber.Focus();
                    return;
                }

                var MainComPort = cmb_ComPort.Items[cmb_ComPort.SelectedIndex].ToString().Trim();
            }

        }

        /// <summary>
        /// Lists cheque messages for cheques registered in a date range, using stored-procedure
        /// mode 5.
        /// </summary>
        private void btn_sendNow5_Click(object sender, EventArgs e)
        {
            // ارسال خودکار پیامک به مشتریانی که چک آنها ثبت شده است
            try
            {
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }

                if (!main.isdatep(txt_date_from2.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_from2.SelectAll();
                    txt_date_from2.Focus();
                    return;
                }

                if (!main.isdatep(txt_date_to2.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_to2.SelectAll();
                    txt_date_to2.Focus();
                    return;
                }

                DateTime date1 = mainclass.ToMiladiDate1(txt_date_from2.Text);
                DateTime date2 = mainclass.ToMiladiDate1(txt_date_to2.Text);

                DataSet customers = RunStoredProcedure(5, 0, date1, date2);
                DataTable sms_tble = PrepareTmpDataTable(new string[] { "نام مشتری", "تاریخ ثبت چک", "وضعیت ارسال پیامک", "شماره موبایل", "متن پیامک ارسالی", "کد", "نام گروه" });

                for (int i = 0; i < customers.Tables[0].Rows.Count; i++)
                {
                    string name = customers.Tables[0].Rows[i]["nam"].ToString().Trim();
                    // The same mapping applies here: d_SMS "0" means not sent, and anything else
                    // means sent.
                    string sendsms = customers.Tables[0].Rows[i]["d_SMS"].ToString() == "0" ? "ارسال نشده" : "ارسال شده";
                    string date = customers.Tables[0].Rows[i]["nowdate"].ToString().Trim();
                    string mobile = customers.Tables[0].Rows[i]["mob"].ToString().Trim();
                    string id = customers.Tables[0].Rows[i]["id"].ToString().Trim();
                    string bank = customers.Tables[0].Rows[i]["bank"].ToString().Trim();
                    // The amount is read from the result column named Column1.
                    string cast_amount = customers.Tables[0].Rows[i]["Column1"].ToString().Trim();
                    string castname = customers.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    string smstxt = string.Format("همکار گرامی، چک بانک {0} شما با مبلغ {1} در تاریخ {2} در سیستم ثبت شد", bank, cast_amount, date);
                    smstxt = AddMarketNameToSMS(smstxt);

                    // Here the date comes before the status, unlike the invoice table, so only the
                    // mobile (4) and message (5) positions line up with the other tables.
                    sms_tble.Rows.Add(sendsms == "ارسال نشده" ? true : false, name, date, sendsms, mobile, smstxt, id, castname);
                }

                // 4 and 5 are the mobile and message indexes, 5 is the mode, and 6 is the index of
                // the "کد" id column.
                PrepareSms_Detail_Form(sms_tble, 4, 5, 5, 6);
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow5_Click", sqlEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow5_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like the other Leave handlers: main.machdate's form is kept only if it is a valid
        /// date.
        /// </summary>
        private void txt_date_from2_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from2.Text)))
                txt_date_from2.Text = main.machdate(txt_date_from2.Text);
        }

        private void txt_date_to2_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to2.Text)))
                txt_date_to2.Text = main.machdate(txt_date_to2.Text);

        }

        /// <summary>
        /// Builds messages from notes in a date range, filtered by their review state, using
        /// stored-procedure mode 6.
        /// </summary>
        private void btn_sendNow6_Click(object sender, EventArgs e)
        {
            // ارسال خودکار پیامک به مخاطبین بر اساس یاد داشت ها
            try
            {
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                if (!main.isdatep(txt_date_from3.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_from3.SelectAll();
                    txt_date_from3.Focus();
                    return;
                }

                if (!main.isdatep(txt_date_to3.Text))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_to3.SelectAll();
                    txt_date_to3.Focus();
                    return;
                }

                // At least one of the two state boxes must be checked. Because of this return,
                // cat_state never reaches the procedure as -1.
                if (chk_NotDone.Checked == false && chk_done.Checked == false)
                {
                    MessageBox.Show("هیچکدام از وضعیتهای بررسی انتخاب نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                DateTime date1 = mainclass.ToMiladiDate1(txt_date_from3.Text);
                DateTime date2 = mainclass.ToMiladiDate1(txt_date_to3.Text);
                // State code: only "not done" gives 0, only "done" gives 1, and both give 2.
                int cat_state = -1;
                if (chk_NotDone.Checked == true && chk_done.Checked == false)
                    cat_state = 0;
                if (chk_NotDone.Checked == false && chk_done.Checked == true)
                    cat_state = 1;
                if (chk_NotDone.Checked == true && chk_done.Checked == true)
                    cat_state = 2;
                // Mode 6 takes the state code in the slot the other modes use for 0 or a list id.
                DataSet customers = RunStoredProcedure(6, cat_state, date1, date2);
                DataTable sms_tble = PrepareTmpDataTable(new string[] { "کد یادداشت", "تاریخ یادداشت", "متن یادداشت", "وضعیت بررسی", "نام مخاطب", "موبایل", "آدرس", "متن پیام", "نام گروه" });

                for (int i = 0; i < customers.Tables[0].Rows.Count; i++)
                {
                    string AppointmentID = customers.Tables[0].Rows[i]["AppointmentID"].ToString().Trim();
                    string nowdate = customers.Tables[0].Rows[i]["dat"].ToString().Trim();
                    string AppointmentText = customers.Tables[0].Rows[i]["AppointmentText"].ToString().Trim();
                    // Only the exact string "False" counts as not reviewed. "True", or an empty
                    // string from a null, shows as reviewed.
                    string VerifyText = customers.Tables[0].Rows[i]["IsDone"].ToString().Trim() == "False" ? "بررسی نشده" : "بررسی شده";
                    string Name = customers.Tables[0].Rows[i]["nam"].ToString().Trim();
                    string Mobile = customers.Tables[0].Rows[i]["mob"].ToString().Trim();
                    string Address = customers.Tables[0].Rows[i]["adr"].ToString().Trim();
                    string castname = customers.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    // The message is the before text, then the third result column taken by
                    // position, then the after text. It therefore depends on the procedure's
                    // column order, not on a column name.
                    string smstxt = string.Format("{0} {1} {2}", txt_before_appointment.Text.Trim(), customers.Tables[0].Rows[i][2].ToString().Trim(), txt_after_appointment.Text.Trim());
                    smstxt = AddMarketNameToSMS(smstxt);
                    // Every note row starts checked. The layout puts the note id at index 1, the
                    // mobile at 6 and the message at 8.
                    sms_tble.Rows.Add(true, AppointmentID, nowdate, AppointmentText, VerifyText, Name, Mobile, Address, smstxt, castname);
                }

                // 6 and 8 are the mobile and message indexes, 6 is the mode, and 1 is the index of
                // the note id column.
                PrepareSms_Detail_Form(sms_tble, 6, 8, 6, 1);
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow6_Click", sqlEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow6_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
            }
        }

        private void txt_date_from3_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from3.Text)))
                txt_date_from3.Text = main.machdate(txt_date_from3.Text);
        }

        private void txt_date_to3_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to3.Text)))
                txt_date_to3.Text = main.machdate(txt_date_to3.Text);
        }

        /// <summary>
        /// Works like the other Leave handlers, here for the fourth pair of date boxes.
        /// </summary>
        private void txt_date_from4_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_from4.Text)))
                txt_date_from4.Text = main.machdate(txt_date_from4.Text);
        }

        private void txt_date_to4_Leave(object sender, EventArgs e)
        {
            if (main.isdatep(main.machdate(txt_date_to4.Text)))
                txt_date_to4.Text = main.machdate(txt_date_to4.Text);
        }
    }
}
