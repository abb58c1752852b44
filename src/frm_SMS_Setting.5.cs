/*
 * Edits and applies the program's SMS settings through a Windows Forms dialog. On load it lists
 * the machine's serial ports and reads the View_SMS_Setting rows with ids 1, 2 and 3, plus the
 * first View_SMS_Panel_Setting row, into the controls. It then binds the contact-list and
 * price-list combo boxes and builds the preview texts. Saving checks the shop name, the minimum
 * debt and the instalment date range, calls SaveSMSPanelSetting, and then calls the sms_sp
 * procedure three times on one command, with @st set to 1, 2 and 3 for the three groups that load
 * reads back. Send_SMS_Cheque fills a message template for each returned row and passes the table
 * on to PrepareSms_Detail_Form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        private Janus.Windows.EditControls.UIButton btn_save;

        private Janus.Windows.EditControls.UIButton btn_exit;

        private Janus.Windows.EditControls.UIButton btn_help;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private Label label4;

        /// <summary>
        /// Selected when the stored UseSMSIR value is 0; choosing it empties txt_web_service in
        /// radioButton1_CheckedChanged.
        /// </summary>
        private RadioButton radioBtn_Manual;

        /// <summary>
        /// Selected when UseSMSIR is 1, which is also the default when no panel row exists; only
        /// this choice enables and unlocks the line number, user name and password boxes.
        /// </summary>
        private RadioButton radioBtn_SmsIr;

        /// <summary>
        /// Holds WebServiceURL from the panel row, or a built-in URL template with {@...}
        /// placeholders when no row exists.
        /// </summary>
        private TextBox txt_web_service;

        private TextBox txt_password;

        private TextBox txt_username;

        private Label label6;

        private Label label5;

        private TextBox txt_line_number;

        private GroupBox groupBox5;

        private Label label12;

        private Janus.Windows.EditControls.UIButton button1;

        private TextBox txt_receive_testNumber;

        private TextBox txt_date_to3;

        private Label label15;

        private TextBox txt_date_from3;

        private Label label16;

        private Janus.Windows.EditControls.UIButton btn_sendNow6;

        private TextBox txt_after_appointment;

        private Label label18;

        private TextBox txt_before_appointment;

        private Label label17;

        private CheckBox chk_done;

        private CheckBox chk_NotDone;

        private TabPage tabPage3;

        private Label label26;

        private NumericUpDown numericUpDown2;

        private Label label2;

        private Janus.Windows.EditControls.UIButton btn_sendNow1;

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

        private Janus.Windows.EditControls.UIButton btn_sendNow7;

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

        private Janus.Windows.EditControls.UIButton btn_sendNow2;

        private CheckBox checkBox2;

        private TabPage tabPage6;

        private Label label23;

        private TextBox txt_fixed_sms;

        private Label label9;

        private Label label8;

        /// <summary>
        /// Bound to castchoice_list, showing nam and returning id, and left with no selection after
        /// load.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_Lists;

        private Janus.Windows.EditControls.UIButton btn_sendNow3;

        private TabPage tabPage7;

        private TextBox txt_date_to1;

        private Label label11;

        private TextBox txt_date_from1;

        private Label label10;

        private Janus.Windows.EditControls.UIButton btn_sendNow4;

        private TabPage tabPage8;

        private TextBox txt_date_to2;

        private Label label13;

        private TextBox txt_date_from2;

        private Label label14;

        private Janus.Windows.EditControls.UIButton btn_sendNow5;

        private TextBox txt_sample_sms_sabtCheque;

        private Label label29;

        private TextBox textBox1;

        private Label label30;

        private TextBox txt_sample_FactorHaiForoosh;

        private Label label39;

        private RadioButton radioBtn_GsmModem;

        /// <summary>
        /// Filled from SerialPort.GetPortNames on every load; the stored ComPort is selected only
        /// when the GSM modem mode (UseSMSIR = 2) is stored.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_ComPort;

        private Janus.Windows.EditControls.UIGroupBox panel1;

        private TabPage tabPage9;

        private Label label7;

        private Label label37;

        /// <summary>
        /// Bound to the same castchoice_list table as cmb_Lists.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_ContactList;

        /// <summary>
        /// Filled by AccessToDB.Select_ListPrice; its SelectedValue picks the price list whose
        /// details refresh_SmsText_List_newkala writes into the message.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_ListPric;

        private Label label41;

        private Janus.Windows.EditControls.UIButton button2;

        /// <summary>
        /// Receives the text built by refresh_SmsText_List_newkala, or an empty string when that
        /// build throws.
        /// </summary>
        private TextBox txt_MessageNewKala;

        private Label label36;

        /// <summary>
        /// Footer appended after the price lines in refresh_SmsText_List_newkala.
        /// </summary>
        private TextBox textBox3;

        private Label label42;

        /// <summary>
        /// Header placed before the price lines in refresh_SmsText_List_newkala.
        /// </summary>
        private TextBox textBox4;

        private Label label43;

        private Label label44;

        /// <summary>
        /// When checked, each price line also carries the price2 column with its label.
        /// </summary>
        private CheckBox chk_MarketPrice;

        private Label label45;

        private Label label46;

        private Janus.Windows.EditControls.UIButton uiButton1;

        private IContainer components;

        private static DownloadStringCompletedEventHandler downloadStringCompleted;

        /// <summary>
        /// Builds the designer-created controls; reading the stored settings waits for the Load
        /// event.
        /// </summary>
        public frm_SMS_Setting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enables numericUpDown1 and its labels label1 and label2 only while checkBox1 is checked;
        /// each of the chained temporaries carries that same Checked value.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Label num = this.label1;
            Label num1 = this.label2;
            NumericUpDown numericUpDown1 = this.numericUpDown1;
            bool @checked = this.checkBox1.Checked;
            bool flag = @checked;
            numericUpDown1.Enabled = @checked;
            bool flag1 = flag;
            num1.Enabled = flag;
            num.Enabled = flag1;
        }

        /// <summary>
        /// Keeps the credential fields in step with the chosen sending mode. Choosing the manual
        /// mode empties txt_web_service first. label4 to label6 and the line number, user name and
        /// password boxes are enabled only while radioBtn_SmsIr is checked. In every other case the
        /// three boxes are also made read-only, so loaded values still show but cannot be edited.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtn_Manual.Checked)
            {
                this.txt_web_service.Text = "";
            }
            Label num = this.label4;
            Label num1 = this.label5;
            Label num2 = this.label6;
            TextBox textBox = this.txt_line_number;
            TextBox textBox1 = this.txt_username;
            bool @checked = this.radioBtn_SmsIr.Checked;
            bool flag = @checked;
            this.txt_password.Enabled = @checked;
            bool flag1 = flag;
            textBox1.Enabled = flag;
            bool flag2 = flag1;
            textBox.Enabled = flag1;
            bool flag3 = flag2;
            num2.Enabled = flag2;
            bool flag4 = flag3;
            num1.Enabled = flag3;
            num.Enabled = flag4;
            TextBox textBox2 = this.txt_line_number;
            TextBox textBox3 = this.txt_username;
            @checked = !this.radioBtn_SmsIr.Checked;
            flag = @checked;
            this.txt_password.ReadOnly = @checked;
            bool flag5 = flag;
            textBox3.ReadOnly = flag;
            textBox2.ReadOnly = flag5;
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, showing a message and
        /// focusing the offending box. The shop name must not be blank, the minimum debt must parse
        /// as a double, and the from and to instalment dates must each pass main.isdatep after
        /// main.machdate. Only when all four checks pass are the settings written.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_MarketName.Text.Trim()))
            {
                double num = 0;
                if (double.TryParse(this.txt_MinBedehkari.Text.Trim(), out num))
                {
                    var date = main.machdate(this.txt_date_from4.Text.Trim());
                    if (main.isdatep(date))
                    {
                        var date1 = main.machdate(this.txt_date_to4.Text.Trim());
                        if (main.isdatep(date1))
                        {
                            // Runs before the connection below is opened and outside its try
                            // blocks, so the handlers below do not cover it, and the sms_sp calls
                            // follow only after it returns.
                            this.SaveSMSPanelSetting();
                            // checkBox1 becomes 1 or 0 for @IsEnabled; the casts truncate the
                            // decimal NumericUpDown values to int.
                            int num1 = (this.checkBox1.Checked ? 1 : 0);
                            int num2 = (int)this.numericUpDown1.Value;
                            int num3 = (int)this.numericUpDown3.Value;
                            string text = this.txt_MarketName.Text.Trim();
                            int num4 = (int)this.numericUpDown2.Value;
                            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
                            SqlCommand sqlCommand = new SqlCommand();
                            // num5 records which @st step is running, and the SqlException handler
                            // logs it. A failure logged with "3" therefore means steps 1 and 2
                            // were already written.
                            int num5 = 0;
                            try
                            {
                                try
                                {
                                    num5 = 1;
                                    sqlConnection.Open();
                                    sqlCommand = new SqlCommand();
                                    sqlCommand.Connection = sqlConnection;
                                    sqlCommand.CommandType = CommandType.StoredProcedure;
                                    sqlCommand.CommandText = "sms_sp";
                                    sqlCommand.Parameters.AddWithValue("@st", num5);
                                    sqlCommand.Parameters.AddWithValue("@IsEnabled", num1);
                                    sqlCommand.Parameters.AddWithValue("@HowManyDayBefore", num2);
                                    sqlCommand.Parameters.AddWithValue("@AutoSendTime", num3);
                                    sqlCommand.Parameters.AddWithValue("@MarketName", text);
                                    sqlCommand.Parameters.AddWithValue("@HarChandRoozYekbar", num4);
                                    sqlCommand.ExecuteNonQuery();
                                    // All three calls reuse the same SqlCommand, so its parameters
                                    // must be cleared between them; otherwise the next call would
                                    // send @st and @IsEnabled a second time.
                                    sqlCommand.Parameters.Clear();
                                    // Second group, stored with @st = 2: checkBox2 as @IsEnabled,
                                    // the preview flag, and the minimum debt parsed during
                                    // validation.
                                    num1 = (this.checkBox2.Checked ? 1 : 0);
                                    int num6 = (this.chk_PreviewSendSMS.Checked ? 1 : 0);
                                    num3 = (int)this.numericUpDown3.Value;
                                    text = this.txt_MarketName.Text.Trim();
                                    num5 = 2;
                                    sqlCommand.Parameters.AddWithValue("@st", num5);
                                    sqlCommand.Parameters.AddWithValue("@IsEnabled", num1);
                                    sqlCommand.Parameters.AddWithValue("@IsPreviewSMSEnable", num6);
                                    sqlCommand.Parameters.AddWithValue("@MinBedehkari", num);
                                    sqlCommand.Parameters.AddWithValue("@MarketName", text);
                                    sqlCommand.ExecuteNonQuery();
                                    sqlCommand.Parameters.Clear();
                                    // The date boxes, which load fills through the ShamsiDateNow
                                    // and ToShamsiDate helpers, are converted with
                                    // mainclass.ToSmalMiladiDate and cut to their first ten
                                    // characters. A result shorter than ten characters makes
                                    // Substring throw ArgumentOutOfRangeException, which the
                                    // general handler below reports.
                                    string str = mainclass.ToSmalMiladiDate(main.machdate(this.txt_date_from4.Text.Trim())).Substring(0, 10);
                                    var dateTime = main.machdate(this.txt_date_to4.Text.Trim());
                                    string str1 = mainclass.ToSmalMiladiDate(dateTime).Substring(0, 10);
                                    string text1 = this.txt_before_ghest.Text.Trim();
                                    text = this.txt_MarketName.Text.Trim();
                                    string text2 = this.txt_after_ghest.Text.Trim();
                                    // Each instalment content option is sent as 1 or 0. These are
                                    // the same four check boxes that Refresh_Sample_SMS_Texts
                                    // reads to build the instalment preview.
                                    int num7 = (this.chk_sharh_daftarche.Checked ? 1 : 0);
                                    int num8 = (this.chk_sharh_ghest.Checked ? 1 : 0);
                                    int num9 = (this.chk_date.Checked ? 1 : 0);
                                    num3 = (int)this.numeric_aghsat_AutoSendTime.Value;
                                    num1 = (this.chk_aghsat_AutoSend.Checked ? 1 : 0);
                                    int num10 = (this.chk_mab.Checked ? 1 : 0);
                                    // Third group, @st = 3: the instalment auto-send switch and
                                    // time, the date range, the texts before and after, and the
                                    // four content flags.
                                    num5 = 3;
                                    sqlCommand.Parameters.AddWithValue("@st", num5);
                                    sqlCommand.Parameters.AddWithValue("@IsEnabled", num1);
                                    sqlCommand.Parameters.AddWithValue("@FromDate", str);
                                    sqlCommand.Parameters.AddWithValue("@ToDate", str1);
                                    sqlCommand.Parameters.AddWithValue("@StartMessage", text1);
                                    sqlCommand.Parameters.AddWithValue("@MarketName", text);
                                    sqlCommand.Parameters.AddWithValue("@EndMessage", text2);
                                    sqlCommand.Parameters.AddWithValue("@SharhDaftarche", num7);
                                    sqlCommand.Parameters.AddWithValue("@SharhGhest", num8);
                                    sqlCommand.Parameters.AddWithValue("@TarikhGhest", num9);
                                    sqlCommand.Parameters.AddWithValue("@AutoSendTime", num3);
                                    sqlCommand.Parameters.AddWithValue("@MablaghGhest", num10);
                                    sqlCommand.ExecuteNonQuery();
                                    // The confirmation appears only after all three calls have run
                                    // without an exception.
                                    MessageBox.Show("اطلاعات ذخیره شد", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                catch (SqlException sqlException2)
                                {
                                    // The message is shortened through extention.setlenformsg for
                                    // display and for the log entry, which carries the failing
                                    // step number from num5.
                                    SqlException sqlException1 = sqlException2;
                                    MessageBox.Show(extention.setlenformsg(sqlException1.Message), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log("frm_SMS_setting", "btn_Save_Click", extention.setlenformsg(sqlException1.Message), num5.ToString());
                                }
                                catch (Exception exception)
                                {
                                    // Any other exception is shown and logged with an empty step
                                    // field.
                                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log("frm_SMS_setting", "btn_Save_Click", extention.setlenformsg(exception.Message), "");
                                }
                            }
                            finally
                            {
                                // Runs even when Open failed; closing a SqlConnection that is not
                                // open does nothing.
                                sqlConnection.Close();
                            }
                        }
                        else
                        {
                            // Invalid end date: same message as the start-date case, but focus
                            // goes to txt_date_to4.
                            MessageBox.Show("تاریخ وارد شده در قسمت اقساط معتبر نیست", "حسابداری آلفا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.txt_date_to4.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("تاریخ وارد شده در قسمت اقساط معتبر نیست", "حسابداری آلفا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.txt_date_from4.Focus();
                    }
                }
                else
                {
                    // Reached when txt_MinBedehkari does not parse as a double with the current
                    // culture, for example when it is empty.
                    MessageBox.Show("مقدار حداقل بدهکاری جهت ارسال پیامک به بدهکاران معتبر نیست", "حسابداری آلفا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.txt_MinBedehkari.Focus();
                }
            }
            else
            {
                MessageBox.Show("نام فروشگاه رو وارد نمایید", "حسابداری آلفا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.txt_MarketName.Focus();
                return;
            }
        }

        /// <summary>
        /// Rebuilds the five preview texts from fixed sample values and the current shop name. The
        /// instalment preview starts with txt_before_ghest, then adds the sample ledger
        /// description, the sample instalment description, the amount and the date, each only when
        /// its box is checked and always in that order. Then come txt_after_ghest and " / " plus
        /// the shop name. With before text B, after text A, shop S and only chk_mab checked, the
        /// result is B, the amount phrase with 1000000, a space, A, then " / S".
        /// </summary>
        private void Refresh_Sample_SMS_Texts()
        {
            string str = "1000000";
            string str1 = "فروش اقساطی";
            string str2 = "پایان دان";
            string str3 = "1395/11/04";
            string text = this.txt_before_ghest.Text.Trim();
            string str4 = this.txt_after_ghest.Text.Trim();
            string text1 = this.txt_MarketName.Text.Trim();
            // Unchecked options add nothing, but the space before txt_after_ghest and the " / "
            // separator are always added, so empty texts still leave those separators.
            string positive = text;
            if (this.chk_sharh_daftarche.Checked)
            {
                positive = string.Concat(positive, " ", str2);
            }
            if (this.chk_sharh_ghest.Checked)
            {
                positive = string.Concat(positive, " ", str1);
            }
            if (this.chk_mab.Checked)
            {
                positive = string.Concat(positive, " به مبلغ ", str);
            }
            if (this.chk_date.Checked)
            {
                positive = string.Concat(positive, " به تاریخ ", str3);
            }
            positive = string.Concat(positive, " ", str4);
            positive = string.Concat(positive, " / ", text1);
            this.txt_sample_aghsat.Text = positive;
            // The remaining four previews are fixed sample sentences with " / " and the shop name
            // appended, so only the shop name changes them.
            positive = "همکار گرامی، چک بانک تجارت شعبه آزادی شما با شماره سریال 695742 و مبلغ 10000000 ریال نزد فروشگاه گروه نرم افزاری آلفا موجود است و تا 5 روز دیگر به بانک ارسال خواهد شد.";
            positive = string.Concat(positive, " / ", text1);
            this.txt_sampleSMS1.Text = positive;
            // The debtors' preview also embeds the shop name inside the sentence, so the name
            // appears twice in it.
            positive = string.Concat("آقای علی احمدی مانده حساب شما تا تاریخ 1395/11/04 نزد فروشگاه ", text1, " مبلغ 100000 ریال بدهکار است");
            positive = string.Concat(positive, " / ", text1);
            this.txt_smaple_sms_bedehkaran.Text = positive;
            positive = "همکار گرامی چک بانک تجارت شما به شماره 458731 به مبلغ 100000 ریال در تاریخ 1395/11/04 در سیستم ثبت شد";
            positive = string.Concat(positive, " / ", text1);
            this.txt_sample_sms_sabtCheque.Text = positive;
            positive = "همکار گرامی، فاکتور شما به شماره 23589 در تاریخ 1395/11/05 ارسال شد";
            positive = string.Concat(positive, " / ", text1);
            this.txt_sample_FactorHaiForoosh.Text = positive;
        }

        /// <summary>
        /// Builds the new-goods message: textBox4 and a line break, one line for each detail row of
        /// the chosen price list, then textBox3, with the whole result trimmed. Each line is the
        /// row's nam and " - ", then price2 with its label when chk_MarketPrice is checked, then
        /// price with its label. With header H, footer F, one row X priced 500 and 600, and the box
        /// checked, the lines are H; X - label 600 ، label 500; F.
        /// </summary>
        private void refresh_SmsText_List_newkala()
        {
            try
            {
                string str = string.Concat(this.textBox4.Text, Environment.NewLine);
                // With no list selected, SelectedValue is null and Convert.ToInt32 returns 0,
                // which is passed on as the list id; a value that cannot be converted throws and
                // reaches the catch.
                int selectedValue = Convert.ToInt32(this.cmb_ListPric.SelectedValue);
                DataSet dataSet = (new AccessToDB()).Select_ListPriceDetails(selectedValue);
                // A null DataSet or one without tables skips the loop, leaving only the header,
                // line break and footer.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    for (int num = 0; num < dataSet.Tables[0].Rows.Count; num = checked(num + 1))
                    {
                        str = string.Concat(str, dataSet.Tables[0].Rows[num]["nam"], " - ");
                        if (this.chk_MarketPrice.Checked)
                        {
                            str = string.Concat(str, "قیمت روی جلد:", dataSet.Tables[0].Rows[num]["price2"], " ، ");
                        }
                        str = string.Concat(str, "قیمت فروشگاه:", dataSet.Tables[0].Rows[num]["price"]);
                        str += Environment.NewLine;
                    }
                }
                str += this.textBox3.Text;
                this.txt_MessageNewKala.Text = str.Trim();
            }
            catch (Exception)
            {
                this.txt_MessageNewKala.Text = "";
            }
        }

        /// <summary>
        /// Loads every stored setting into the controls. num is a stage marker that the error
        /// messages append as " err=" plus its value; a report ending in err=5, for example, means
        /// the failure happened while reading the id 3 row.
        /// </summary>
        private void frm_SMS_Setting_Load(object sender, EventArgs e)
        {
            int num = 0;
            num = 1;
            myclass.s.frm_load(this);
            // The ports are listed before any database work so that the saved ComPort can be
            // matched against them further down.
            string[] portNames = SerialPort.GetPortNames();
            this.cmb_ComPort.Items.Clear();
            for (int num1 = 0; num1 < portNames.Length; num1 = checked(num1 + 1))
            {
                this.cmb_ComPort.Items.Add(portNames[num1]);
            }
            num = 2;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand();
                    // Only the first row by id is used here, and only its column at index 5, as
                    // the shop name; an empty view leaves the name blank.
                    sqlCommand.CommandText = "Select * from View_SMS_Setting order by id";
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // CommandTimeout is in seconds and stays in force for every query later run
                    // through this same command.
                    sqlCommand.CommandTimeout = 150000;
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    DataTable dataTable = new DataTable();
                    // DataTable.Load reads the reader to the end and closes it, which lets the
                    // same command and connection run the next query.
                    dataTable.Load(sqlDataReader);
                    this.txt_MarketName.Text = (dataTable.Rows.Count > 0 ? dataTable.Rows[0][5].ToString() : "");
                    num = 3;
                    sqlCommand.CommandText = "Select * from View_SMS_Setting Where id = 1";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    dataTable = new DataTable();
                    dataTable.Load(sqlDataReader);
                    // The id 1 row holds the group that the @st = 1 save writes. Without it the
                    // defaults are: disabled, 1 day, send time 9 and interval 1. bool.Parse
                    // accepts only True or False text, and int.Parse values outside a
                    // NumericUpDown's range make the Value setter throw.
                    this.checkBox1.Checked = (dataTable.Rows.Count > 0 ? bool.Parse(dataTable.Rows[0]["IsEnabled"].ToString()) : false);
                    this.numericUpDown1.Value = (dataTable.Rows.Count > 0 ? int.Parse(dataTable.Rows[0]["HowManyDayBefore"].ToString()) : 1);
                    this.numericUpDown3.Value = (dataTable.Rows.Count > 0 ? int.Parse(dataTable.Rows[0]["AutoSendTime"].ToString()) : 9);
                    this.numericUpDown2.Value = (dataTable.Rows.Count > 0 ? int.Parse(dataTable.Rows[0]["HarChandRoozYekbar"].ToString()) : 1);
                    num = 4;
                    sqlCommand.CommandText = "Select * from View_SMS_Setting Where id = 2";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    dataTable = new DataTable();
                    dataTable.Load(sqlDataReader);
                    // The id 2 row holds the debtors group written with @st = 2; without it both
                    // flags are off and the minimum debt shows 0.
                    this.checkBox2.Checked = (dataTable.Rows.Count > 0 ? bool.Parse(dataTable.Rows[0]["IsEnabled"].ToString()) : false);
                    this.chk_PreviewSendSMS.Checked = (dataTable.Rows.Count <= 0 || dataTable.Rows[0]["IsPreviewSMSEnable"] == null ? false : bool.Parse(dataTable.Rows[0]["IsPreviewSMSEnable"].ToString()));
                    this.txt_MinBedehkari.Text = (dataTable.Rows.Count <= 0 || dataTable.Rows[0]["MinBedehkari"] == null ? "0" : dataTable.Rows[0]["MinBedehkari"].ToString());
                    num = 5;
                    sqlCommand.CommandText = "Select * from View_SMS_Setting Where id = 3";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    dataTable = new DataTable();
                    dataTable.Load(sqlDataReader);
                    // The id 3 row holds the instalment group. Without it auto-send is off, the
                    // time is 8, both dates are today's date from mainclass.ShamsiDateNow, and
                    // every content flag and text is empty.
                    if (dataTable.Rows.Count <= 0)
                    {
                        this.chk_aghsat_AutoSend.Checked = false;
                        this.numeric_aghsat_AutoSendTime.Value = new decimal(8);
                        this.txt_date_from4.Text = mainclass.ShamsiDateNow();
                        this.txt_date_to4.Text = mainclass.ShamsiDateNow();
                        this.chk_sharh_daftarche.Checked = false;
                        this.chk_sharh_ghest.Checked = false;
                        this.chk_mab.Checked = false;
                        this.chk_date.Checked = false;
                        this.txt_before_ghest.Text = "";
                        this.txt_after_ghest.Text = "";
                    }
                    else
                    {
                        this.chk_aghsat_AutoSend.Checked = bool.Parse(dataTable.Rows[0]["IsEnabled"].ToString());
                        this.numeric_aghsat_AutoSendTime.Value = decimal.Parse(dataTable.Rows[0]["AutoSendTime"].ToString());
                        this.txt_date_from4.Text = mainclass.ToShamsiDate(dataTable.Rows[0]["FromDate"].ToString().Trim());
                        this.txt_date_to4.Text = mainclass.ToShamsiDate(dataTable.Rows[0]["ToDate"].ToString().Trim());
                        this.chk_sharh_daftarche.Checked = bool.Parse(dataTable.Rows[0]["SharhDaftarche"].ToString());
                        this.chk_sharh_ghest.Checked = bool.Parse(dataTable.Rows[0]["SharhGhest"].ToString());
                        this.chk_mab.Checked = bool.Parse(dataTable.Rows[0]["MablaghGhest"].ToString());
                        this.chk_date.Checked = bool.Parse(dataTable.Rows[0]["TarikhGhest"].ToString());
                        this.txt_before_ghest.Text = dataTable.Rows[0]["StartMessage"].ToString();
                        this.txt_after_ghest.Text = dataTable.Rows[0]["EndMessage"].ToString();
                    }
                    num = 6;
                    sqlCommand.CommandText = "Select * from View_SMS_Panel_Setting";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    dataTable = new DataTable();
                    dataTable.Load(sqlDataReader);
                    num = 7;
                    // Panel settings come from the first row of View_SMS_Panel_Setting. With no
                    // row the credentials are blank, the web service box gets the built-in
                    // template and the mode defaults to 1.
                    string str = (dataTable.Rows.Count > 0 ? dataTable.Rows[0]["LineNumber"].ToString() : "");
                    string dataTable1 = (dataTable.Rows.Count > 0 ? dataTable.Rows[0]["UserName"].ToString() : "");
                    string dataTable2 = (dataTable.Rows.Count > 0 ? dataTable.Rows[0]["Password"].ToString() : "");
                    string str1 = (dataTable.Rows.Count > 0 ? dataTable.Rows[0]["WebServiceURL"].ToString() : "http://n.sms.ir/sendMessage.ashx?text={@SmsText}&lineNo={@SenderNumber}&to={@ReciverNumber}&user={@UserName}&pass={@Password}");
                    int num1 = (dataTable.Rows.Count > 0 ? int.Parse(dataTable.Rows[0]["UseSMSIR"].ToString()) : 1);
                    num = 8;
                    this.txt_line_number.Text = str;
                    this.txt_username.Text = dataTable1;
                    this.txt_password.Text = dataTable2;
                    this.txt_web_service.Text = str1;
                    // UseSMSIR maps 1 to radioBtn_SmsIr, 0 to radioBtn_Manual and 2 to
                    // radioBtn_GsmModem; any other value leaves all three unchecked.
                    this.radioBtn_SmsIr.Checked = num1 == 1;
                    this.radioBtn_Manual.Checked = num1 == 0;
                    this.radioBtn_GsmModem.Checked = num1 == 2;
                    num = 9;
                    // The stored ComPort is looked up only in mode 2 and compared
                    // case-insensitively against the ports listed above. The first match is
                    // selected; a port that is not present now leaves the combo without a
                    // selection.
                    if (num1 == 2)
                    {
                        string str2 = ((dataTable.Rows.Count <= 0 || dataTable.Rows[0]["ComPort"] == null ? "" : dataTable.Rows[0]["ComPort"].ToString())).Trim();
                        if (!string.IsNullOrEmpty(str2))
                        {
                            for (int count = 0; count < this.cmb_ComPort.Items.Count; count = checked(count + 1))
                            {
                                if (this.cmb_ComPort.Items[count].ToString().ToLower() == str2.ToLower())
                                {
                                    this.cmb_ComPort.SelectedIndex = count;
                                    break;
                                }
                            }
                        }
                    }
                    num = 10;
                    // The castchoice_list query runs on a fresh command through an adapter, and
                    // the connection is closed right after the fill because nothing later in this
                    // method uses it.
                    DataSet dataSet = new DataSet();
                    sqlCommand = new SqlCommand();
                    sqlCommand.CommandText = "Select * from castchoice_list Order By id";
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandTimeout = 150000;
                    sqlCommand.CommandType = CommandType.Text;
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    sqlDataAdapter.Fill(dataSet);
                    sqlConnection.Close();
                    num = 11;
                    // cmb_Lists and cmb_ContactList end up bound to the same DataTable, because
                    // the DataSet created for dataSet1 is replaced at once. Both show nam and
                    // return id.
                    this.cmb_Lists.DataSource = dataSet.Tables[0];
                    this.cmb_Lists.DisplayMember = "nam";
                    this.cmb_Lists.ValueMember = "id";
                    DataSet dataSet1 = new DataSet();
                    dataSet1 = dataSet;
                    this.cmb_ContactList.DataSource = dataSet1.Tables[0];
                    this.cmb_ContactList.DisplayMember = "nam";
                    this.cmb_ContactList.ValueMember = "id";
                    num = 12;
                    // Clearing the selections after binding keeps both combos from starting on the
                    // first list.
                    this.cmb_Lists.SelectedIndex = -1;
                    this.cmb_ContactList.SelectedIndex = -1;
                    num = 13;
                    // The price-list combo is filled by AccessToDB and likewise left unselected,
                    // so refresh_SmsText_List_newkala sees no list until one is picked.
                    AccessToDB accessToDB = new AccessToDB();
                    accessToDB.Select_ListPrice(this.cmb_ListPric);
                    this.cmb_ListPric.SelectedIndex = -1;
                    num = 14;
                    // The three date ranges of the other tabs start at today's date in both
                    // fields.
                    this.txt_date_from1.Text = mainclass.ToShamsiDate(DateTime.Now);
                    this.txt_date_to1.Text = mainclass.ToShamsiDate(DateTime.Now);
                    this.txt_date_from2.Text = mainclass.ToShamsiDate(DateTime.Now);
                    this.txt_date_to2.Text = mainclass.ToShamsiDate(DateTime.Now);
                    this.txt_date_from3.Text = mainclass.ToShamsiDate(DateTime.Now);
                    this.txt_date_to3.Text = mainclass.ToShamsiDate(DateTime.Now);
                    num = 15;
                }
                catch (SqlException sqlException1)
                {
                    // Errors are shown with the stage number and logged; the steps after the try
                    // still run on whatever the controls already hold.
                    SqlException sqlException = sqlException1;
                    MessageBox.Show(string.Concat(extention.setlenformsg(sqlException.Message), " err=", num.ToString()), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "frm_SMS_Setting_Load", extention.setlenformsg(sqlException.Message), "1");
                }
                catch (Exception exception1)
                {
                    Exception exception = exception1;
                    MessageBox.Show(string.Concat(extention.setlenformsg(exception.Message), " err=", num.ToString()), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "frm_SMS_Setting_Load", extention.setlenformsg(exception.Message), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // The previews are rebuilt even when loading stopped part way. The tab control is then
            // sized to the form: 15 pixels narrower and 150 pixels shorter.
            this.Refresh_Sample_SMS_Texts();
            this.tabControl1.Width = checked(this.Width - 15);
            this.tabControl1.Height = checked(this.Height - 150);
        }

        /// <summary>
        /// Sends the cheque reminders at once, using numericUpDown1 as the day count and the shop
        /// name as typed. A blank or whitespace-only name only shows a message and focuses the box.
        /// </summary>
        private void btn_sendNow1_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    if (!string.IsNullOrEmpty(this.txt_MarketName.Text.Trim()))
                    {
                        // The decimal Value is turned into text and then parsed with int.Parse.
                        int num = int.Parse(this.numericUpDown1.Value.ToString());
                        string text = this.txt_MarketName.Text;
                        frm_SMS_Setting.Send_SMS_Cheque(num, text);
                    }
                    else
                    {
                        MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.txt_MarketName.Focus();
                    }
                }
                catch (SqlException sqlException1)
                {
                    SqlException sqlException = sqlException1;
                    // Failures raised inside Send_SMS_Cheque are shown and logged here under the
                    // btn_sendNow1_Click name.
                    MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow1_Click", extention.setlenformsg(sqlException.Message), "1");
                }
                catch (Exception exception1)
                {
                    Exception exception = exception1;
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow1_Click", extention.setlenformsg(exception.Message), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Builds one message row per cheque returned by RunStoredProcedure, called with 2, the day
        /// count and the current time twice, then passes the table to PrepareSms_Detail_Form. Each
        /// text is the template with its bank, serial, amount, shop and day placeholders replaced,
        /// followed by " / " and the shop name. With dayBefore 5 and shop S, the day placeholder
        /// becomes 5, and S appears once in the sentence and once after the separator. With no
        /// rows, an empty table is still passed on.
        /// </summary>
        public static void Send_SMS_Cheque(int dayBefore, string MarketName)
        {
            string str = "همکار گرامي چک بانک {بانک} شما با شماره سريال {سريال} و مبلغ {مبلغ} نزد فروشگاه {فروشگاه} موجود است و تا {روز} روز آينده به بانک ارسال خواهد شد";
            DataTable table = frm_SMS_Setting.RunStoredProcedure(2, dayBefore, DateTime.Now, DateTime.Now).Tables[0];
            // Each added row puts true first, then nam, column1, mob, the built message and
            // msharh, following the order of the five titles given here.
            DataTable dataTable = frm_SMS_Setting.PrepareTmpDataTable(new string[] { "نام مشتری", "مبلغ چک", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });
            for (int i = 0; i < table.Rows.Count; i = checked(i + 1))
            {
                string item = table.Rows[i]["bank"].ToString();
                string str1 = table.Rows[i]["sh"].ToString();
                string item1 = table.Rows[i]["column1"].ToString();
                string item2 = table.Rows[i]["nam"].ToString();
                string item3 = table.Rows[i]["mob"].ToString();
                string str2 = table.Rows[i]["msharh"].ToString();
                // Replace returns a new string for each row, so the template itself stays
                // unchanged; an empty cheque field leaves a blank in the sentence.
                string str3 = str.Replace("{بانک}", item).Replace("{سريال}", str1).Replace("{مبلغ}", item1).Replace("{فروشگاه}", MarketName).Replace("{روز}", dayBefore.ToString());
                str3 = string.Concat(str3, " / ", MarketName);

                dataTable.Rows.Add(new object[] { true, item2, item1, item3, str3, str2 });
            }
            frm_SMS_Setting.PrepareSms_Detail_Form(dataTable, 3, 4, 2, new int[0]);
        }
    }
}
