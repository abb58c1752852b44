/*
 * Shows a grid of recipients handed over through ClassTransferSMSBetweenForms, lets the user tick
 * rows and filter them by group, and queues one database send request per ticked row that has a
 * usable mobile number. On load, grid columns are built from the shared column-name list and bound
 * to the shared data table. Rows with an unusable number are painted red and counted apart when
 * sending. The counters NumberOfTotalSMS, NumberOfSent and NumberOfRedRecords are reset and filled
 * by btn_Send_Click; SendSMS's completion callback also reads and advances them. SendSMS and
 * SendOneSMS read gateway settings from the database and send either through a URL template or a
 * serial-port path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Net;
using Janus.Windows.UI.CommandBars;
using CYVELIN.Properties;
using CYVELIN.myclass;
namespace CYVELIN
{
    /// <summary>
    /// The form reads ClassTransferSMSBetweenForms in its Load handler, so that class's column
    /// names, data table, hidden-column indexes and phone column number must be filled before the
    /// form is shown.
    /// </summary>
    public class frm_SendSMSDetails : Form
    {
        private GridEX grid_SendSMSdetails;
        private Janus.Windows.EditControls.UIButton btn_Send;
        private Janus.Windows.EditControls.UIButton btn_exit;
        
        private Label label_SentInformationProgress;
        private Label label2;
        private Label label3;
        private CheckedListBox ChkListGroups;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Count of ticked rows in the last send run. Together with NumberOfRedRecords it gives the
        /// number of messages expected, NumberOfTotalSMS - NumberOfRedRecords.
        /// </summary>
        private int NumberOfTotalSMS = 0;
        /// <summary>
        /// Count of messages queued or sent. btn_Send_Click raises it once per valid ticked row,
        /// and SendSMS raises it once per completed request.
        /// </summary>
        private int NumberOfSent = 0;
        /// <summary>
        /// Count of ticked rows whose number fails IsValidMobileNumber. These are the rows
        /// FormattingRow paints red.
        /// </summary>
        private int NumberOfRedRecords = 0;

        private System.ComponentModel.IContainer components = null;

        public frm_SendSMSDetails()
        {
            InitializeComponent();
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }


        private void SendSMSDetails_Load(object sender, EventArgs e)
        {
            // Shared form setup runs before the columns are rebuilt, so the grid layout built
            // below is the one that stays in place.
            s.frm_load(this);
            grid_SendSMSdetails.Tables[0].Columns.Clear();
            // Column 0 is the tick box that btn_Send_Click reads through Cells[0]. The name loop
            // below starts at 1 so that grid column i matches ColumnsName[i].
            grid_SendSMSdetails.Tables[0].Columns.Add("ارسال شود؟", ColumnType.CheckBox);
            grid_SendSMSdetails.RootTable.Columns[0].ActAsSelector = true;
            
            for (int i = 1; i < ClassTransferSMSBetweenForms.ColumnsName.Count; i++)
            {
                string coltitle = ClassTransferSMSBetweenForms.ColumnsName[i];
                grid_SendSMSdetails.Tables[0].Columns.Add(coltitle, ColumnType.Text);
                grid_SendSMSdetails.Tables[0].Columns[i].EditType = EditType.NoEdit;
                grid_SendSMSdetails.Tables[0].Columns[i].Visible = true;
                if (coltitle == "مانده حساب")
                {
                    // Shows the balance with thousands separators and no decimals, for example
                    // 1234567 becomes 1,234,567.
                    grid_SendSMSdetails.RootTable.Columns[i].FormatString = "{0:n0}";
                    grid_SendSMSdetails.RootTable.Columns[i].FormatMode=FormatMode.UseIfAttached;
                }
            }
            // The data source is bound after the columns exist and before any hiding is done,
            // because ColumnNumbersToHide refers to these column positions.
            grid_SendSMSdetails.DataSource = ClassTransferSMSBetweenForms.dataTable;
            for (int i = 0; i < ClassTransferSMSBetweenForms.ColumnNumbersToHide.Count; i++)
            {
                int colNum = ClassTransferSMSBetweenForms.ColumnNumbersToHide[i];
                grid_SendSMSdetails.Tables[0].Columns[colNum].Visible = false;
            }
            for (int i = 0; i < grid_SendSMSdetails.Tables[0].Columns.Count; i++)
            {
                // Each column is sized to the cells currently displayed, so the width follows the
                // bound data and not only the title.
                grid_SendSMSdetails.Tables[0].Columns[i].AutoSizeMode = ColumnAutoSizeMode.DisplayedCells;
                grid_SendSMSdetails.Tables[0].Columns[i].AutoSize();
            }
            //.......................Set Groups
            if (ClassTransferSMSBetweenForms.ColumnsName.Contains("نام گروه"))
            {
                // Gathers every row's group name, then keeps one copy of each for the list. For
                // example, groups A, B, A give the items A and B.
                List<string> col = new List<string>();
                for (int i = 0; i < ClassTransferSMSBetweenForms.dataTable.Rows.Count; i++)
                {
                    col.Add(ClassTransferSMSBetweenForms.dataTable.Rows[i]["نام گروه"].ToString());
                }
                string[] DistinctCol = col.Distinct().ToArray();
                ChkListGroups.Items.Clear();
                ChkListGroups.Items.AddRange(DistinctCol);
                // All groups start checked, so no rows are filtered out until the user clears a
                // box.
                for (int i = 0; i < ChkListGroups.Items.Count; i++)
                    ChkListGroups.SetItemChecked(i, true);
                ChkListGroups.Visible = label3.Visible = true;
            }
            else
                ChkListGroups.Visible = label3.Visible = false;

        }
        /// <summary>
        /// Sends one message using the first row of the panel settings. Modes 0 and 1 fill the
        /// placeholders in the stored URL template and request it asynchronously. Mode 2 goes
        /// through sendSMSWithModem. Any other mode does nothing.
        /// </summary>
        public void SendSMS(string SMSText, string ReceiverNumber)
        {
            DataTable dt = Get_SMS_Panel_Settings();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["UseSMSIR"] == null) return;
                // The mode is parsed from text, so the stored value must be an integer string.
                int UseSMSIR = int.Parse(dt.Rows[0]["UseSMSIR"].ToString());
                if (UseSMSIR == 0 || UseSMSIR==1)//sms.ir macine
                {
                    string SenderNumber = "";
                    string UserName = "";
                    string Password = "";
                    string WebServiceURL = "";

                    string ReciverNumber = ReceiverNumber;
                    string SmsText = SMSText;

                    if (dt.Rows.Count > 0)
                    {
                        SenderNumber = dt.Rows[0]["LineNumber"].ToString();
                        UserName = dt.Rows[0]["UserName"].ToString();
                        Password = dt.Rows[0]["Password"].ToString();
                        WebServiceURL = dt.Rows[0]["WebServiceURL"].ToString();
                    }

                    // Each {@...} placeholder in the template is swapped for its value in turn. A
                    // placeholder that does not appear in the template is left as it is.
                    WebServiceURL = WebServiceURL.Replace("{@UserName}", UserName);
                    WebServiceURL = WebServiceURL.Replace("{@Password}", Password);
                    WebServiceURL = WebServiceURL.Replace("{@SenderNumber}", SenderNumber);
                    WebServiceURL = WebServiceURL.Replace("{@ReciverNumber}", ReciverNumber);
                    WebServiceURL = WebServiceURL.Replace("{@SmsText}", SmsText);

                    WebClient client = new WebClient();
                    // The handler runs each time one request finishes. It advances the shared sent
                    // counter and updates the label through Invoke. When the count reaches
                    // NumberOfTotalSMS - NumberOfRedRecords, it shows the all-sent message and
                    // hides the label.
                    client.DownloadStringCompleted += (s, data) =>
                    {
                        NumberOfSent = NumberOfSent + 1;
                        label_SentInformationProgress.Invoke(new Action(() => label_SentInformationProgress.Text = string.Format("تعداد {0} پیام از {1} ارسال شده است", NumberOfSent, NumberOfTotalSMS - NumberOfRedRecords)));
                        label_SentInformationProgress.Refresh();
                        this.Refresh();
                        if (NumberOfSent == NumberOfTotalSMS - NumberOfRedRecords)
                        {
                            MessageBox.Show("همه پیامها ارسال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            label_SentInformationProgress.Visible = false;
                        }
                    };
                    try
                    {
                        // The request is started and the method returns at once. Only errors
                        // thrown while starting it, such as an invalid URI, reach the catch below.
                        client.DownloadStringAsync(new System.Uri(WebServiceURL));
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("دسترسی به اینترنت مقدور نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                else if (UseSMSIR == 2)//com port
                {
                    //send using com port
                    string COM_Port = "";
                    COM_Port = dt.Rows[0]["ComPort"].ToString();
                    // The mode-2 path reads the port name from the same settings row and trims
                    // both the port name and the number before the call.
                    bool blnAnyErrorOccured = sendSMSWithModem(COM_Port.Trim(), ReceiverNumber.Trim(), SMSText, false);
                    if (blnAnyErrorOccured == true)
                    {
                        NumberOfSent = NumberOfSent + 1;
                        label_SentInformationProgress.Text = string.Format("تعداد {0} پیام از {1} ارسال شده است", NumberOfSent, NumberOfTotalSMS - NumberOfRedRecords);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    
                }
            }
        }

        /// <summary>
        /// Same sending logic as SendSMS, but static and without any form state. Completion is
        /// ignored, and start errors are swallowed, so a caller gets no feedback either way.
        /// </summary>
        public static void SendOneSMS(string SMSText, string ReceiverNumber)
        {
            DataTable dt = Get_SMS_Panel_Settings();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["UseSMSIR"] == null) return;
                int UseSMSIR = int.Parse(dt.Rows[0]["UseSMSIR"].ToString());
                if (UseSMSIR == 0 || UseSMSIR == 1)//sms.ir macine
                {
                    string SenderNumber = "";
                    string UserName = "";
                    string Password = "";
                    string WebServiceURL = "";

                    string ReciverNumber = ReceiverNumber;
                    string SmsText = SMSText;

                    if (dt.Rows.Count > 0)
                    {
                        SenderNumber = dt.Rows[0]["LineNumber"].ToString();
                        UserName = dt.Rows[0]["UserName"].ToString();
                        Password = dt.Rows[0]["Password"].ToString();
                        WebServiceURL = dt.Rows[0]["WebServiceURL"].ToString();
                    }

                    WebServiceURL = WebServiceURL.Replace("{@UserName}", UserName);
                    WebServiceURL = WebServiceURL.Replace("{@Password}", Password);
                    WebServiceURL = WebServiceURL.Replace("{@SenderNumber}", SenderNumber);
                    WebServiceURL = WebServiceURL.Replace("{@ReciverNumber}", ReciverNumber);
                    WebServiceURL = WebServiceURL.Replace("{@SmsText}", SmsText);


                    WebClient client = new WebClient();
                    client.DownloadStringCompleted += (s, data) =>
                    {

                    };
                    try
                    {
                        client.DownloadStringAsync(new System.Uri(WebServiceURL));
                    }
                    catch (Exception Ex)
                    {
                    }
                }
                else if (UseSMSIR == 2)//com port
                {
                    //send using com port
                    string COM_Port = "";
                    COM_Port = dt.Rows[0]["ComPort"].ToString();
                    bool blnAnyErrorOccured = sendSMSWithModem(COM_Port.Trim(), ReceiverNumber.Trim(), SMSText, false);
                }
            }
        }

        public static bool sendSMSWithModem(string COM_Port, string PhoneNumber, string smsText, bool sendAsAlert)
        {
            return true;
        }

        /// <summary>
        /// Returns every row of View_SMS_Panel_Setting. On any exception it shows the message,
        /// writes the exception log (flag "1" for SQL errors, empty for others) and returns null.
        /// Callers check for null and for zero rows before reading Rows[0].
        /// </summary>
        public static System.Data.DataTable Get_SMS_Panel_Settings()
        {
            string constr = mainclass.ConString();
            SqlConnection consql = new SqlConnection(constr);
            try
            {
                SqlCommand cmdsql = new SqlCommand();
                cmdsql.CommandText = "Select * from View_SMS_Panel_Setting";
                cmdsql.Connection = consql;
                // CommandTimeout is measured in seconds.
                cmdsql.CommandTimeout = 150000;
                cmdsql.CommandType = System.Data.CommandType.Text;
                consql.Open();
                SqlDataReader redsql = cmdsql.ExecuteReader();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Load(redsql);
                consql.Close();

                return dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "RetriveWebServiceURLFromDB",ex.Message.setlenformsg(),"1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "RetriveWebServiceURLFromDB", ex.Message.setlenformsg(), "");
            }

            finally
            {
                consql.Close();
            }
            return null;
        }

        /// <summary>
        /// Calls the stored procedure SMS_Queries_SP with QueryNumber 8, the row id in Param1 and
        /// the pattern id. Errors only show the raw message and are not written to the exception
        /// log.
        /// </summary>
        private void add_new_sms_send(int idtot ,int idpatern)
        {

            SqlConnection consql = new SqlConnection(mainclass.ConString());
            SqlCommand cmdsql = new SqlCommand();
            cmdsql.Connection = consql;
            cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
            cmdsql.CommandTimeout = 15000;
            cmdsql.CommandText = "SMS_Queries_SP";
            try
            {
               
                consql.Open();
                cmdsql.Parameters.AddWithValue("@QueryNumber", 8);
                cmdsql.Parameters.AddWithValue("@Param1", idtot);
                cmdsql.Parameters.AddWithValue("@idpatern", idpatern);
                cmdsql.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                consql.Close();
            }

       }
        /// <summary>
        /// For each ticked grid row, the row is checked with IsValidMobileNumber. A valid row is
        /// counted and queued through add_new_sms_send, and an invalid one is counted as red. The
        /// summary and prompt come after the loop.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            int numSmsTot = 0;
            int idpatern = 0;
            // The counters are shared with SendSMS's callback, so they are reset at the start of
            // each run.
            NumberOfTotalSMS = 0;
            NumberOfSent = 0;
            NumberOfRedRecords = 0;
            for (int i = 0; i < grid_SendSMSdetails.RowCount; i++)
            {
                // The tick-box cell is cast straight to bool, so the column must hold a bool for
                // every row.
                if ((bool)grid_SendSMSdetails.GetRow(i).Cells[0].Value == true)
                {
                    NumberOfTotalSMS = NumberOfTotalSMS + 1;
                    if (IsValidMobileNumber(grid_SendSMSdetails.GetRow(i).Cells[ClassTransferSMSBetweenForms.PhoneNumberColumnNumber].Value.ToString()) == true)
                    {
                        NumberOfSent = NumberOfSent + 1;
                        // The pattern decides which column supplies the id. Pattern 1 takes
                        // NumFact and pattern 2 takes idcast. Any other pattern is counted as sent
                        // but not queued.
                        idpatern = System.Convert.ToInt32(grid_SendSMSdetails.GetRow(i).Cells["idpatern"].Value.ToString());
                            if (idpatern == 1) { numSmsTot = System.Convert.ToInt32(grid_SendSMSdetails.GetRow(i).Cells["NumFact"].Value.ToString());
                            add_new_sms_send(numSmsTot, 1);
                        }

                        if (idpatern == 2) { numSmsTot = System.Convert.ToInt32(grid_SendSMSdetails.GetRow(i).Cells["idcast"].Value.ToString());
                            add_new_sms_send(numSmsTot, 2);
                        }
                    }
                    else
                    {
                        NumberOfRedRecords = NumberOfRedRecords + 1;
                    }
                }
            }

            // Worked example: 5 rows ticked, 2 with invalid numbers. Then NumberOfTotalSMS=5,
            // NumberOfRedRecords=2 and NumberOfSent=3, the user is asked to confirm, and the label
            // reads 3 of 3.
            if (NumberOfTotalSMS == 0)
            {
                string str = "هیچ سطری انتخاب نشده است";
                System.Windows.Forms.MessageBox.Show(str, "نرم افزارحسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                if (NumberOfRedRecords > 0)
                {
                    // If every ticked row is red, nothing was queued in the loop, so stopping here
                    // leaves nothing behind.
                    if (NumberOfRedRecords == NumberOfTotalSMS)
                    {
                        string str = "کلیه سطرهای انتخابی بدون شماره موبایل معتبر هستند و ارسال پیامک به آنها ممکن نیست";
                        System.Windows.Forms.MessageBox.Show(str, "نرم افزارحسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        string str = string.Format("سطرهای قرمز رنگ بدون شماره موبایل معتبر هستند و ارسال پیامک به آنها مقدور نیست. آیا برای ادامه عملیات مطمئنید؟", NumberOfRedRecords);
                        DialogResult dr = System.Windows.Forms.MessageBox.Show(str, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        // Answering No only stops the summary. Rows queued in the loop above are
                        // already stored.
                        if (dr != System.Windows.Forms.DialogResult.Yes)
                        {
                            
                            return;
                        }
                    }
                }
                // Because NumberOfSent grows once per valid row, the two numbers shown here are
                // equal at this point.
                label_SentInformationProgress.Text = string.Format("تعداد {0} پیام از {1} به سایت ارسال شد", NumberOfSent, NumberOfTotalSMS - NumberOfRedRecords);
                label_SentInformationProgress.Visible = true;
                string str2 = string.Format("تعداد {0} پیام از {1} به سایت ارسال شد  ", NumberOfSent, NumberOfTotalSMS - NumberOfRedRecords);
                System.Windows.Forms.MessageBox.Show(str2);
                this.Refresh();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints every cell of a row light coral when its phone cell fails IsValidMobileNumber.
        /// These are the red rows the send prompt refers to. A new style object is made for each
        /// cell.
        /// </summary>
        private void grid_SendSMSdetails_FormattingRow(object sender, RowLoadEventArgs e)
        {
            bool noMobileNumber = false;
            if (IsValidMobileNumber(e.Row.Cells[ClassTransferSMSBetweenForms.PhoneNumberColumnNumber].Value.ToString().Trim()) == false)
            {
                noMobileNumber = true;
            }
            if (noMobileNumber == true)
            {
                for (int i = 0; i < grid_SendSMSdetails.Tables[0].Columns.Count; i++)
                {
                    Janus.Windows.GridEX.GridEXFormatStyle formatStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
                    formatStyle.BackColor = System.Drawing.Color.LightCoral;
                    e.Row.Cells[i].FormatStyle = formatStyle;
                }
            }
        }
        /// <summary>
        /// Sets send_sms=1 on the fn_naghd() row with the given id, passing the id as a parameter.
        /// Errors are shown to the user and logged the same way as in Get_SMS_Panel_Settings.
        /// </summary>
        private void Set_Naghd_Send_SMS_True(int id)
        {
            SqlConnection consql = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmdsql = new SqlCommand();
                cmdsql.Connection = consql;
                cmdsql.CommandTimeout = 150000;
                cmdsql.CommandType = System.Data.CommandType.Text;
                cmdsql.CommandText = "update fn_naghd() set send_sms=1 where id = @id";
                cmdsql.Parameters.AddWithValue("@id", id);
                consql.Open();
                cmdsql.ExecuteNonQuery();
                consql.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "Set_Naghd_Send_SMS_True",ex.Message.setlenformsg(),"1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "Set_Naghd_Send_SMS_True",ex.Message.setlenformsg(),"");
            }
            finally
            {
                consql.Close();
            }
        }
        /// <summary>
        /// Sets d_sms=1 on the fn_chk() row with the given id, with the same error display and
        /// logging as Set_Naghd_Send_SMS_True.
        /// </summary>
        private void Set_Check_D_SMS_True(int id)
        {
            SqlConnection consql = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmdsql = new SqlCommand();
                cmdsql.Connection = consql;
                cmdsql.CommandTimeout = 150000;
                cmdsql.CommandType = System.Data.CommandType.Text;
                cmdsql.CommandText = "update fn_chk() set d_sms=1 where id = @id";
                cmdsql.Parameters.AddWithValue("@id", id);
                consql.Open();
                cmdsql.ExecuteNonQuery();
                consql.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "Set_Check_D_SMS_True", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SendSMSDetail", "Set_Check_D_SMS_True", ex.Message.setlenformsg(), "");
            }
            finally
            {
                consql.Close();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }


        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the grid filter as an Or of "group equals X" for each checked group, then
        /// replaces the old filter.
        /// </summary>
        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            GridEXFilterCondition parentFilterCondition = new GridEXFilterCondition();
            GridEXFilterCondition subFilterCondition = new GridEXFilterCondition();
            subFilterCondition.Column = grid_SendSMSdetails.RootTable.Columns["نام گروه"];
            subFilterCondition.ConditionOperator = ConditionOperator.Equal;
            // A first condition with a fixed value is always added, so the parent condition has at
            // least one child even when no group is checked.
            subFilterCondition.Value1 = "asdhasgjdgasjbdjasgdj";
            parentFilterCondition.AddCondition(LogicalOperator.Or, subFilterCondition);
            for (int i = 0; i < ChkListGroups.CheckedItems.Count; i++)
            {
                subFilterCondition = new GridEXFilterCondition();
                subFilterCondition.Column = grid_SendSMSdetails.RootTable.Columns["نام گروه"];
                subFilterCondition.ConditionOperator = ConditionOperator.Equal;
                subFilterCondition.Value1 = ChkListGroups.CheckedItems[i].ToString();
                parentFilterCondition.AddCondition(LogicalOperator.Or, subFilterCondition);
            }
            grid_SendSMSdetails.RootTable.FilterCondition = parentFilterCondition;
        }

        /// <summary>
        /// Accepts a trimmed value of 11 characters that starts with "09", or 13 characters that
        /// starts with "+". No other characters are checked, so any content after the prefix
        /// passes. For example, a 12-character value fails whatever its prefix.
        /// </summary>
        public static bool IsValidMobileNumber(string MobileNumber)
        {
            MobileNumber = MobileNumber.Trim();
            if (MobileNumber.Length == 11)
            {
                if (MobileNumber.StartsWith("09") == true) return true;
            }
            else if (MobileNumber.Length == 13)
            {
                if (MobileNumber.StartsWith("+") == true) return true;
            }
            return false;
        }

        private void ChkListGroups_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void ChkListGroups_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void frm_SendSMSDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form settings are saved in FormClosing, before FormClosed runs s.frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frm_SendSMSDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void frm_SendSMSDetails_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on each resize.
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleanup.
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
        /// Designer-built layout. It creates the grid, buttons, labels and group list, and wires
        /// the grid's FormattingRow, the group list's check, selection and focus events, and the
        /// form's Load, Resize and closing events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_SendSMSdetails_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.grid_SendSMSdetails = new Janus.Windows.GridEX.GridEX();
            this.btn_Send = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.label_SentInformationProgress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ChkListGroups = new System.Windows.Forms.CheckedListBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendSMSdetails)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_SendSMSdetails
            // 
            this.grid_SendSMSdetails.AllowCardSizing = false;
            this.grid_SendSMSdetails.AllowColumnDrag = false;
            this.grid_SendSMSdetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grid_SendSMSdetails_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.grid_SendSMSdetails.DesignTimeLayout = grid_SendSMSdetails_DesignTimeLayout;
            this.grid_SendSMSdetails.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grid_SendSMSdetails.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_SendSMSdetails.GroupByBoxVisible = false;
            this.grid_SendSMSdetails.Location = new System.Drawing.Point(1, 1);
            this.grid_SendSMSdetails.Name = "grid_SendSMSdetails";
            this.grid_SendSMSdetails.Size = new System.Drawing.Size(783, 374);
            this.grid_SendSMSdetails.TabIndex = 0;
            this.grid_SendSMSdetails.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_SendSMSdetails.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grid_SendSMSdetails_FormattingRow);
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Send.Location = new System.Drawing.Point(724, 490);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Send.Size = new System.Drawing.Size(60, 60);
            this.btn_Send.TabIndex = 1;
            this.btn_Send.Tag = "sn.sm";
            this.btn_Send.Text = "ارسال";
            this.btn_Send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_exit.Location = new System.Drawing.Point(657, 490);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // label_SentInformationProgress
            // 
            this.label_SentInformationProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_SentInformationProgress.AutoSize = true;
            this.label_SentInformationProgress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SentInformationProgress.Location = new System.Drawing.Point(324, 424);
            this.label_SentInformationProgress.Name = "label_SentInformationProgress";
            this.label_SentInformationProgress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SentInformationProgress.Size = new System.Drawing.Size(26, 14);
            this.label_SentInformationProgress.TabIndex = 4;
            this.label_SentInformationProgress.Text = "0/0";
            this.label_SentInformationProgress.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(381, 530);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(215, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "اعتبار پنل ارسال پیامک: 0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(708, 378);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "گروه مخاطبان:";
            // 
            // ChkListGroups
            // 
            this.ChkListGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkListGroups.CheckOnClick = true;
            this.ChkListGroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChkListGroups.FormattingEnabled = true;
            this.ChkListGroups.Location = new System.Drawing.Point(391, 395);
            this.ChkListGroups.Name = "ChkListGroups";
            this.ChkListGroups.Size = new System.Drawing.Size(393, 89);
            this.ChkListGroups.TabIndex = 8;
            this.ChkListGroups.Tag = "label3,in";
            this.ChkListGroups.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            this.ChkListGroups.SelectedValueChanged += new System.EventHandler(this.checkedListBox1_SelectedValueChanged);
            this.ChkListGroups.Enter += new System.EventHandler(this.ChkListGroups_Enter);
            this.ChkListGroups.Leave += new System.EventHandler(this.ChkListGroups_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(1, 490);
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
            // frm_SendSMSDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.ChkListGroups);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_SentInformationProgress);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.grid_SendSMSdetails);
            this.Name = "frm_SendSMSDetails";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جزئیات ارسال پیامک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_SendSMSDetails_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_SendSMSDetails_FormClosed);
            this.Load += new System.EventHandler(this.SendSMSDetails_Load);
            this.Resize += new System.EventHandler(this.frm_SendSMSDetails_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendSMSdetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
