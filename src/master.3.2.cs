/*
 * Adds to the main form three scheduled SMS jobs, the SMS gateway call, a site-sync timer and a
 * set of menu handlers. Each AutoSendSMS method reads its own row of View_SMS_Setting: id 3 for
 * AutoSendSMSAghsat, 2 for AutoSendSMSBedehkaran and 1 for AutoSendSMSCheque. It returns early
 * unless that row passes its enabled, weekday, hour and last-send checks, then hands the work to
 * frm_SMS_Setting or sends directly. Finally it writes today into the row's lastSendDate so a
 * later call the same day stops early. SendSMS fills a gateway URL template from
 * RetriveWebServiceURLFromDB and counts completions in the NumberOfSent, NumberOfTotalSMS and
 * NumberOfYellowRecords fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Data.SqlClient;

namespace CYVELIN
{
	public partial class master : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs at most once per day from settings row id 3. The row needs a non-empty MarketName,
		/// an IsEnabled of true, an AutoSendTime equal to the current hour, and a lastSendDate that
		/// is not today. Any exception along the way, including a setting that fails to parse, is
		/// caught and shown. In that case lastSendDate is left unchanged.
		/// </summary>
		public void AutoSendSMSAghsat()
		{
			SqlConnection sconnection = new SqlConnection(mainclass.ConString());
			SqlCommand scom;
			SqlDataReader sdr;
			DataTable dt;
			DateTime lastSendDate = DateTime.MinValue;
			try
			{
				scom = new SqlCommand();
				scom.CommandText = "Select * from View_SMS_Setting Where id = 3";
				scom.CommandTimeout = 150000;
				scom.Connection = sconnection;
				scom.CommandType = CommandType.Text;
				sconnection.Open();
				sdr = scom.ExecuteReader();
				dt = new DataTable();
				dt.Load(sdr);
				// The connection is closed once the row is in dt, and it is reopened only for the
				// final lastSendDate update.
				sconnection.Close();
				// A SQL NULL arrives as DBNull, not null, and its ToString is empty. So it is the
				// IsNullOrEmpty test that turns a missing MarketName into an early return.
				if (dt.Rows.Count == 0 || dt.Rows[0]["MarketName"] == null || string.IsNullOrEmpty(dt.Rows[0]["MarketName"].ToString()))
					return;
				string MarketName = dt.Rows[0]["MarketName"].ToString();

				//فعال بودن یا نبودن پیامک خودکار
				if (dt.Rows[0]["IsEnabled"] == null || !bool.Parse(dt.Rows[0]["IsEnabled"].ToString()))
					return;

				//این پیامک درصورتی باید ارسال شود که ساعت یکسان باشد
				if (dt.Rows[0]["AutoSendTime"] == null || int.Parse(dt.Rows[0]["AutoSendTime"].ToString()) != DateTime.Now.Hour)
					return;

				//این پیامک بایستی فقط یکباره ارسال شود که تاریخ ارسال را هم بررسی می کنم
				if (dt.Rows[0]["lastSendDate"] != null && DateTime.TryParse(dt.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
					lastSendDate = DateTime.Parse(dt.Rows[0]["lastSendDate"].ToString());
				// If lastSendDate is missing or unparsable, TryParse leaves it at
				// DateTime.MinValue, which never equals today, so the job goes ahead. Example:
				// with AutoSendTime 9, the first call between 9:00 and 9:59 sends and stamps
				// today, and later calls in that hour return here.
				if (lastSendDate.Date == DateTime.Today)
					return;

				// store procedure ارسال خودکار پیامک جدید را صدا میزنیم
				string FromDate = mainclass.ToShamsiDate(dt.Rows[0]["FromDate"].ToString().Trim());
				string ToDate = mainclass.ToShamsiDate(dt.Rows[0]["ToDate"].ToString().Trim());

				// The four flags go through bool.Parse, so each cell must read True or False (any
				// case). An empty or NULL cell throws and ends the run in the catch block.
				bool SharhDaftarche = bool.Parse(dt.Rows[0]["SharhDaftarche"].ToString());
				bool SharhGhest = bool.Parse(dt.Rows[0]["SharhGhest"].ToString());
				bool MablaghGhest = bool.Parse(dt.Rows[0]["MablaghGhest"].ToString());
				bool TarikhGhest = bool.Parse(dt.Rows[0]["TarikhGhest"].ToString());

				// StartMessage, EndMessage and MarketName are passed unchanged to Send_SMS_Aghsat.
				string StartMessage = dt.Rows[0]["StartMessage"].ToString();
				string EndMessage = dt.Rows[0]["EndMessage"].ToString();

				// The dates from ToShamsiDate go through main.machdate and
				// mainclass.ToMiladiDate1. The resulting range is used twice: for the row check
				// and for the send.
				DateTime FromDateMiladi = mainclass.ToMiladiDate1(main.machdate(FromDate));
				DateTime ToDateMiladi = mainclass.ToMiladiDate1(main.machdate(ToDate));

				// RunStoredProcedure is called with 7 and 0 only to see whether the range has
				// rows. If its first table is empty, no prompt appears and nothing is sent, but
				// the day is still stamped below.
				DataSet ds = frm_SMS_Setting.RunStoredProcedure(7, 0, FromDateMiladi, ToDateMiladi);
				if (ds.Tables[0].Rows.Count > 0)
				{
					MessageBox.Show("ارسال خودکار پیامک اقساط فعال شده است. به صفحه ارسال پیامک هدایت میشوید",
							"حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign);
					// Send_SMS_Aghsat runs only after the user presses OK, because MessageBox.Show
					// blocks until then.
					frm_SMS_Setting.Send_SMS_Aghsat(FromDateMiladi, ToDateMiladi, StartMessage, EndMessage, MarketName, SharhDaftarche, SharhGhest, MablaghGhest, TarikhGhest);
				}

				// The stamp is written even when no rows were found, so an empty day also counts
				// as done. It is written with ToShortDateString and read back with
				// DateTime.TryParse, both in the current culture. A stamp that fails to parse
				// reads as MinValue and allows another send.
				sconnection.Open();
				scom = new SqlCommand();
				scom.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=3";
				scom.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
				scom.Connection = sconnection;
				scom.CommandTimeout = 150000;
				scom.CommandType = CommandType.Text;
				scom.ExecuteNonQuery();
				sconnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک اقساط",
								MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
								MessageBoxOptions.RightAlign);
			}
		}

		/// <summary>
		/// Sends debtor balance notices from settings row id 2, only on Thursdays and at most once
		/// per day, with no hour condition. It builds one message per row returned by SMS_Send_SP.
		/// It then either opens a preview form or sends each valid number directly, and stamps
		/// lastSendDate at the end.
		/// </summary>
		public void AutoSendSMSBedehkaran()
		{
			SqlConnection sconnection = new SqlConnection(mainclass.ConString());
			SqlCommand scom;
			SqlDataReader sdr;
			DataTable dt, tmpDT;
			DateTime lastSendDate = DateTime.MinValue;
			String MarketName, txtSMS = "";
			bool isEnabled = false;
			bool ShowPreview = true;
			double MinBedehkari = 0;

			//اگر روزی که برایش آپدیت تنظیمات صورت گرفته پنجشنبه نباشد ادامه نمی دهیم
			if (System.DateTime.Now.DayOfWeek.ToString() != Day.Thursday.ToString())
				return;
			// The weekday test above runs before any database access. DayOfWeek and the Day enum
			// both print "Thursday" for that day, so every other day returns at once.
			try
			{
				scom = new SqlCommand();
				scom.CommandText = "Select * from View_SMS_Setting Where id = 2";
				scom.CommandTimeout = 150000;
				scom.Connection = sconnection;
				scom.CommandType = CommandType.Text;
				sconnection.Open();
				sdr = scom.ExecuteReader();
				dt = new DataTable();
				dt.Load(sdr);
				sconnection.Close();
				if (dt.Rows.Count == 0 || dt.Rows[0]["MarketName"] == null || string.IsNullOrEmpty(dt.Rows[0]["MarketName"].ToString()))
					return;
				MarketName = dt.Rows[0]["MarketName"].ToString();

				//فعال بودن یا نبودن پیامک خودکار بدهکاریها
				if (dt.Rows[0]["IsEnabled"] != null)
					isEnabled = bool.Parse(dt.Rows[0]["IsEnabled"].ToString());
				if (!isEnabled)
					return;

				//نمایش یا عدم نمایش اس ام اسها
				if (dt.Rows[0]["IsPreviewSMSEnable"] != null)
					ShowPreview = bool.Parse(dt.Rows[0]["IsPreviewSMSEnable"].ToString());

				// MinBedehkari is parsed with double.Parse in the current culture and passed as
				// @minBedehkari to SMS_Send_SP, which does the filtering.
				if (dt.Rows[0]["MinBedehkari"] != null)
					MinBedehkari = double.Parse(dt.Rows[0]["MinBedehkari"].ToString());

				//بررسی تاریخ اخرین ارسال اطلاعیه پیامکی
				if (dt.Rows[0]["lastSendDate"] != null && DateTime.TryParse(dt.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
					lastSendDate = DateTime.Parse(dt.Rows[0]["lastSendDate"].ToString());
				// A missing or unparsable stamp stays MinValue, so the first Thursday call after
				// an older stamp goes on to send.
				if (lastSendDate.Date == DateTime.Today)//فقط یکبار در روز باید اطلاعیه ارسال شود
					return;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک به بدهکاران",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign);
				// A failure while reading settings is shown and ends the run before any message is
				// built.
				return;
			}

			try
			{
				scom = new SqlCommand();
				scom.CommandText = "SMS_Send_SP";
				scom.Connection = sconnection;
				// The procedure receives @st = 1 and the threshold. The adapter fills a DataSet
				// and only its first table is used.
				scom.Parameters.AddWithValue("@st", 1);
				scom.Parameters.AddWithValue("@minBedehkari", MinBedehkari);
				scom.CommandTimeout = 150000;
				scom.Connection = sconnection;
				scom.CommandType = CommandType.StoredProcedure;
				sconnection.Open();
				DataSet ds = new DataSet();
				SqlDataAdapter sda = new SqlDataAdapter(scom);
				sda.Fill(ds);
				dt = ds.Tables[0];
				sconnection.Close();

				// Each tmpDT row gets seven values: a leading true followed by the six listed
				// columns. That puts the mobile number at index 4 and the message at index 5, the
				// indexes used below and passed to PrepareSms_Detail_Form.
				tmpDT = frm_SMS_Setting.PrepareTmpDataTable(new string[] { "نام مشتری", "مانده حساب", "وضعیت", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string Name = dt.Rows[i]["Nam"].ToString();
					string Mand = dt.Rows[i]["mand"].ToString();
					string Tsh = dt.Rows[i]["tsh"].ToString();
					string Dat = dt.Rows[i]["dat"].ToString();
					string msharh = dt.Rows[i]["msharh"].ToString();
					string Mob = dt.Rows[i]["mob"].ToString();

					txtSMS = "آقا/خانم {نام} مانده حساب شما تا تاريخ {تاريخ} نزد فروشگاه {فروشگاه} مبلغ {مبلغ} {وضعيت} است";
					// The placeholders are replaced in turn: name from Nam, date from dat, store
					// from MarketName, amount from mand, status from tsh, each inserted as read.
					// Then " / (" plus the trimmed MarketName and ")" is appended. Example:
					// MarketName " Shop " leaves the untrimmed text in the body and ends the
					// message with "/ (Shop)". msharh goes only into the group column.
					string newSms = (txtSMS.Replace("{نام}", Name)).Replace("{تاريخ}", Dat).Replace("{فروشگاه}", MarketName).Replace("{مبلغ}", Mand).Replace("{وضعيت}", Tsh);
					newSms = newSms + " / (" + MarketName.Trim() + ")";
					tmpDT.Rows.Add(true, Name, Mand, Tsh, Mob, newSms, msharh);
				}

			}
			catch (Exception ex)
			{
				// Any failure in the procedure call or the row building returns with no message
				// and no send. lastSendDate stays as it was, so a later call the same Thursday
				// tries again.
				return;
			}

			if (ShowPreview)
			{
				MessageBox.Show("ارسال پیامک خودکار به بدهکاران فعال شده است. اکنون به صفحه ارسال پیامک به بدهکاران منتقل میشوید",
						   "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
						   MessageBoxOptions.RightAlign);
				// In preview mode, sending is left to the form opened by PrepareSms_Detail_Form,
				// which receives the table, column indexes 4 and 5, and the value 1.
				frm_SMS_Setting.PrepareSms_Detail_Form(tmpDT, 4, 5, 1);
			}
			else
			{
				// Without preview, each row is sent at once. Numbers failing IsValidMobileNumber
				// are skipped without notice.
				for (int i = 0; i < tmpDT.Rows.Count; i++)
				{
					string Mob = tmpDT.Rows[i][4].ToString();
					string newSms = tmpDT.Rows[i][5].ToString();

					// چک کردن اینکه موبایل وارد شده معتبر باشد یا خیر
					if (frm_SendSMSDetails.IsValidMobileNumber(Mob))
					{
						frm_SendSMSDetails.SendOneSMS(newSms, Mob);
					}
				}
			}

			// This is reached after either branch, so the day is stamped once the preview call
			// returns or the loop ends. It sits outside any try block, so an error here propagates
			// to the caller.
			sconnection.Open();
			scom = new SqlCommand();
			scom.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=2";
			scom.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
			scom.Connection = sconnection;
			scom.CommandTimeout = 150000;
			scom.CommandType = CommandType.Text;
			scom.ExecuteNonQuery();
			sconnection.Close();
		}

		/// <summary>
		/// Sends cheque due-date reminders from settings row id 1. The run needs IsEnabled, at
		/// least HarChandRoozYekbar days since the last send, no send yet today, and the current
		/// hour equal to AutoSendTime. Settings errors and send errors are shown under separate
		/// titles.
		/// </summary>
		public void AutoSendSMSCheque()
		{
			SqlConnection sconnection = new SqlConnection(mainclass.ConString());
			SqlCommand scom;
			SqlDataReader sdr;
			DataTable dt;
			DateTime lastSendDate = DateTime.MinValue;
			String MarketName;
			bool isEnabled = false;
			int HowManyDayBefore = 0;
			// Interval example: lastSendDate on the 10th and HarChandRooz 3 gives the 13th. On the
			// 12th, 13 > 12 returns; on the 13th the check passes. With 0 or 1, only the same-day
			// check limits sending.
			int HarChandRooz = 0;
			// -1 matches no value of DateTime.Now.Hour (0 to 23), so a run needs AutoSendTime set
			// in the row.
			int AutoSendTime = -1;
			try
			{
				scom = new SqlCommand();
				scom.CommandText = "Select * from View_SMS_Setting Where id = 1";
				scom.CommandTimeout = 150000;
				scom.Connection = sconnection;
				scom.CommandType = CommandType.Text;
				sconnection.Open();
				sdr = scom.ExecuteReader();
				dt = new DataTable();
				dt.Load(sdr);
				sconnection.Close();
				if (dt.Rows.Count == 0 || dt.Rows[0]["MarketName"] == null || string.IsNullOrEmpty(dt.Rows[0]["MarketName"].ToString()))
					return;
				MarketName = dt.Rows[0]["MarketName"].ToString();

				//فعال بودن یا نبودن پیامک خودکار
				if (dt.Rows[0]["IsEnabled"] != null)
					isEnabled = bool.Parse(dt.Rows[0]["IsEnabled"].ToString());
				if (!isEnabled)
					return;

				//تعداد مانده تا موعد سر رسید
				if (dt.Rows[0]["HowManyDayBefore"] != null)
					HowManyDayBefore = int.Parse(dt.Rows[0]["HowManyDayBefore"].ToString());

				//هر چند روز یکبار
				if (dt.Rows[0]["HarChandRoozYekbar"] != null)
					HarChandRooz = int.Parse(dt.Rows[0]["HarChandRoozYekbar"].ToString());

				//ساعت اجرای ارسال پیامک خودکار
				if (dt.Rows[0]["AutoSendTime"] != null)
					AutoSendTime = int.Parse(dt.Rows[0]["AutoSendTime"].ToString());

				//بررسی تاریخ اخرین ارسال اطلاعیه پیامکی
				if (dt.Rows[0]["lastSendDate"] != null && DateTime.TryParse(dt.Rows[0]["lastSendDate"].ToString(), out lastSendDate))
					lastSendDate = DateTime.Parse(dt.Rows[0]["lastSendDate"].ToString());

				//بررسی اینکه آیا شرط تعداد روز گذشته از ارسال آخرین اطلاعیه رعایت شده است یا خیر
				if (lastSendDate.AddDays(HarChandRooz).Date > DateTime.Today)//فقط هر چندروز یکبار باید اطلاعیه ارسال شود
					return;

				//بررسی اینکه آیا قبلا در امروز پیامک ارسال شده است یا خیر
				if (lastSendDate.Date == DateTime.Today)//فقط یکبار در روز باید اطلاعیه ارسال شود
					return;

				//بررسی ساعت ارسال پیامک خودکار سر رسید چک
				if (DateTime.Now.Hour != AutoSendTime)
					return;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک صادرکنندگان چک",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign);
				return;
			}

			try
			{
				// The procedure is called with 2, the days-before count and today as both dates,
				// only to see whether rows exist. Send_SMS_Cheque then gets the same count and
				// MarketName.
				DataSet ds = frm_SMS_Setting.RunStoredProcedure(2, HowManyDayBefore, DateTime.Now, DateTime.Now);
				if (ds.Tables[0].Rows.Count > 0)
				{
					MessageBox.Show("ارسال خودکار پیامک به صادرکنندگان چک فعال شده است. به صفحه ارسال پیامک هدایت میشوید",
							"حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign);
					frm_SMS_Setting.Send_SMS_Cheque(HowManyDayBefore, MarketName);
				}
				// The day is stamped whether or not rows were found. Because this is inside the
				// second try, an update failure shows under the send error title.
				sconnection.Open();
				scom = new SqlCommand();
				scom.CommandText = "Update View_SMS_Setting SET lastSendDate=@lastSendDate Where id=1";
				scom.Parameters.AddWithValue("@lastSendDate", DateTime.Now.ToShortDateString());
				scom.Connection = sconnection;
				scom.CommandTimeout = 150000;
				scom.CommandType = CommandType.Text;
				scom.ExecuteNonQuery();
				sconnection.Close();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "خطا در ارسال خودکار پیامک به صادرکنندگان چک",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign);
			}
		}

		/// <summary>
		/// Returns every row of View_SMS_Panel_Setting, or null after an error. On error the
		/// message is shown through extention.setlenformsg and logged via run_sp.set_exception_log,
		/// with "1" for SqlException and "" for any other exception. The finally block closes the
		/// connection on every path, which is harmless if it is already closed.
		/// </summary>
		public DataTable RetriveWebServiceURLFromDB()
		{
			string CONN = mainclass.ConString();
			SqlConnection sconnection = new SqlConnection(CONN);
			try
			{
				SqlCommand scom = new SqlCommand();
				scom.CommandText = "Select * from View_SMS_Panel_Setting";
				scom.Connection = sconnection;
				scom.CommandTimeout = 150000;
				scom.CommandType = CommandType.Text;
				sconnection.Open();
				SqlDataReader sdr = scom.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(sdr);
				sconnection.Close();
				return dt;
			}
			catch (System.Data.SqlClient.SqlException exp)
			{
				MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("master", "RetriveWebServiceURLFromDB", extention.setlenformsg(exp.Message), "1");
			}
			catch (Exception exp)
			{
				MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("master", "RetriveWebServiceURLFromDB", extention.setlenformsg(exp.Message), "");
			}
			finally
			{
				sconnection.Close();
			}
			return null;
		}

		public bool SendSMS(string SMSText, string ReceiverNumber)
		{
			DataTable dt = RetriveWebServiceURLFromDB();
			string SenderNumber = "";
			string UserName = "";
			string Password = "";
			string WebServiceURL = "";
			string ReciverNumber = ReceiverNumber;
			string SmsText = SMSText;

			// With no row, every value stays empty and the URL is "". Constructing the Uri then
			// throws inside the try below, so the method returns false.
			if (dt != null && dt.Rows.Count > 0)
			{
				SenderNumber = dt.Rows[0][0].ToString();
				UserName = dt.Rows[0][1].ToString();
				Password = dt.Rows[0][2].ToString();
				WebServiceURL = dt.Rows[0][3].ToString();
			}
			WebServiceURL = WebServiceURL.Replace("{@UserName}", UserName);
			WebServiceURL = WebServiceURL.Replace("{@Password}", Password);
			WebServiceURL = WebServiceURL.Replace("{@SenderNumber}", SenderNumber);
			WebServiceURL = WebServiceURL.Replace("{@ReciverNumber}", ReciverNumber);
			WebServiceURL = WebServiceURL.Replace("{@SmsText}", SmsText);
			System.Net.WebClient wc = new System.Net.WebClient();

			// Write events for DownloadStringCompleted
			wc.DownloadStringCompleted += delegate(object s, System.Net.DownloadStringCompletedEventArgs data)
			{
				NumberOfSent = NumberOfSent + 1;
				if (NumberOfSent == (NumberOfTotalSMS - NumberOfYellowRecords))
				{
					MessageBox.Show(" پیامهای هفته ای ارسال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
			};

			try
			{
				// DownloadStringAsync returns immediately, so true only means the request was
				// started. Only errors raised while starting it, such as a malformed URL, reach
				// the catch.
				wc.DownloadStringAsync(new System.Uri(WebServiceURL));
			}
			catch (Exception exp)
			{
				MessageBox.Show(" جهت ارسال اس ام اس هفته ای دسترسی به اینترنت مقدور نیست " + extention.setlenformsg(exp.Message).ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			return true;
		}

		/// <summary>
		/// A false result from mainclass.cup(1100) shows an error and opens nothing. Otherwise an
		/// open form registered as setting_tolid is focused, and only if none exists is a new one
		/// shown through myclass.s.showf.
		/// </summary>
		private void ضرائبToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!mainclass.cup(1100))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			// Application.OpenForms is indexed by the form's Name and returns null when no form
			// has it, which selects the create branch.
			Form str = ((setting_tolid)(System.Windows.Forms.Application.OpenForms["setting_tolid"]));
			if (str != null)
			{
				str.Focus();
				return;
			}
			else
			{
				setting_tolid f = new setting_tolid();
				CYVELIN.myclass.s.showf(f);
			}

		}

		private void گزارشماندهگروهاToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Same pattern as the handler above, using code 1102 and ReportTolidList2.
		/// </summary>
		private void گزارشقیمتتمامشدهتولیدToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!mainclass.cup(1102))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			Form str = ((ReportTolidList2)(System.Windows.Forms.Application.OpenForms["ReportTolidList2"]));
			if (str != null)
			{
				str.Focus();
				return;
			}
			else
			{
				ReportTolidList2 f = new ReportTolidList2();
				CYVELIN.myclass.s.showf(f);
			}
		}

		/// <summary>
		/// Runs the site update only when auto_update_site is non-zero and rotdata names this
		/// machine, compared case-insensitively. Otherwise it disables the timer, so the other
		/// machines stop ticking.
		/// </summary>
		private void timer_site_Tick(System.Object sender, System.EventArgs e)
		{
			if (globalvarable.auto_update_site == 0)
			{
				timer_site.Enabled = false;
				return;
			}

			if (globalvarable.rotdata.ToLower() != System.Environment.MachineName.ToString().ToLower())
			{
				timer_site.Enabled = false;
				return;
			}
			//اینجا به روز رسانی اطلاعات مربوط به سایت قرار می گیرد
			if (!(main.CheckForInternetConnection()))
			{
				// With no internet connection the timer is turned off, and it does not restart
				// from this method.
				timer_site.Enabled = false;
				MessageBox.Show("آپ دیت اتوماتیک موقتا خاموش شد--ارتباط با اینترنت امکان پذیر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				try
				{
					//قسمت به روز رسانی اطلاعات جدید-از جدول اصلی به جدول کمکی
					int respond = 0;
					int dia_respond = 0;
					// If refresh_web returns 1, the tick ends and the customer and product updates
					// are skipped. If it returns 2, an error is shown and both updates still run.
					respond = main.refresh_web();
					if (respond == 1)
					{
						return;
					}
					else if (respond == 2)
					{
						MessageBox.Show("در انتقال اطلاعات جدید مشکل ایجاد شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						dia_respond = 1;
					}

					//قسمت به روز رسانی اطلاعات مشتری ها
					respond = main.updatecast_web();
					// updatecast_web and updateprc_web each report an error for a result of 1; any
					// other value is taken as success.
					if (respond == 1)
					{
						MessageBox.Show("در بروز رسانی اطلاعات مشتریها مشکل ایجاد شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						dia_respond = 1;
					}

					//قسمت به روز رسانی اطلاعات کالا
					respond = main.updateprc_web();
					if (respond == 1)
					{
						MessageBox.Show("در بروز رسانی اطلاعات کالا مشکل ایجاد شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						dia_respond = 1;
					}
				}
				catch (Exception ex)
				{
				}
			}
		}

		private void دریافتاطلاعاتترازوToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void سند2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Code 1104 guards the frm_show_asnad form, which is opened modally with ShowDialog
			// and without checking for an open instance.
			if (!mainclass.cup(1104))
			{
				MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}

			frm_show_asnad frm = new frm_show_asnad();
			frm.ShowDialog();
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

		private void کدینگسطوحToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Code 1108 guards the levels form, which is created anew on every click with no
			// OpenForms lookup.
			if (!mainclass.cup(1108))
			{
				MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			levels f = new levels();
			CYVELIN.myclass.s.showf(f);
		}

		private void toolStripMenuItem25_Click_1(System.Object sender, System.EventArgs e)
		{
			if (!mainclass.cup(1018))
			{
				MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			summery_all f = new summery_all();
			CYVELIN.myclass.s.showf(f);
		}

		/// <summary>
		/// Code 406 guards copydatabase, which is shown through showf_center.
		/// </summary>
		public void کپیاسنادبهدورهموازیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!mainclass.cup(406))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			copydatabase f = new copydatabase();
			CYVELIN.myclass.s.showf_center(f);
		}

		/// <summary>
		/// Toggles between the main and parallel periods using the active_ar_main flag in the first
		/// row of localmatch. This expects that row to exist: an empty table throws at Rows[0].
		/// From 0 it calls change_period_ar_main and hides the copy menu item; otherwise it calls
		/// change_period and shows the item.
		/// </summary>
		public void تغییردورهبهدورهموازیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DataSet ds = new DataSet();
			string strcomand = "select * from localmatch";
			ds = mainclass.selsql(strcomand);
			int activeperiod = Convert.ToInt32(ds.Tables[0].Rows[0]["active_ar_main"].ToString());

			//get active database id
			int currentActiveDB = run_sp.select_activedatabase_id();
			if (activeperiod == 0)
			{
				run_sp.change_period_ar_main(currentActiveDB.ToString());//این دستور می رود در بانک اصلی الحاقیه دوره موازی را فعال می کند
				MessageBox.Show("دوره موازی فعال شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				کپیاسنادبهدورهموازیToolStripMenuItem.Visible = false;
				// The flag is written only after the switch call and message, so if run_sp throws
				// first, localmatch keeps the old value.
				run_sp.runsql("update localmatch set active_ar_main=1");//دوره موازی فعال است
			}
			else
			{
				run_sp.change_period(currentActiveDB);//این دستور می رود در بانک اصلی الحاقیه دوره موازی را خاموش و بانک اصلی را موجود می کند
				MessageBox.Show("دوره اصلی فعال شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				کپیاسنادبهدورهموازیToolStripMenuItem.Visible = true;
				run_sp.runsql("update localmatch set active_ar_main=0");//دوره اصلی فعال است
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
		/// Opens master_anbar with no mainclass.cup test.
		/// </summary>
		private void مستردوToolStripMenuItem_Click(object sender, EventArgs e)
		{
			master_anbar form = new master_anbar();
			CYVELIN.myclass.s.showf(form);
		}

		private void toolStripMenuItem31_Click(object sender, EventArgs e)
		{

		}

		private void گزارشهزینهToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Code 39 guards hassanad, and a new instance is shown on every click.
			if (!mainclass.cup(39))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			hassanad frm = new hassanad();
			CYVELIN.myclass.s.showf(frm);
		}

		/// <summary>
		/// The three handlers from here follow the code-check and focus-or-create pattern: 1036 for
		/// frmReport_maxnumb, 1113 for show_daftar_kol and 1114 for show_daftar_roznama.
		/// </summary>
		private void گزارشحداکToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!mainclass.cup(1036))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			Form str = ((frmReport_maxnumb)(System.Windows.Forms.Application.OpenForms["frmReport_maxnumb"]));
			if (str != null)
			{
				str.Focus();
				return;
			}
			else
			{
				frmReport_maxnumb f = new frmReport_maxnumb();
				CYVELIN.myclass.s.showf(f);
			}
		}

		private void دفترکلToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (!mainclass.cup(1113))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			Form str = ((show_daftar_kol)(System.Windows.Forms.Application.OpenForms["show_daftar_kol"]));
			if (str != null)
			{
				str.Focus();
				return;
			}
			else
			{
				show_daftar_kol f = new show_daftar_kol();
				CYVELIN.myclass.s.showf(f);
			}
		}

		private void دفترروزنامهToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			if (!mainclass.cup(1114))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			Form str = ((show_daftar_roznama)(System.Windows.Forms.Application.OpenForms["show_daftar_roznama"]));
			if (str != null)
			{
				str.Focus();
				return;
			}
			else
			{
				show_daftar_roznama f = new show_daftar_roznama();
				CYVELIN.myclass.s.showf(f);
			}
		}

		private void گزارشلیستفیشهایروزToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void گزارشفیشهایجاریToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
	}
}
