/*
 * Edits and stores the program's SMS settings and can send cheque reminder messages immediately.
 * On load the form lists the serial ports and reads rows 1, 2 and 3 of View_SMS_Setting plus the
 * provider row of View_SMS_Panel_Setting into the controls. It then binds the list combos and
 * builds the sample message texts. Saving checks the market name, the minimum debt and the
 * installment date range, calls SaveSMSPanelSetting, then writes the same fields back through the
 * sms_sp procedure, with @st 1, 2 and 3 carrying the fields read from rows 1, 2 and 3.
 * Send_SMS_Cheque fills one message per returned cheque row and hands the table to
 * PrepareSms_Detail_Form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace CYVELIN
{
	public partial class frm_SMS_Setting : Form
	{
		private UIButton btn_save;
		private UIButton btn_exit;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label4;
		/// <summary>
		/// Together with radioBtn_SmsIr and radioBtn_GsmModem, selects the provider mode, stored as
		/// UseSMSIR 0 (manual), 1 (SmsIr) or 2 (GSM modem).
		/// </summary>
		private RadioButton radioBtn_Manual;
		private RadioButton radioBtn_SmsIr;
		private TextBox txt_web_service;
		private TextBox txt_password;
		private TextBox txt_username;
		private Label label6;
		private Label label5;
		private TextBox txt_line_number;
		private GroupBox groupBox5;
		private Label label12;
		private UIButton button1;
		private TextBox txt_receive_testNumber;
		private TextBox txt_date_to3;
		private Label label15;
		private TextBox txt_date_from3;
		private Label label16;
		private UIButton btn_sendNow6;
		private TextBox txt_after_appointment;
		private Label label18;
		private TextBox txt_before_appointment;
		private Label label17;
		private CheckBox chk_done;
		private CheckBox chk_NotDone;
		private TabPage tabPage3;
		private Label label26;
		/// <summary>
		/// Holds HarChandRoozYekbar of setting row 1; numericUpDown1 holds HowManyDayBefore and
		/// numericUpDown3 holds AutoSendTime of the same row.
		/// </summary>
		private NumericUpDown numericUpDown2;
		private Label label2;
		private UIButton btn_sendNow1;
		/// <summary>
		/// IsEnabled of setting row 1; also turns label1, label2 and numericUpDown1 on and off
		/// through checkBox1_CheckedChanged.
		/// </summary>
		private CheckBox checkBox1;
		private NumericUpDown numericUpDown1;
		private Label label1;
		private NumericUpDown numericUpDown3;
		private TextBox txt_sampleSMS1;
		private TabPage tabPage4;
		private NumericUpDown numeric_aghsat_AutoSendTime;
		private CheckBox chk_aghsat_AutoSend;
		private CheckBox chk_sharh_daftarche;
		private CheckBox chk_date;
		private TextBox txt_after_ghest;
		private Label label19;
		private TextBox txt_before_ghest;
		private Label label20;
		private CheckBox chk_mab;
		private CheckBox chk_sharh_ghest;
		private TextBox txt_date_to4;
		private Label label21;
		private TextBox txt_date_from4;
		private Label label22;
		private UIButton btn_sendNow7;
		private Label label25;
		private TextBox txt_MarketName;
		private Label label3;
		private TextBox txt_sample_aghsat;
		private Label label27;
		private TabPage tabPage5;
		private TextBox txt_smaple_sms_bedehkaran;
		private Label label28;
		private Label label24;
		private TextBox txt_MinBedehkari;
		private CheckBox chk_PreviewSendSMS;
		private UIButton btn_sendNow2;
		/// <summary>
		/// IsEnabled of setting row 2, saved alongside chk_PreviewSendSMS and txt_MinBedehkari.
		/// </summary>
		private CheckBox checkBox2;
		private TabPage tabPage6;
		private Label label23;
		private TextBox txt_fixed_sms;
		private Label label9;
		private Label label8;
		private UIComboBox cmb_Lists;
		private UIButton btn_sendNow3;
		private TabPage tabPage7;
		private TextBox txt_date_to1;
		private Label label11;
		private TextBox txt_date_from1;
		private Label label10;
		private UIButton btn_sendNow4;
		private TabPage tabPage8;
		private TextBox txt_date_to2;
		private Label label13;
		private TextBox txt_date_from2;
		private Label label14;
		private UIButton btn_sendNow5;
		private TextBox txt_sample_sms_sabtCheque;
		private Label label29;
		private TextBox textBox1;
		private Label label30;
		private TextBox txt_sample_FactorHaiForoosh;
		private Label label39;
		private RadioButton radioBtn_GsmModem;
		private UIComboBox cmb_ComPort;
		private UIGroupBox panel1;
		private TabPage tabPage9;
		private Label label7;
		private Label label37;
		private UIComboBox cmb_ContactList;
		private UIComboBox cmb_ListPric;
		private Label label41;
		private UIButton button2;
		private TextBox txt_MessageNewKala;
		private Label label36;
		private TextBox textBox3;
		private Label label42;
		private TextBox textBox4;
		private Label label43;
		private Label label44;
		private CheckBox chk_MarketPrice;
		private Label label45;
		private Label label46;
		private UIButton uiButton1;
		private UIButton btn_help;
		private IContainer components = null;

		public frm_SMS_Setting()
		{
			InitializeComponent();
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// The chained assignment gives all three controls the checkbox state, so the day count
			// is editable only while row 1 is enabled.
			label1.Enabled = (label2.Enabled = (numericUpDown1.Enabled = checkBox1.Checked));
		}

		/// <summary>
		/// Handles the provider radio buttons: the line number, user name and password stay
		/// editable only under the SmsIr mode, and the manual and GSM modem modes both lock them.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioBtn_Manual.Checked)
			{
				// Picking the manual mode clears the URL template, so the load default is not kept
				// and a URL has to be typed in.
				txt_web_service.Text = "";
			}
			label4.Enabled = (label5.Enabled = (label6.Enabled = (txt_line_number.Enabled = (txt_username.Enabled = (txt_password.Enabled = radioBtn_SmsIr.Checked)))));
			txt_line_number.ReadOnly = (txt_username.ReadOnly = (txt_password.ReadOnly = !radioBtn_SmsIr.Checked));
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
		    if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
		    {
		        MessageBox.Show("نام فروشگاه رو وارد نمایید", "حسابداری آوند", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
		        txt_MarketName.Focus();
		        return;
		    }
		    // Kept at 0 only until TryParse runs; a non-numeric entry, including an empty box,
		    // stops the save before anything is written.
		    double minBedehkari = 0d;
		    if (!double.TryParse(txt_MinBedehkari.Text.Trim(), out minBedehkari))
		    {
		        MessageBox.Show("مقدار حداقل بدهکاری جهت ارسال پیامک به بدهکاران معتبر نیست", "حسابداری آوند", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
		        txt_MinBedehkari.Focus();
		        return;
		    }

			// Both installment dates must pass main.isdatep after main.machdate, checked from-date
			// first, and focus goes to the first one that fails; nothing is saved in either case.
			if (!main.isdatep(main.machdate(txt_date_from4.Text.Trim())))
			{
				MessageBox.Show("تاریخ وارد شده در قسمت اقساط معتبر نیست", "حسابداری آوند", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				txt_date_from4.Focus();
			}
			else if (!main.isdatep(main.machdate(txt_date_to4.Text.Trim())))
			{
				MessageBox.Show("تاریخ وارد شده در قسمت اقساط معتبر نیست", "حسابداری آوند", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				txt_date_to4.Focus();
			}
			else
			{
				// Runs before the sms_sp calls, so the provider settings are handled even if a
				// later sms_sp call fails.
				SaveSMSPanelSetting();
				int howManydayBefore1 = (checkBox1.Checked ? 1 : 0);
				int dayBefore = (int)numericUpDown1.Value;
				int autoSend = (int)numericUpDown3.Value;
				string marketName = txt_MarketName.Text.Trim();
				int HarChandRoozYekbar = (int)numericUpDown2.Value;
				// Records which sms_sp step is running (1, 2 or 3) so the SqlException log shows
				// the step that failed.
				int st = 0;
				SqlConnection cnn = new SqlConnection(mainclass.ConString());
				SqlCommand cmd = new SqlCommand();
				try
				{
					st = 1;
					cnn.Open();
					cmd = new SqlCommand();
					cmd.Connection = cnn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "sms_sp";
					cmd.Parameters.AddWithValue("@st", st);
					cmd.Parameters.AddWithValue("@IsEnabled", howManydayBefore1);
					cmd.Parameters.AddWithValue("@HowManyDayBefore", dayBefore);
					cmd.Parameters.AddWithValue("@AutoSendTime", autoSend);
					cmd.Parameters.AddWithValue("@MarketName", marketName);
					cmd.Parameters.AddWithValue("@HarChandRoozYekbar", HarChandRoozYekbar);
					cmd.ExecuteNonQuery();
					// Clearing is required before each reuse of cmd: adding @st and the others a
					// second time would put duplicate parameters on the command and the call would
					// fail.
					cmd.Parameters.Clear();
					string fromDate;
					string toDate;
					string startMessage;
					string endMessage;
					int sharhDaftarche;
					int sharhGhest;
					int showTarikhAghsat;
					int autoSend2;
					int isActive;
					int showMablagh;
					// The variable is reused here for row 2's enable flag, which comes from
					// checkBox2 and not from checkBox1.
					howManydayBefore1 = (checkBox2.Checked ? 1 : 0);
					int IsSmsPreview = (chk_PreviewSendSMS.Checked ? 1 : 0);
					marketName = txt_MarketName.Text.Trim();
					st = 2;
					cmd.Parameters.AddWithValue("@st", st);
					cmd.Parameters.AddWithValue("@IsEnabled", howManydayBefore1);
					cmd.Parameters.AddWithValue("@IsPreviewSMSEnable", IsSmsPreview);
					cmd.Parameters.AddWithValue("@MinBedehkari", minBedehkari);
					cmd.Parameters.AddWithValue("@MarketName", marketName);
					cmd.ExecuteNonQuery();
					cmd.Parameters.Clear();
					// The names are crossed: startMessage and endMessage carry the from and to
					// dates, converted with ToSmalMiladiDate and cut to their first ten
					// characters, and they go to @FromDate and @ToDate. A converted string shorter
					// than ten characters makes Substring throw, which the general catch reports.
					startMessage = mainclass.ToSmalMiladiDate(main.machdate(txt_date_from4.Text.Trim())).Substring(0, 10);
					endMessage = mainclass.ToSmalMiladiDate(main.machdate(txt_date_to4.Text.Trim())).Substring(0, 10);
					// fromDate and toDate carry the text typed before and after the installment
					// details, sent as @StartMessage and @EndMessage.
					fromDate = txt_before_ghest.Text.Trim();
					marketName = txt_MarketName.Text.Trim();
					toDate = txt_after_ghest.Text.Trim();
					sharhDaftarche = (chk_sharh_daftarche.Checked ? 1 : 0);
					sharhGhest = (chk_sharh_ghest.Checked ? 1 : 0);
					showTarikhAghsat = (chk_date.Checked ? 1 : 0);
					autoSend2 = (int)numeric_aghsat_AutoSendTime.Value;
					isActive = (chk_aghsat_AutoSend.Checked ? 1 : 0);
					showMablagh = (chk_mab.Checked ? 1 : 0);
					st = 3;
					cmd.Parameters.AddWithValue("@st", st);
					cmd.Parameters.AddWithValue("@IsEnabled", isActive);
					cmd.Parameters.AddWithValue("@FromDate", startMessage);
					cmd.Parameters.AddWithValue("@ToDate", endMessage);
					cmd.Parameters.AddWithValue("@StartMessage", fromDate);
					cmd.Parameters.AddWithValue("@MarketName", marketName);
					cmd.Parameters.AddWithValue("@EndMessage", toDate);
					cmd.Parameters.AddWithValue("@SharhDaftarche", sharhDaftarche);
					cmd.Parameters.AddWithValue("@SharhGhest", sharhGhest);
					cmd.Parameters.AddWithValue("@TarikhGhest", showTarikhAghsat);
					cmd.Parameters.AddWithValue("@AutoSendTime", autoSend2);
					cmd.Parameters.AddWithValue("@MablaghGhest", showMablagh);
					cmd.ExecuteNonQuery();
					// Shown only after all three calls succeed. Each ExecuteNonQuery runs outside
					// any transaction, so a failure in step 2 or 3 leaves the earlier steps
					// stored.
					MessageBox.Show("اطلاعات ذخیره شد", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log("frm_SMS_setting", "btn_Save_Click", ex.Message.setlenformsg(), st.ToString());
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message.setlenformsg(), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log("frm_SMS_setting", "btn_Save_Click", ex2.Message.setlenformsg(), "");
				}
				finally
				{
					// Runs on success and on failure, so the connection opened for the three calls
					// is always released.
					cnn.Close();
				}
			}
		}

		/// <summary>
		/// Builds the preview texts from the current control values, with fixed sample numbers,
		/// names and dates filled in.
		/// </summary>
		private void Refresh_Sample_SMS_Texts()
		{
			string num = "1000000";
			string sharh = "فروش اقساطی";
			string sharhDaftarche = "پایان دان";
			string tarikh = "1395/11/04";
			string txtBefore = txt_before_ghest.Text.Trim();
			string txtAfter = txt_after_ghest.Text.Trim();
			string marketName = txt_MarketName.Text.Trim();
			// Installment sample order: the before-text, then the ledger description, the
			// installment description, the amount phrase and the date phrase, each only if its
			// checkbox is set, then the after-text and " / " with the market name. Example: before
			// "A", only chk_mab set, after "B", market "M" gives "A", the amount phrase with
			// 1000000, " B / M".
			string mssg2 = txtBefore;
			if (chk_sharh_daftarche.Checked)
			{
				mssg2 = mssg2 + " " + sharhDaftarche;
			}
			if (chk_sharh_ghest.Checked)
			{
				mssg2 = mssg2 + " " + sharh;
			}
			if (chk_mab.Checked)
			{
				mssg2 = mssg2 + " به مبلغ " + num;
			}
			if (chk_date.Checked)
			{
				mssg2 = mssg2 + " به تاریخ " + tarikh;
			}
			mssg2 = mssg2 + " " + txtAfter;
			mssg2 = mssg2 + " / " + marketName;
			txt_sample_aghsat.Text = mssg2;
			mssg2 = "همکار گرامی، چک بانک تجارت شعبه آزادی شما با شماره سریال 695742 و مبلغ 10000000 ریال نزد فروشگاه گروه نرم افزاری آوند موجود است و تا 5 روز دیگر به بانک ارسال خواهد شد.";
			mssg2 = mssg2 + " / " + marketName;
			txt_sampleSMS1.Text = mssg2;
			// This sample already names the market inside the sentence, so with the suffix added
			// below it shows the market name twice.
			mssg2 = "آقای محمد رضایی مانده حساب شما تا تاریخ " + tarikh + " نزد فروشگاه " + marketName + " مبلغ 100000 ریال بدهکار است";
			mssg2 = mssg2 + " / " + marketName;
			txt_smaple_sms_bedehkaran.Text = mssg2;
			mssg2 = "همکار گرامی چک بانک تجارت شما به شماره 458731 به مبلغ 100000 ریال در تاریخ " + tarikh + " در سیستم ثبت شد";
			mssg2 = mssg2 + " / " + marketName;
			txt_sample_sms_sabtCheque.Text = mssg2;
			mssg2 = "همکار گرامی، فاکتور شما به شماره 23589 در تاریخ 1395/11/05 ارسال شد";
			mssg2 = mssg2 + " / " + marketName;
			txt_sample_FactorHaiForoosh.Text = mssg2;
		}

		/// <summary>
		/// Builds the price list message: textBox4 as the header, one line per item of the selected
		/// price list with its name and store price (and its cover price first when chk_MarketPrice
		/// is set), then textBox3 as the footer.
		/// </summary>
		private void refresh_SmsText_List_newkala()
		{
			try
			{
				string mssg = textBox4.Text + "\r\n";
				// With no list selected, SelectedValue is null and Convert.ToInt32 turns it into
				// 0, so the lookup runs for list id 0.
				int listid = Convert.ToInt32(cmb_ListPric.SelectedValue);
				DataSet DS = new AccessToDB().Select_ListPriceDetails(listid);
				if (DS != null && DS.Tables.Count > 0)
				{
					int i = 0;
					while (i < DS.Tables[0].Rows.Count)
					{
						mssg = mssg + DS.Tables[0].Rows[i]["nam"].ToString() + " - ";
						if (chk_MarketPrice.Checked)
						{
							mssg = mssg + "قیمت روی جلد:" + DS.Tables[0].Rows[i]["price2"].ToString() + " ، ";
						}
						mssg = mssg + "قیمت فروشگاه:" + DS.Tables[0].Rows[i]["price"].ToString();
						mssg += "\r\n";
						checked
						{
							i++;
						}
					}
				}
				mssg += textBox3.Text;
				// Trim drops the line break left after the last item when textBox3 is empty.
				txt_MessageNewKala.Text = mssg.Trim();
			}
			catch (Exception)
			{
				// Any failure, including a bad list id or a missing column, leaves an empty
				// message rather than a partial one.
				txt_MessageNewKala.Text = "";
			}
		}

		private void frm_SMS_Setting_Load(object sender, EventArgs e)
		{
			// st counts the load steps; its value is appended to the error box as " err=" so a
			// failure can be traced to the query or binding that raised it.
			int st = 0;
			st = 1;
			myclass.s.frm_load(this);
			// Fills the port combo from the ports present now; a stored port that is not plugged
			// in cannot be selected further down.
			string[] portNames = SerialPort.GetPortNames();
			((CollectionBase)cmb_ComPort.Items).Clear();
			int j = 0;
			while (j < portNames.Length)
			{
				cmb_ComPort.Items.Add(portNames[j]);
				checked
				{
					j++;
				}
			}
			st = 2;
			SqlConnection cnn = new SqlConnection(mainclass.ConString());
			try
			{
				cnn.Open();
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = "Select * from View_SMS_Setting order by id";
				cmd.Connection = cnn;
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = 150000;
				SqlDataReader dr = cmd.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(dr);
				// Takes the sixth column of the first row by position, so this depends on the
				// column order of View_SMS_Setting.
				txt_MarketName.Text = ((dt.Rows.Count > 0) ? dt.Rows[0][5].ToString() : "");
				st = 3;
				cmd.CommandText = "Select * from View_SMS_Setting Where id = 1";
				dr = cmd.ExecuteReader();
				dt = new DataTable();
				dt.Load(dr);
				checkBox1.Checked = ((dt.Rows.Count > 0) ? bool.Parse(dt.Rows[0]["IsEnabled"].ToString()) : false);
				// When row 1 is missing the defaults are: disabled, 1 day before, send time 9 and
				// repeat every 1 day.
				numericUpDown1.Value = ((dt.Rows.Count > 0) ? int.Parse(dt.Rows[0]["HowManyDayBefore"].ToString()) : 1);
				numericUpDown3.Value = ((dt.Rows.Count > 0) ? int.Parse(dt.Rows[0]["AutoSendTime"].ToString()) : 9);
				numericUpDown2.Value = ((dt.Rows.Count > 0) ? int.Parse(dt.Rows[0]["HarChandRoozYekbar"].ToString()) : 1);
				st = 4;
				cmd.CommandText = "Select * from View_SMS_Setting Where id = 2";
				dr = cmd.ExecuteReader();
				dt = new DataTable();
				dt.Load(dr);
				checkBox2.Checked = ((dt.Rows.Count > 0) ? bool.Parse(dt.Rows[0]["IsEnabled"].ToString()) : false);
				chk_PreviewSendSMS.Checked = ((dt.Rows.Count > 0 && dt.Rows[0]["IsPreviewSMSEnable"] != null) ? bool.Parse(dt.Rows[0]["IsPreviewSMSEnable"].ToString()) : false);
				txt_MinBedehkari.Text = ((dt.Rows.Count > 0 && dt.Rows[0]["MinBedehkari"] != null) ? dt.Rows[0]["MinBedehkari"].ToString() : "0");
				st = 5;
				cmd.CommandText = "Select * from View_SMS_Setting Where id = 3";
				dr = cmd.ExecuteReader();
				dt = new DataTable();
				dt.Load(dr);
				// When row 3 is missing, the installment controls get defaults: auto send off,
				// time 8, both dates today, all parts off and empty before and after texts.
				if (dt.Rows.Count > 0)
				{
					chk_aghsat_AutoSend.Checked = bool.Parse(dt.Rows[0]["IsEnabled"].ToString());
					numeric_aghsat_AutoSendTime.Value = decimal.Parse(dt.Rows[0]["AutoSendTime"].ToString());
					// Stored dates are converted back to Shamsi text here, the reverse of the
					// ToSmalMiladiDate conversion on save.
					txt_date_from4.Text = mainclass.ToShamsiDate(dt.Rows[0]["FromDate"].ToString().Trim());
					txt_date_to4.Text = mainclass.ToShamsiDate(dt.Rows[0]["ToDate"].ToString().Trim());
					chk_sharh_daftarche.Checked = bool.Parse(dt.Rows[0]["SharhDaftarche"].ToString());
					chk_sharh_ghest.Checked = bool.Parse(dt.Rows[0]["SharhGhest"].ToString());
					chk_mab.Checked = bool.Parse(dt.Rows[0]["MablaghGhest"].ToString());
					chk_date.Checked = bool.Parse(dt.Rows[0]["TarikhGhest"].ToString());
					txt_before_ghest.Text = dt.Rows[0]["StartMessage"].ToString();
					txt_after_ghest.Text = dt.Rows[0]["EndMessage"].ToString();
				}
				else
				{
					chk_aghsat_AutoSend.Checked = false;
					numeric_aghsat_AutoSendTime.Value = 8m;
					txt_date_from4.Text = mainclass.ShamsiDateNow();
					txt_date_to4.Text = mainclass.ShamsiDateNow();
					chk_sharh_daftarche.Checked = false;
					chk_sharh_ghest.Checked = false;
					chk_mab.Checked = false;
					chk_date.Checked = false;
					txt_before_ghest.Text = "";
					txt_after_ghest.Text = "";
				}
				st = 6;
				cmd.CommandText = "Select * from View_SMS_Panel_Setting";
				dr = cmd.ExecuteReader();
				dt = new DataTable();
				dt.Load(dr);
				st = 7;
				string lineNumber = (dt.Rows.Count > 0) ? dt.Rows[0]["LineNumber"].ToString() : "";
				string UserName = (dt.Rows.Count > 0) ? dt.Rows[0]["UserName"].ToString() : "";
				string Password = (dt.Rows.Count > 0) ? dt.Rows[0]["Password"].ToString() : "";
				// With no provider row the mode defaults to 1 (SmsIr) and the URL template
				// defaults to a form with placeholders for text, sender, receiver, user name and
				// password.
				string web_service = (dt.Rows.Count > 0) ? dt.Rows[0]["WebServiceURL"].ToString() : "http://n.sms.ir/sendMessage.ashx?text={@SmsText}&lineNo={@SenderNumber}&to={@ReciverNumber}&user={@UserName}&pass={@Password}";
				int use_smsIr = (dt.Rows.Count > 0) ? int.Parse(dt.Rows[0]["UseSMSIR"].ToString()) : 1;
				st = 8;
				txt_line_number.Text = lineNumber;
				txt_username.Text = UserName;
				txt_password.Text = Password;
				txt_web_service.Text = web_service;
				// Exactly one radio button is set for the values 0, 1 and 2; any other stored
				// value leaves all three unchecked.
				radioBtn_SmsIr.Checked = use_smsIr == 1;
				radioBtn_Manual.Checked = use_smsIr == 0;
				radioBtn_GsmModem.Checked = use_smsIr == 2;
				st = 9;
				if (use_smsIr == 2)
				{
					// The stored port is matched case-insensitively against the listed ports; with
					// no match the combo keeps no selection.
					string port = ((dt.Rows.Count > 0 && dt.Rows[0]["ComPort"] != null) ? dt.Rows[0]["ComPort"].ToString() : "").Trim();
					if (!string.IsNullOrEmpty(port))
					{
						j = 0;
						while (j < ((CollectionBase)cmb_ComPort.Items).Count)
						{
							if (((object)cmb_ComPort.Items[j]).ToString().ToLower() == port.ToLower())
							{
								cmb_ComPort.SelectedIndex = j;
								break;
							}
							checked
							{
								j++;
							}
						}
					}
				}
				st = 10;
				DataSet Set = new DataSet();
				cmd = new SqlCommand();
				cmd.CommandText = "Select * from castchoice_list Order By id";
				cmd.Connection = cnn;
				cmd.CommandTimeout = 150000;
				cmd.CommandType = CommandType.Text;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(Set);
				// The connection is closed here because the remaining steps only bind data that is
				// already loaded; the finally block closes it again.
				cnn.Close();
				st = 11;
				cmb_Lists.DataSource = Set.Tables[0];
				cmb_Lists.DisplayMember = "nam";
				cmb_Lists.ValueMember = "id";
				DataSet ListPrice = new DataSet();
				ListPrice = Set;
				// Both combos are bound to the same DataTable instance from castchoice_list; the
				// new DataSet created for ListPrice is replaced at once by Set.
				cmb_ContactList.DataSource = ListPrice.Tables[0];
				cmb_ContactList.DisplayMember = "nam";
				cmb_ContactList.ValueMember = "id";
				st = 12;
				// Clearing the selection after binding means no list starts out chosen.
				cmb_Lists.SelectedIndex = -1;
				cmb_ContactList.SelectedIndex = -1;
				st = 13;
				new AccessToDB().Select_ListPrice(cmb_ListPric);
				cmb_ListPric.SelectedIndex = -1;
				st = 14;
				// Each manual send tab starts with both its from and to date set to today.
				txt_date_from1.Text = mainclass.ToShamsiDate(DateTime.Now);
				txt_date_to1.Text = mainclass.ToShamsiDate(DateTime.Now);
				txt_date_from2.Text = mainclass.ToShamsiDate(DateTime.Now);
				txt_date_to2.Text = mainclass.ToShamsiDate(DateTime.Now);
				txt_date_from3.Text = mainclass.ToShamsiDate(DateTime.Now);
				txt_date_to3.Text = mainclass.ToShamsiDate(DateTime.Now);
				st = 15;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg() + " err=" + st, "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("frm_SMS_setting", "frm_SMS_Setting_Load", ex.Message.setlenformsg(), "1");
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message.setlenformsg() + " err=" + st, "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("frm_SMS_setting", "frm_SMS_Setting_Load", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				cnn.Close();
			}
			// Runs after the try, so the samples are built and the tab control is sized even when
			// a load step failed.
			Refresh_Sample_SMS_Texts();
			checked
			{
				// Sizes the tab control from the form, leaving 15 pixels of width and 150 of
				// height; checked arithmetic throws rather than wrapping on overflow.
				tabControl1.Width = Width - 15;
				tabControl1.Height = Height - 150;
			}
		}

		/// <summary>
		/// Sends cheque reminders now, using the day count in numericUpDown1 whether or not row 1
		/// is enabled.
		/// </summary>
		private void btn_sendNow1_Click(object sender, EventArgs e)
		{
			SqlConnection cnn = new SqlConnection(mainclass.ConString());
			try
			{
				// The market name is part of every message, so an empty name stops the send before
				// any query runs.
				if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
				{
					MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					txt_MarketName.Focus();
					return;
				}
				// The day count goes into the text of each message and is also passed to the query
				// that picks the cheques.
				int dayBefore = int.Parse(numericUpDown1.Value.ToString());
				string marketName = txt_MarketName.Text;
				Send_SMS_Cheque(dayBefore, marketName);
				return;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow1_Click", ex.Message.setlenformsg(), "1");
				return;
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message.setlenformsg(), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow1_Click", ex2.Message.setlenformsg(), "");
				return;
			}
			finally
			{
				cnn.Close();
			}
		}

		/// <summary>
		/// Static, so it can run without this form being open.
		/// </summary>
		public static void Send_SMS_Cheque(int dayBefore, string MarketName)
		{
			string SmsMssg = "همکار گرامي چک بانک {بانک} شما با شماره سريال {سريال} و مبلغ {مبلغ} نزد فروشگاه {فروشگاه} موجود است و تا {روز} روز آينده به بانک ارسال خواهد شد";
			// Uses only the first table of the returned set; its columns bank, sh, column1, nam,
			// mob and msharh fill each message.
			DataTable dt = RunStoredProcedure(2, dayBefore, DateTime.Now, DateTime.Now).Tables[0];
			DataTable mobileList = PrepareTmpDataTable(new string[] { "نام مشتری", "مبلغ چک", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });
			int i = 0;
			while (i < dt.Rows.Count)
			{
				string bankname = dt.Rows[i]["bank"].ToString();
				string seriChek = dt.Rows[i]["sh"].ToString();
				string Mablagh = dt.Rows[i]["column1"].ToString();
				string name = dt.Rows[i]["nam"].ToString();
				string mobile = dt.Rows[i]["mob"].ToString();
				string sharh = dt.Rows[i]["msharh"].ToString();
				// Each brace placeholder in the template is replaced in turn by the row's bank,
				// serial and amount, the market name and the day count.
				string message = SmsMssg.Replace("{بانک}", bankname).Replace("{سريال}", seriChek.ToString()).Replace("{مبلغ}", Mablagh).Replace("{فروشگاه}", MarketName).Replace("{روز}", dayBefore.ToString());
				// The " / " and market suffix is added even though the template already names the
				// market, matching the sample texts.
				message = message + " / " + MarketName;
				// Each row starts with true, followed by the five values in the order of the
				// headers given to PrepareTmpDataTable.
				mobileList.Rows.Add(new object[]
				{
					true,
					name,
					Mablagh,
					mobile,
					message,
					sharh
				});
				checked
				{
					i++;
				}
			}
			// Called even when no cheque row is returned, in which case the table passed on is
			// empty.
			PrepareSms_Detail_Form(mobileList, 3, 4, 2, new int[0]);
		}
	}
}
