/*
 * Runs three scheduled SMS jobs and holds menu and timer handlers of the main form. Each job reads
 * one View_SMS_Setting row (id 3, 2 or 1). It stops unless that row is enabled, the job is due by
 * hour, weekday or interval, and it has not already been stamped today. It then hands the rows to
 * frm_SMS_Setting or sends them itself, and writes today's date into lastSendDate. SendSMS fills a
 * URL template from RetriveWebServiceURLFromDB and starts an asynchronous request, counting
 * completions in form-level counters. Most non-empty menu handlers gate on mainclass.cup before
 * opening or focusing a child form, and timer_site_Tick drives main's web sync calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class master : Form
    {
        #region AutoSendSMSAghsat

        /// <summary>
        /// Runs the settings-row-3 job at most once per day during the configured hour. Every check
        /// is nested, so a failing condition ends the method with no message and no update: no row,
        /// empty MarketName, IsEnabled false, wrong hour, or already sent today. Any exception from
        /// parsing or the database is shown in a message box, and the method returns normally.
        /// </summary>
        public void AutoSendSMSAghsat()
        {
            // The same connection object is opened and closed up to twice: once for the settings
            // read, and once more for the lastSendDate update further down.
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand Cmd = new SqlCommand();

                Cmd.CommandText = "Select * from View_SMS_Setting Where id = 3";
                // CommandTimeout is in seconds, so 150000 allows about 41 hours before the command
                // gives up; the same value is used on every command in this file.
                Cmd.CommandTimeout = 150000;
                Cmd.Connection = Con;
                Cmd.CommandType = System.Data.CommandType.Text;
                Con.Open();
                SqlDataReader SdrPrmData = Cmd.ExecuteReader();
                DataTable Dtb = new DataTable();
                // DataTable.Load drains the reader, so the connection can be closed right away.
                // All later reads use Rows[0] only, and any further rows are ignored.
                Dtb.Load(SdrPrmData);
                Con.Close();

                if (Dtb.Rows.Count > 0)
                {
                    if (Dtb.Rows[0]["MarketName"] != null && !String.IsNullOrEmpty(Dtb.Rows[0]["MarketName"].ToString()))
                    {
                        string strMarketName = Dtb.Rows[0]["MarketName"].ToString();



                        // bool.Parse accepts only True/False text, so any other cell content
                        // throws and lands in the catch at the end.
                        if (Dtb.Rows[0]["IsEnabled"] != null && bool.Parse(Dtb.Rows[0]["IsEnabled"].ToString()) == true)
                        {
                            // AutoSendTime is compared with DateTime.Now.Hour (0–23). With
                            // AutoSendTime 9, the job goes on only when called between 09:00 and
                            // 09:59.
                            if (Dtb.Rows[0]["AutoSendTime"] != null &&
                                        int.Parse(Dtb.Rows[0]["AutoSendTime"].ToString()) == DateTime.Now.Hour)
                            {
                                // If the cell is empty or is not a date, TryParse leaves
                                // lastSendDate at DateTime.MinValue, whose date is never today. An
                                // unreadable stamp therefore lets the send go ahead.
                                DateTime lastSendDate = DateTime.MinValue;


                                if (Dtb.Rows[0]["lastSendDate"] != null && DateTime.TryParse(Dtb.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
                                {
                                    lastSendDate = DateTime.Parse(Dtb.Rows[0]["lastSendDate"].ToString());
                                }

                                // Together with the update below, this makes the job once per day:
                                // the first qualifying call stamps today, and every later call
                                // that day stops here.
                                if (lastSendDate.Date != DateTime.Today)
                                {


                                    // The stored FromDate and ToDate pass through ToShamsiDate,
                                    // then main.machdate, then ToMiladiDate1. The result is the
                                    // DateTime range given to both the stored procedure and
                                    // Send_SMS_Aghsat.
                                    string FromDate = mainclass.ToShamsiDate(Dtb.Rows[0]["FromDate"].ToString().Trim());
                                    string ToDate = mainclass.ToShamsiDate(Dtb.Rows[0]["ToDate"].ToString().Trim());


                                    // These four flags are parsed before anything is sent, so a
                                    // bad cell ends the job in the catch with nothing sent and no
                                    // stamp written.
                                    bool SharhDaftarche = bool.Parse(Dtb.Rows[0]["SharhDaftarche"].ToString());
                                    bool SharhGhest = bool.Parse(Dtb.Rows[0]["SharhGhest"].ToString());
                                    bool MablaghGhest = bool.Parse(Dtb.Rows[0]["MablaghGhest"].ToString());
                                    bool TarikhGhest = bool.Parse(Dtb.Rows[0]["TarikhGhest"].ToString());


                                    string StartMessage = Dtb.Rows[0]["StartMessage"].ToString();
                                    string EndMessage = Dtb.Rows[0]["EndMessage"].ToString();


                                    DateTime DateTimeFromDate = mainclass.ToMiladiDate1(main.machdate(FromDate));
                                    DateTime DateTimeToDate = mainclass.ToMiladiDate1(main.machdate(ToDate));

                                    // RunStoredProcedure is called with 7 and 0 plus the date
                                    // range, only to learn whether the first table has rows. The
                                    // message and the hand-off to Send_SMS_Aghsat happen only when
                                    // it is non-empty.
                                    DataSet dtSmsDetail = frm_SMS_Setting.RunStoredProcedure(7, 0, DateTimeFromDate, DateTimeToDate);
                                    if (dtSmsDetail.Tables[0].Rows.Count > 0)
                                    {


                                        MessageBox.Show("ارسال خودکار پیامک اقساط فعال شده است. به صفحه ارسال پیامک هدایت میشوید", "حسابداری صبا",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                                        frm_SMS_Setting.Send_SMS_Aghsat(DateTimeFromDate, DateTimeToDate, StartMessage, EndMessage, strMarketName,

                                            SharhDaftarche, SharhGhest, MablaghGhest, TarikhGhest);

                                    }




                                    // The stamp is written whether or not rows were found, so an
                                    // empty range still counts as today's run. The value is
                                    // ToShortDateString text in the current culture, which is the
                                    // form DateTime.TryParse reads back above.
                                    Con.Open();
                                    Cmd = new SqlCommand();
                                    Cmd.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=3";
                                    Cmd.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
                                    Cmd.Connection = Con;
                                    Cmd.CommandTimeout = 150000;
                                    Cmd.CommandType = System.Data.CommandType.Text;
                                    Cmd.ExecuteNonQuery();
                                    Con.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the stamp is written last, a failure before it leaves lastSendDate
                // unchanged. The job then runs again on the next call within the same hour.
                MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک اقساط", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }


        #endregion

        #region

        /// <summary>
        /// Runs the settings-row-2 job on Thursdays, unless it has already run today. It loads the
        /// SMS_Send_SP result, builds one message per row, and either opens the preview form or
        /// sends each message directly. Unlike the other two jobs it has no hour check, so the
        /// first call on a Thursday does the work.
        /// </summary>
        public void AutoSendSMSBedehkaran()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            SqlCommand Cmd;
            DataTable Dtb;
            DataTable Dtb_smsDetail;
            string strMarketName;
            bool IsEnabled = false;

            // IsPreviewSMS defaults to true and MinBedehkari to 0; they keep these values when
            // their cells are not read.
            bool IsPreviewSMS = true;
            double MinBedehkari = 0;

            // DayOfWeek and Day.Thursday are compared by their ToString text, so the method
            // returns on every day whose name is not Thursday.
            if (DateTime.Now.DayOfWeek.ToString() != Day.Thursday.ToString())
                return;

            try
            {
                Cmd = new SqlCommand();

                Cmd.CommandText = "Select * from View_SMS_Setting Where id = 2";
                Cmd.CommandTimeout = 150000;
                Cmd.Connection = Con;
                Cmd.CommandType = System.Data.CommandType.Text;
                Con.Open();
                SqlDataReader SdrPrmData = Cmd.ExecuteReader();
                Dtb = new DataTable();
                Dtb.Load(SdrPrmData);
                Con.Close();

                // Early returns take the place of the nesting used in AutoSendSMSAghsat: no row,
                // or an empty MarketName, ends the job silently.
                if (Dtb.Rows.Count == 0 || Dtb.Rows[0]["MarketName"] == null || String.IsNullOrEmpty(Dtb.Rows[0]["MarketName"].ToString()))
                    return;

                strMarketName = Dtb.Rows[0]["MarketName"].ToString();


                if (Dtb.Rows[0]["IsEnabled"] != null)
                    IsEnabled = bool.Parse(Dtb.Rows[0]["IsEnabled"].ToString());

                if (!IsEnabled)
                    return;

                if (Dtb.Rows[0]["IsPreviewSMSEnable"] != null)
                    IsPreviewSMS = bool.Parse(Dtb.Rows[0]["IsPreviewSMSEnable"].ToString());

                //حداقل بدهکاری
                if (Dtb.Rows[0]["MinBedehkari"] != null)
                    MinBedehkari = double.Parse(Dtb.Rows[0]["MinBedehkari"].ToString());



                DateTime lastSendDate = DateTime.MinValue;

                if (Dtb.Rows[0]["lastSendDate"] != null && DateTime.TryParse(Dtb.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
                {
                    lastSendDate = DateTime.Parse(Dtb.Rows[0]["lastSendDate"].ToString());
                }

                // A stamp of today ends the job. An unparsable stamp leaves MinValue and lets the
                // job run.
                if (lastSendDate.Date == DateTime.Today)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک به بدهکاران", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Returning here keeps the second block from running when the settings could not
                // be read or parsed.
                return;
            }

            try
            {
                Cmd = new SqlCommand();
                Cmd.CommandText = "SMS_Send_SP";

                Cmd.Connection = Con;
                // @st is fixed at 1, and @minBedehkari comes straight from the settings row. The
                // result is filled through a SqlDataAdapter, and only the first table is kept; it
                // replaces the settings table in Dtb.
                Cmd.Parameters.AddWithValue("@st", 1);

                Cmd.Parameters.AddWithValue("@minBedehkari", MinBedehkari);
                Cmd.CommandTimeout = 150000;
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.StoredProcedure;
                Con.Open();
                DataSet dt = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                da.Fill(dt);
                Dtb = dt.Tables[0];
                Con.Close(); 
                
                #region
                // Each Rows.Add below passes seven values: a leading true, then Nam, mand, tsh,
                // mobilenum, _SMSText and msharh. So index 4 holds the mobile number and index 5
                // the message text, and both later paths rely on those positions.
                Dtb_smsDetail = frm_SMS_Setting.PrepareTmpDataTable(new string[] { "نام مشتری", "مانده حساب", "وضعیت", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });





                for (int i = 0; i < Dtb.Rows.Count; i++)
                {

                    string Nam = Dtb.Rows[i]["Nam"].ToString();
                    string mand = Dtb.Rows[i]["mand"].ToString();
                    string tsh = Dtb.Rows[i]["tsh"].ToString();

                    string dat = Dtb.Rows[i]["dat"].ToString();
                    string msharh = Dtb.Rows[i]["msharh"].ToString();


                    string mobilenum = Dtb.Rows[i]["mob"].ToString();



                    // The template's placeholders are replaced in turn by Nam, dat, strMarketName,
                    // mand and tsh. Each is the raw ToString of its cell, so no number or date
                    // formatting happens here.
                    string RawSmsText = @"آقا/خانم {نام} مانده حساب شما تا تاريخ {تاريخ} نزد فروشگاه {فروشگاه} مبلغ {مبلغ} {وضعيت} است";

                    string _SMSText = RawSmsText.Replace("{نام}", Nam).Replace("{تاريخ}", dat).Replace("{فروشگاه}", strMarketName).Replace("{مبلغ}", mand).Replace("{وضعيت}", tsh);
                    // The market name is appended again, trimmed, as " / (name)". With MarketName
                    // " Shop ", the text ends in " / (Shop)", while the body still carries the
                    // untrimmed " Shop ".
                    _SMSText += " / (" + strMarketName.Trim() + ")";


                    Dtb_smsDetail.Rows.Add(true, Nam, mand, tsh, mobilenum, _SMSText, msharh);
                }
                #endregion
            }
            catch (Exception)
            {
                // Any failure while loading or building rows ends the job silently, before any
                // send and before the stamp, so the next call that day starts over.
                return;
            }

            if (IsPreviewSMS) //نمایش پیامک قبل از ارسال فعال شده است
            {
                MessageBox.Show("ارسال پیامک خودکار به بدهکاران فعال شده است. اکنون به صفحه ارسال پیامک به بدهکاران منتقل میشوید", "حسابداری صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                // The preview path passes 4 and 5 to PrepareSms_Detail_Form. These are the same
                // positions the direct path below reads as mobile number and text; what gets sent
                // is then up to that form.
                frm_SMS_Setting.PrepareSms_Detail_Form(Dtb_smsDetail, 4, 5, 1);
            }
            else
            {
                // Without preview, every row is sent at once. Rows whose number fails
                // IsValidMobileNumber are skipped without notice, and the result of SendOneSMS is
                // not checked.
                for (int i = 0; i < Dtb_smsDetail.Rows.Count; i++)
                {
                    string mobilenum = Dtb_smsDetail.Rows[i][4].ToString();
                    string SMSText1 = Dtb_smsDetail.Rows[i][5].ToString();

                    if (frm_SendSMSDetails.IsValidMobileNumber(mobilenum))
                    {
                        frm_SendSMSDetails.SendOneSMS(SMSText1, mobilenum);
                    }
                }
            }

            // The stamp is written after either path. This block sits outside both try blocks, so
            // a database error here propagates to the caller.
            Con.Open();
            Cmd = new SqlCommand();
            Cmd.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=2";
            Cmd.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
            Cmd.Connection = Con;
            Cmd.CommandTimeout = 150000;
            Cmd.CommandType = System.Data.CommandType.Text;
            Cmd.ExecuteNonQuery();
            Con.Close();
        }

        #endregion

        #region AutoSendSMSCheque

        /// <summary>
        /// Runs the settings-row-1 job. It waits at least HarChandRoozYekbar days after
        /// lastSendDate, never runs twice in one day, and runs only during the AutoSendTime hour.
        /// When due, it offers the rows RunStoredProcedure finds for HowManyDayBefore to
        /// Send_SMS_Cheque.
        /// </summary>
        public void AutoSendSMSCheque()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            SqlCommand Cmd;
            string strMarketName;
            bool IsEnabled = false;
            int DayBefore = 0;
            // SaatErsaal starts at -1, which never equals an hour from DateTime.Now, so the job
            // cannot run unless AutoSendTime was read.
            int HarChandRooz = 0; int SaatErsaal = -1;
            try
            {
                Cmd = new SqlCommand();

                Cmd.CommandText = "Select * from View_SMS_Setting Where id = 1";

                Cmd.CommandTimeout = 150000;
                Cmd.Connection = Con;
                Cmd.CommandType = System.Data.CommandType.Text;
                Con.Open();
                SqlDataReader SdrPrmData = Cmd.ExecuteReader();
                DataTable Dtb = new DataTable();
                Dtb.Load(SdrPrmData);
                Con.Close();

                if (Dtb.Rows.Count == 0 || Dtb.Rows[0]["MarketName"] == null || String.IsNullOrEmpty(Dtb.Rows[0]["MarketName"].ToString()))
                    return;

                strMarketName = Dtb.Rows[0]["MarketName"].ToString();


                if (Dtb.Rows[0]["IsEnabled"] != null)
                    IsEnabled = bool.Parse(Dtb.Rows[0]["IsEnabled"].ToString());

                if (!IsEnabled)
                    return;

                if (Dtb.Rows[0]["HowManyDayBefore"] != null)
                    DayBefore = int.Parse(Dtb.Rows[0]["HowManyDayBefore"].ToString());


                if (Dtb.Rows[0]["HarChandRoozYekbar"] != null)
                    HarChandRooz = int.Parse(Dtb.Rows[0]["HarChandRoozYekbar"].ToString());


                if (Dtb.Rows[0]["AutoSendTime"] != null)
                    SaatErsaal = int.Parse(Dtb.Rows[0]["AutoSendTime"].ToString());


                DateTime lastSendDate = DateTime.MinValue;

                if (Dtb.Rows[0]["lastSendDate"] != null && DateTime.TryParse(Dtb.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
                {
                    lastSendDate = DateTime.Parse(Dtb.Rows[0]["lastSendDate"].ToString());
                }

                // Interval check: with lastSendDate on the 10th and HarChandRooz 3, the 10th plus
                // 3 days is the 13th. Calls on the 11th and 12th return here, and a call on the
                // 13th passes. With HarChandRooz 0 this check blocks only a future stamp, which is
                // why the same-day check follows.
                if (lastSendDate.AddDays(HarChandRooz).Date > DateTime.Today)
                    return;

                if (lastSendDate.Date == DateTime.Today)
                    return;

                if (DateTime.Now.Hour != SaatErsaal)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک صادرکنندگان چک", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                // Both ends of the range are DateTime.Now, and DayBefore is passed here and again
                // to Send_SMS_Cheque. Whether the first table has rows decides if the message and
                // the hand-off happen.
                DataSet dtSmsDetail = frm_SMS_Setting.RunStoredProcedure(2, DayBefore, DateTime.Now, DateTime.Now);
                if (dtSmsDetail.Tables[0].Rows.Count > 0)
                {


                    MessageBox.Show("ارسال خودکار پیامک به صادرکنندگان چک فعال شده است. به صفحه ارسال پیامک هدایت میشوید", "حسابداری صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    frm_SMS_Setting.Send_SMS_Cheque(DayBefore, strMarketName);

                }

                // The stamp is written inside the same try, so an error in Send_SMS_Cheque skips
                // it and the job can run again later in the same hour.
                Con.Open();
                Cmd = new SqlCommand();
                Cmd.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=1";
                Cmd.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
                Cmd.Connection = Con;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.ExecuteNonQuery();
                Con.Close(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک به صادرکنندگان چک", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }

        #endregion

        #region SMS
      
        /// <summary>
        /// Returns the whole View_SMS_Panel_Setting table, or null after showing the error and
        /// logging it through run_sp.set_exception_log. The last log argument is "1" for a
        /// SqlException and empty for any other exception. The using block and the finally both
        /// close the connection, so it is released on every path.
        /// </summary>
        public DataTable RetriveWebServiceURLFromDB()
        {
            string CS = mainclass.ConString();
            using (var SqlConnection = new SqlConnection(CS))
            {
                try
                {
                    SqlCommand Cmd = new SqlCommand();

                    Cmd.CommandText = "Select * from View_SMS_Panel_Setting";
                    Cmd.Connection = SqlConnection;
                    Cmd.CommandTimeout = 150000;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    SqlConnection.Open();
                    SqlDataReader SdrPrmData = Cmd.ExecuteReader();
                    DataTable Dtb = new DataTable();
                    Dtb.Load(SdrPrmData);
                    SqlConnection.Close();

                    return Dtb;
                }

                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("master", "RetriveWebServiceURLFromDB", ex.Message.setlenformsg(), "1");

                    return null;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log("master", "RetriveWebServiceURLFromDB", ex.Message.setlenformsg(), "");

                    return null;
                }
                finally
                {
                    SqlConnection.Close();
                }
            }

        }

        #endregion

        #region 
        /// <summary>
        /// Sends one SMS by filling the URL template from the first panel-settings row and starting
        /// an asynchronous GET. The return value says only whether the request could be started,
        /// not whether it was delivered. Columns are read by position: 0 sender number, 1 user
        /// name, 2 password, 3 URL template.
        /// </summary>
        public bool SendSMS(string SMSText, string ReceiverNumber)
        {
            DataTable dt = RetriveWebServiceURLFromDB();

            string SenderNumber = "";
            string SenderUserName = "";
            string SenderPassword = "";
            string SenderUrl = "";


            string Receiver = ReceiverNumber;
            string Sms = SMSText;



            // With a null or empty table all four values stay empty, so SenderUrl is empty. The
            // Uri constructor below then throws, and the catch turns that into a message and
            // false.
            if (dt != null && dt.Rows.Count > 0)
            {
                SenderNumber = dt.Rows[0][0].ToString();
                SenderUserName = dt.Rows[0][1].ToString();
                SenderPassword = dt.Rows[0][2].ToString();
                SenderUrl = dt.Rows[0][3].ToString();
            }


            // Each {@...} token in the template is replaced with its value exactly as given,
            // including the receiver number and the message text.
            SenderUrl = SenderUrl.Replace("{@UserName}", SenderUserName);
            SenderUrl = SenderUrl.Replace("{@Password}", SenderPassword);
            SenderUrl = SenderUrl.Replace("{@SenderNumber}", SenderNumber);
            SenderUrl = SenderUrl.Replace("{@ReciverNumber}", Receiver);
            SenderUrl = SenderUrl.Replace("{@SmsText}", Sms);





            // A new WebClient is created for each call, so each send carries its own completion
            // handler.
            System.Net.WebClient client = new System.Net.WebClient();

            client.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler(
                      (s, data) =>
                      {
                          // NumberOfSent, NumberOfTotalSMS and NumberOfYellowRecords are
                          // form-level counters shared by all sends. The handler runs after each
                          // request finishes, with or without an error. The summary message
                          // appears when the count reaches total minus yellow records: with 10
                          // total and 2 yellow, it shows after the 8th completion.
                          NumberOfSent++;
                            
                          if (NumberOfSent == NumberOfTotalSMS - NumberOfYellowRecords)
                              MessageBox.Show(" پیامهای هفته ای ارسال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                      }
                       );
                    
                        
           

            try
            {
                client.DownloadStringAsync(new System.Uri(SenderUrl));
                return true;
            }
            catch (Exception ex)
            { 
                MessageBox.Show(" جهت ارسال اس ام اس هفته ای دسترسی به اینترنت مقدور نیست " + ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

        } 
        #endregion

        /// <summary>
        /// Gated by mainclass.cup(1100). If a form named setting_tolid is found in
        /// Application.OpenForms it is focused instead of opening a second one; otherwise a new one
        /// is passed to myclass.s.showf.
        /// </summary>
        private void ضرائبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1100) == false)//1100 ضرایب تولید   
            { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); return; }
            

            Form setting_tolid_form = Application.OpenForms["setting_tolid"];

            if (setting_tolid_form != null)
            {
                setting_tolid_form.Focus();
                
            }
            else
            {
                setting_tolid fmtolid = new setting_tolid();
                CYVELIN.myclass.s.showf(fmtolid); 
            }
        }

        /// <summary>
        /// Empty handler; clicking this item has no effect.
        /// </summary>
        private void گزارشماندهگروهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same gate-then-single-instance pattern as above, with code 1102 and ReportTolidList2.
        /// </summary>
        private void گزارشقیمتتمامشدهتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1102) == false)//1102 لیست قیمتهای تمام شده تولید   
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            Form ReportTolidList_2 = Application.OpenForms["ReportTolidList2"];

            if (ReportTolidList_2 != null)
            {
                ReportTolidList_2.Focus();

            }
            else
            {
                ReportTolidList2 fmtolid = new ReportTolidList2();
                CYVELIN.myclass.s.showf(fmtolid);


            }
        }

        /// <summary>
        /// Syncs only on the machine whose name matches globalvarable.rotdata (compared
        /// case-insensitively), and only while auto_update_site is non-zero. Either mismatch, or a
        /// failed internet check, disables the timer so later ticks stop.
        /// </summary>
        private void timer_site_Tick(object sender, EventArgs e)
        {
            if (globalvarable.auto_update_site == 0)
            { timer_site.Enabled = false; return; }

            if (globalvarable.rotdata.ToLower() != System.Environment.MachineName.ToString().ToLower())
                        { timer_site.Enabled = false; return; }

            if (main.CheckForInternetConnection() == false)
            {
                timer_site.Enabled = false;
                MessageBox.Show("آپ دیت اتوماتیک موقتا خاموش شد--ارتباط با اینترنت امکان پذیر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            // Any exception from the three calls is swallowed and the timer stays enabled, so the
            // next tick tries again.
            try
            {



                int i = 0;
                int t = 0;
                i = main.refresh_web();
                // refresh_web returning 1 ends this tick quietly, before the customer and price
                // updates run. Returning 2 shows a message, and the updates still run.
                if (i == 1) { return; }
                if (i == 2)
                { MessageBox.Show("در انتقال اطلاعات جدید مشکل ایجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); t = 1; }

                // updatecast_web and updateprc_web each signal failure with 1. Each failure gets
                // its own message, and neither stops the other.
                i = main.updatecast_web();
                if (i == 1)
                { MessageBox.Show("در بروز رسانی اطلاعات مشتریها مشکل ایجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); t = 1; }

                i = main.updateprc_web();
                if (i == 1)
                { MessageBox.Show("در بروز رسانی اطلاعات کالا مشکل ایجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); t = 1; }
            }
            catch (Exception)
            {


            }
        }

        private void دریافتاطلاعاتترازوToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the 1104 gate, frm_show_asnad opens modally with no check for an open instance.
        /// The handler blocks until that dialog closes.
        /// </summary>
        private void سند2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1104) == false)//1104 ثبت سند اسناد حسابداری خلاصه
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            frm_show_asnad vpShowAsnad = new frm_show_asnad();
            vpShowAsnad.ShowDialog();
        }

        private void گزلرشتفکیکیسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشمعینسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشتفضیلسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the 1108 gate a new levels form is created on every click, since there is no
        /// Application.OpenForms lookup here.
        /// </summary>
        private void کدینگسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1108) == false)//1108 لیست سطوح قیمت تمام شده
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            levels fmlevels = new levels();
            CYVELIN.myclass.s.showf(fmlevels);
        }

        /// <summary>
        /// Gate 1018, then a new summery_all form on every click.
        /// </summary>
        private void toolStripMenuItem25_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(1018) == false)//لیست کل پیگیری
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            summery_all fmsummery_all = new summery_all();
            CYVELIN.myclass.s.showf(fmsummery_all);
        }

        /// <summary>
        /// Public, unlike most handlers here. After the 406 gate it shows copydatabase through
        /// showf_center instead of showf.
        /// </summary>
        public void کپیاسنادبهدورهموازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(406) == false)//406 کپی اسناد به دوره موازی
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            copydatabase fmcopydatabase = new copydatabase();

            CYVELIN.myclass.s.showf_center(fmcopydatabase);

        }

        /// <summary>
        /// Toggles between two periods using the active_ar_main flag in the first localmatch row.
        /// When the flag is 0, it calls change_period_ar_main with the active database id as text,
        /// hides the copy menu item and stores 1. Otherwise change_period gets the id as an int,
        /// the item is shown again and 0 is stored. The flag is written after the switch, so if the
        /// switch call throws, the flag is not written.
        /// </summary>
        public void تغییردورهبهدورهموازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            ds= mainclass.selsql("select * from localmatch");
            int active_ar_main = Convert.ToInt32(ds.Tables[0].Rows[0]["active_ar_main"].ToString());
           
            int varmix_active = run_sp.select_activedatabase_id();

            if (active_ar_main == 0)
            {
                run_sp.change_period_ar_main(varmix_active.ToString());

                
                MessageBox.Show("دوره موازی فعال شد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                کپیاسنادبهدورهموازیToolStripMenuItem.Visible = false;
                run_sp.runsql("update localmatch set active_ar_main=1");

            }
            else
            {
                run_sp.change_period(varmix_active); ;
                MessageBox.Show("دوره اصلی فعال شد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                کپیاسنادبهدورهموازیToolStripMenuItem.Visible = true;
                run_sp.runsql("update localmatch set active_ar_main=0");
            }
        }

     
        private void ثبتفاکتورامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void لیستفاکتورهایامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ثبتحوالهامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void کاردکسکالایامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void سفارشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void لیستسفارشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens master_anbar with no gate and no open-instance check.
        /// </summary>
        private void مستردوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            master_anbar fmmaster_anbar = new master_anbar();
            CYVELIN.myclass.s.showf(fmmaster_anbar);
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gate 39, then a new hassanad form on every click.
        /// </summary>
        private void گزارشهزینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(39) == false)//گزارش هزینه های معوقه
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            hassanad fmtashkhis = new hassanad();
            CYVELIN.myclass.s.showf(fmtashkhis);
        }

        /// <summary>
        /// Gate 1036, then focus an open frmReport_maxnumb or create a new one.
        /// </summary>
        private void گزارشحداکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1036) == false)//تراز حداکثرو حداقل مانده حساب
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            Form frmReport_maxnumb1 = Application.OpenForms["frmReport_maxnumb"];

            //if mdichild exists and is not in focus, put focus of this child
            if (frmReport_maxnumb1 != null)
            {
                frmReport_maxnumb1.Focus();

            }
            else
            {
                frmReport_maxnumb fmshow = new frmReport_maxnumb();
                CYVELIN.myclass.s.showf(fmshow);

            }
        }

        /// <summary>
        /// Gate 1113, with the same focus-or-create pattern for show_daftar_kol.
        /// </summary>
        private void دفترکلToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (mainclass.cup(1113) == false)//دفتر کل   
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }




            Form show_daftar_kol_form = Application.OpenForms["show_daftar_kol"];

            if (show_daftar_kol_form != null)
            {
                show_daftar_kol_form.Focus();

            }
            else
            {
                show_daftar_kol fmshow_daftar_kol = new show_daftar_kol();
                CYVELIN.myclass.s.showf(fmshow_daftar_kol);


            }
        }

        /// <summary>
        /// Gate 1114, with the same focus-or-create pattern for show_daftar_roznama.
        /// </summary>
        private void دفترروزنامهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(1114) == false)//روزنامه فروام
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            Form show_daftar_roznama_form = Application.OpenForms["show_daftar_roznama"];

          
            if (show_daftar_roznama_form != null)
            {
                show_daftar_roznama_form.Focus();

            }
            else
            {
                show_daftar_roznama fmshow_daftar_roznama = new show_daftar_roznama();
                CYVELIN.myclass.s.showf(fmshow_daftar_roznama);


            }


          
        }

        /// <summary>
        /// Like the other empty handlers, this click does nothing.
        /// </summary>
        private void گزارشلیستفیشهایروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشفیشهایجاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
