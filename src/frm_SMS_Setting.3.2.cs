/*
 * Builds outgoing SMS batches for the settings form and hands them to a details dialog. Each send
 * path collects rows from the numbered stored procedure dbo.SMS_Queries_SP, turns them into a
 * DataTable whose first column is a "send?" checkbox, and passes it to PrepareSms_Detail_Form.
 * That method copies the table and its phone, body and hidden column indexes into the static
 * ClassTransferSMSBetweenForms, then opens frm_SendSMSDetails modally. The send paths are
 * instalments in a date range, a contact list, and a contact list with a price list. Other
 * handlers refresh sample texts, show length warnings, toggle dependent controls and delegate
 * focus handling to myclass.s, and closing the form saves its settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using PcPos;
using RginPcPos;
using CYVELIN.myclass;
using CYVELIN.Class;
using CYVELIN.mylibrary;
using Commander;
using Clipboard = System.Windows.Forms.Clipboard;
namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        // Send SMS for Aghsat

        private void btn_sendNow7_Click(object sender, EventArgs e)
        {
            // The try covers validation, date conversion, the query and the modal dialog, so an
            // exception from any of them reaches the two catch blocks below.
            try
            {
                // The shop name must be present because Send_SMS_Aghsat appends it to every
                // message as " / name".
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                // The text is checked before any conversion is attempted. On failure the field's
                // text is selected and focused so the user can retype it at once, and nothing is
                // sent.
                if (!main.isdatep(main.machdate(txt_date_from4.Text)))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_from4.SelectAll();
                    txt_date_from4.Focus();
                    return;
                }
                if (!main.isdatep(main.machdate(txt_date_to4.Text)))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_to4.SelectAll();
                    txt_date_to4.Focus();
                    return;
                }
                // Both dates are converted only after both texts passed validation.
                DateTime Date_from = mainclass.ToMiladiDate1(txt_date_from4.Text);
                DateTime Date_to = mainclass.ToMiladiDate1(txt_date_to4.Text);
                // Message fragments are trimmed, and each checkbox chooses whether that part is
                // added to every message.
                Send_SMS_Aghsat(Date_from, Date_to, txt_before_ghest.Text.Trim(), txt_after_ghest.Text.Trim(),txt_MarketName.Text.Trim(),chk_sharh_daftarche.Checked,chk_sharh_ghest.Checked,chk_mab.Checked,chk_date.Checked);
            }
            catch (SqlException sqlex)
            {
                // SqlException is caught before the general Exception because it derives from it.
                // The last log argument is "1" for SQL errors and empty for all others.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow7_Click", extention.setlenformsg(sqlex.Message), "1");
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow7_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Creates one candidate instalment message per row that query 7 returns for the date
        /// range, then opens the send dialog with them. Each enabled part is appended in a fixed
        /// order: notebook description, instalment description, amount, date, closing text, then
        /// the shop name.
        /// </summary>
        public static void Send_SMS_Aghsat(DateTime Date_from, DateTime Date_to, string beforeMessage, string afterMessage,string marketName,bool IsSharh_daftarche,bool IsSharh_Ghest,bool IsMabGhest,bool IsDatGhest)
        {
  
            // Query number 7 takes no list id, so 0 is passed as the first parameter.
            DataSet ds = RunStoredProcedure(7, 0, Date_from, Date_to);
            // After the checkbox column at index 0, the columns run 1 to 8, so mobile sits at
            // index 5 and message text at index 7.
            DataTable temp_MainTable = PrepareTmpDataTable(new[] { "نام مخاطب", "مبلغ قسط", "شرح قسط", "تاریخ قسط", "موبایل", "آدرس", "متن پیام","نام گروه" });
            for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Values are read by column name and trimmed. A DBNull value gives an empty string
                // through ToString.
                string nam = ds.Tables[0].Rows[i]["nam"].ToString().Trim();
                string mab = ds.Tables[0].Rows[i]["mab"].ToString().Trim();
                string sharh = ds.Tables[0].Rows[i]["sharh"].ToString().Trim();
                string sharh_daftarche = ds.Tables[0].Rows[i]["sharhDaftarche"].ToString().Trim();

                string dat = ds.Tables[0].Rows[i]["dat"].ToString().Trim();
                string mob = ds.Tables[0].Rows[i]["mob"].ToString().Trim();
                string adr = ds.Tables[0].Rows[i]["adr"].ToString().Trim();
                string nam_goroh = ds.Tables[0].Rows[i]["msharh"].ToString().Trim();

                // Example: before "A", notebook description "B", amount "100", after "C", shop
                // "M", with only the notebook and amount boxes ticked, gives "A B به مبلغ 100 C /
                // M".
                string text_SMS = beforeMessage;
                if (IsSharh_daftarche)
                    text_SMS = text_SMS + " " + sharh_daftarche;
                if (IsSharh_Ghest)
                    text_SMS = text_SMS + " " + sharh;

                if (IsMabGhest)
                    text_SMS = text_SMS + " به مبلغ " + mab;
                if (IsDatGhest)
                    text_SMS = text_SMS + " به تاریخ " + dat;

                text_SMS = text_SMS + " " + afterMessage;

                // The shop name is appended here without the parentheses that AddMarketNameToSMS
                // adds.
                text_SMS = text_SMS + " / " + marketName;
                // The value order must match the column order from PrepareTmpDataTable, starting
                // with true so every row is ticked for sending by default.
                temp_MainTable.Rows.Add(new object[] { true, nam, mab, sharh, dat, mob, adr, text_SMS, nam_goroh });
            }

            // Indexes 5 and 7 point at the mobile and message columns built above. The query
            // number 7 goes with the table, and no column is hidden.
            PrepareSms_Detail_Form(temp_MainTable, 5, 7, 7, new int[0]);
        }


        /// <summary>
        /// Shows how many people are in the list selected in cmb_Lists, using query 3.
        /// </summary>
        private void cmb_Lists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is looked up.
            if (cmb_Lists.SelectedIndex < 0)
                return;

            int selectedListID = 0;
            SqlConnection sqlConProcedure = new SqlConnection(mainclass.ConString());

            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                // The id-ordered rows are matched to the combo by position. This only finds the
                // right list while the combo's items appear in that same order.
                sqlcmd.CommandText = "Select * from castchoice_list Order By id";
                sqlcmd.Connection = sqlConProcedure;
                sqlcmd.CommandTimeout = 150000;
                sqlcmd.CommandType = CommandType.Text;
                sqlConProcedure.Open();

                SqlDataAdapter adpt = new SqlDataAdapter(sqlcmd);
                DataSet dsAll = new DataSet();
                adpt.Fill(dsAll);
                // The first column of the matching row is taken as the list id. A value that is
                // not an integer throws here, and the general catch handles it.
                selectedListID = int.Parse(dsAll.Tables[0].Rows[cmb_Lists.SelectedIndex][0].ToString());
                dsAll.Clear();

                // The current time fills both date parameters for query 3.
                dsAll = RunStoredProcedure(3, selectedListID, DateTime.Now, DateTime.Now);

                label23.Text = "تعداد افراد: " + dsAll.Tables[0].Rows.Count;
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(sqlex.Message), "1");
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The finally block closes the connection after success and after errors alike,
                // because it was opened explicitly above.
                sqlConProcedure.Close();
            }

        }

        public static DataSet RunStoredProcedure(int queryNumber, int param1, DateTime date_from, DateTime date_to)
        {
            SqlConnection sqlConProcedure = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = sqlConProcedure;
                // CommandTimeout is measured in seconds.
                sqlcmd.CommandTimeout = 150000;
                sqlcmd.CommandText = "dbo.SMS_Queries_SP";
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@QueryNumber", SqlDbType.Int).Value = queryNumber;
                sqlcmd.Parameters.Add("@Param1", SqlDbType.Int).Value = param1;
                // Both dates are sent as SmallDateTime, which stores values only to the minute.
                sqlcmd.Parameters.Add("@Param2", SqlDbType.SmallDateTime).Value = date_from;
                sqlcmd.Parameters.Add("@Param3", SqlDbType.SmallDateTime).Value = date_to;


                SqlDataAdapter ad = new SqlDataAdapter(sqlcmd);
                DataSet ds = new DataSet();
                // The connection is never opened here. SqlDataAdapter.Fill opens it for the fill
                // and restores its closed state afterwards.
                ad.Fill(ds);
                sqlConProcedure.Close();
                return ds;
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "RunStoredProcedure", extention.setlenformsg(sqlex.Message), "1");
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "RunStoredProcedure", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlConProcedure.Close();
            }

            // Reached only after one of the catch blocks has run. Callers that read Tables on the
            // result get an exception, which their own handlers then catch.
            return null;
        }

        /// <summary>
        /// Returns an empty table whose column 0 is a Boolean send flag, followed by the given
        /// names in order. Callers therefore count their data columns from index 1.
        /// </summary>
        public static DataTable PrepareTmpDataTable(string[] ColumnsName)
        {
            DataTable tempDatatable = new DataTable();
            // Add checkbox every row
            tempDatatable.Columns.Add("ارسال شود؟", typeof(Boolean));

            foreach (var columnName in ColumnsName)
            {
               // Added without a type, each of these columns holds strings.
               tempDatatable.Columns.Add(columnName);
            }
            return tempDatatable;
        }

        /// <summary>
        /// Publishes a built message table to the static ClassTransferSMSBetweenForms and then
        /// shows frm_SendSMSDetails. PhoneNumberColumnNumber and SMS_Body_ColumnNumber are indexes
        /// into tmpDataTable, counting the checkbox column as 0.
        /// </summary>
        public static void PrepareSms_Detail_Form(DataTable tmpDataTable, int PhoneNumberColumnNumber, int SMS_Body_ColumnNumber, int QueryNumber, int[] ColumnsNumberToHide)
        {
       
            // Both static lists are cleared first, so names and hidden indexes from an earlier
            // batch are not carried into this one.
            ClassTransferSMSBetweenForms.ColumnsName.Clear();
            ClassTransferSMSBetweenForms.ColumnNumbersToHide.Clear();

            for (int i = 0; i < tmpDataTable.Columns.Count; i++)
                ClassTransferSMSBetweenForms.ColumnsName.Add(tmpDataTable.Columns[i].ColumnName);

            ClassTransferSMSBetweenForms.PhoneNumberColumnNumber = PhoneNumberColumnNumber;
            ClassTransferSMSBetweenForms.SMS_Body_ColumnNumber = SMS_Body_ColumnNumber;
            // The table itself is stored, not a copy.
            ClassTransferSMSBetweenForms.dataTable = tmpDataTable;
            ClassTransferSMSBetweenForms.QueryNumber = QueryNumber;
            foreach (int column in ColumnsNumberToHide)
                ClassTransferSMSBetweenForms.ColumnNumbersToHide.Add(column);

            // The shared state is filled before the dialog is created. ShowDialog blocks until the
            // dialog closes, so the caller returns only after sending ends.
            Form frm5 = new frm_SendSMSDetails();
            frm5.ShowDialog();
        }


        private void button2_Click_1(object sender, EventArgs e)
        {



        }
        /// <summary>
        /// Example: "Hello" with shop name "M" becomes "Hello / (M)".
        /// </summary>
        private string AddMarketNameToSMS(string SMS_Text)
        {
            SMS_Text = SMS_Text + " / (" + txt_MarketName.Text.Trim() + ")";
            return SMS_Text;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void txt_MarketName_TextChanged(object sender, EventArgs e)
        {
            // Each edit to the shop name or the instalment options below rebuilds the sample
            // texts, so the preview follows the current settings.
            Refresh_Sample_SMS_Texts();
        }

    

        private void txt_before_ghest_TextChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }

        private void txt_after_ghest_TextChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }


        private void chk_sharh_daftarche_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }

        private void chk_sharh_ghest_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }

        private void chk_mab_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }

        private void chk_date_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_Sample_SMS_Texts();
        }


        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            // The chained assignment gives all five controls the checkbox's state, enabling them
            // together or disabling them together.
            label26.Enabled = numericUpDown1.Enabled =numericUpDown2.Enabled = numericUpDown3.Enabled = label2.Enabled= checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            chk_PreviewSendSMS.Enabled = checkBox2.Checked;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // The COM port can be chosen only while the GSM modem option is checked.
            cmb_ComPort.Enabled = radioBtn_GsmModem.Checked;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The web service address can be edited only while the manual option is checked.
            txt_web_service.ReadOnly = !radioBtn_Manual.Checked;
        }

        /// <summary>
        /// Uses the same position-based lookup and query 3 as cmb_Lists_SelectedIndexChanged, but
        /// for cmb_ContactList, and writes the count to label7.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_ContactList.SelectedIndex < 0)
                return;

            int selectedListID = 0;
            SqlConnection sqlConProcedure = new SqlConnection(mainclass.ConString());

            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.CommandText = "Select * from castchoice_list Order By id";
                sqlcmd.Connection = sqlConProcedure;
                sqlcmd.CommandTimeout = 150000;
                sqlcmd.CommandType = CommandType.Text;
                sqlConProcedure.Open();

                SqlDataAdapter adpt = new SqlDataAdapter(sqlcmd);
                DataSet dsAll = new DataSet();
                adpt.Fill(dsAll);
                selectedListID = int.Parse(dsAll.Tables[0].Rows[cmb_ContactList.SelectedIndex][0].ToString());
                dsAll.Clear();

                dsAll = RunStoredProcedure(3, selectedListID, DateTime.Now, DateTime.Now);

                label7.Text = "تعداد افراد: " + dsAll.Tables[0].Rows.Count;
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(sqlex.Message), "1");
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlConProcedure.Close();
            }

        }

        /// <summary>
        /// Shows how many goods the selected price list holds, then refreshes the new-goods message
        /// preview.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_ListPric.SelectedIndex >=0)
                {
                    // SelectedValue is converted to an integer, so the combo must expose list ids
                    // as its values.
                    int listPricID = Convert.ToInt32(cmb_ListPric.SelectedValue);
                    var ds = new AccessToDB().Select_ListPriceDetails(listPricID);
                    // A null result or one with no tables is shown as a count of 0.
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        label44.Text = "تعداد کالاهای لیست: " + ds.Tables[0].Rows.Count;
                    }
                    else
                    {
                        label44.Text = "تعداد کالاهای لیست: 0";
                    }
                }
                else
                {
                    label44.Text = "تعداد کالاهای لیست: 0";
                }
            }
            catch (Exception exception)
            {
            }
            // This call is outside the try, so the preview is refreshed even when counting the
            // goods failed.
            refresh_SmsText_List_newkala();
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            refresh_SmsText_List_newkala();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            refresh_SmsText_List_newkala();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            refresh_SmsText_List_newkala();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // The warning label shows once the text is longer than 335 characters.
            label45.Visible = txt_MessageNewKala.Text.Length > 335;
        }

        private void txt_fixed_sms_TextChanged(object sender, EventArgs e)
        {
            // Same 335-character warning, applied to the fixed message text.
            label46.Visible = txt_fixed_sms.Text.Length > 335;
        }
        /// <summary>
        /// Requires a contact list and then a price list, in that order. It builds one message per
        /// contact, all with the same new-goods text, and opens the send dialog.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            if (cmb_ContactList.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا لیست مخاطبان را انتخاب کنید", "نرم افزار حسابداری صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cmb_ListPric.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گروه کالا ها را انتخاب کنید", "نرم افزار حسابداری صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int selectedListID = 0;
                SqlConnection sqlConProcedure = new SqlConnection(mainclass.ConString());

                try
                {
                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.CommandText = "Select * from castchoice_list Order By id";
                    sqlcmd.Connection = sqlConProcedure;
                    sqlcmd.CommandTimeout = 150000;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlConProcedure.Open();

                    SqlDataAdapter adpt = new SqlDataAdapter(sqlcmd);
                    DataSet dsAll = new DataSet();
                    adpt.Fill(dsAll);
                    // The connection is closed right after the fill. The finally block closes it
                    // again, which does no harm.
                    sqlConProcedure.Close();
                    // As in the combo handlers, the contact list's position in its combo picks the
                    // row, whose first column is the list id.
                    selectedListID = int.Parse(dsAll.Tables[0].Rows[cmb_ContactList.SelectedIndex][0].ToString());
                    dsAll.Clear();


                    dsAll = RunStoredProcedure(3, selectedListID, DateTime.Now, DateTime.Now);

                    // The data columns run 1 to 6, so mobile is at index 4 and message text at
                    // index 5.
                    DataTable temp_MainTable = PrepareTmpDataTable(new[] { "نام مشتری", "نام فروشگاه", "آدرس", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });
                    for (int i = 0; i < dsAll.Tables[0].Rows.Count; i++)
                    {
                        string customerName = dsAll.Tables[0].Rows[i]["nam"].ToString();
                        string phoneNumber = dsAll.Tables[0].Rows[i]["mob"].ToString();
                        string shopName = dsAll.Tables[0].Rows[i]["shopname"].ToString();
                        string address = dsAll.Tables[0].Rows[i]["adr"].ToString();
                        string nam_goroh = dsAll.Tables[0].Rows[i]["msharh"].ToString();

                        // Every contact gets the same trimmed text with no shop name added. The
                        // other fields are used untrimmed.
                        string SMS_Text = txt_MessageNewKala.Text.Trim();
                        temp_MainTable.Rows.Add(new object[] { true, customerName, shopName, address, phoneNumber, SMS_Text, nam_goroh });
                    }

                    // The phone and body indexes match the columns above. The query number is 3,
                    // and no column is hidden.
                    PrepareSms_Detail_Form(temp_MainTable, 4, 5, 3, new int[0]);

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                       MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click", extention.setlenformsg(sqlex.Message), "1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                       MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "button2_Click", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlConProcedure.Close();
                }
            }
        }
        private void txt_MarketName_Enter(object sender, EventArgs e)
        {
            // This and the following Enter handlers pass the focused control to myclass.s.enter,
            // so focus entry is handled in one shared place.
            myclass.s.enter(sender);
        }

        private void numericUpDown2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void numericUpDown3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void numericUpDown1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sampleSMS1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_MinBedehkari_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_smaple_sms_bedehkaran_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void numeric_aghsat_AutoSendTime_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_from4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_to4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_before_ghest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_after_ghest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sample_aghsat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_Lists_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_fixed_sms_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_from1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_to1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sample_FactorHaiForoosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_from2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_to2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sample_sms_sabtCheque_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ContactList_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ListPric_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_MessageNewKala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_from3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_date_to3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_before_appointment_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_after_appointment_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_line_number_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_username_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_password_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ComPort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_web_service_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_receive_testNumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_MarketName_Leave(object sender, EventArgs e)
        {
            // This and the following Leave handlers pass the control that lost focus to
            // myclass.s.leave, the counterpart of the Enter handlers.
            myclass.s.leave(sender);
        }

        private void numericUpDown2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numericUpDown3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_sampleSMS1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void frm_SMS_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so the settings are saved before
            // myclass.s.frm_close is called.
            myclass.s.save_form_setting(this);
        }

        private void frm_SMS_Setting_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requires a shop name, a contact list and a price list, in that order. It builds one
        /// message per contact, marked as not yet sent, and opens the send dialog with query number
        /// 6.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام فروشگاه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                if (cmb_ContactList.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا لیست اشخاص را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ContactList.Focus();
                    return;
                }
                if (cmb_ListPric.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا لیست کالا را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ListPric.Focus();
                    return;
                }
                // Unlike button2_Click_2, the list id comes from the combo's SelectedValue rather
                // than from re-reading castchoice_list.
                int ContactListID = Convert.ToInt32(cmb_ContactList.SelectedValue);
                DataSet dsAll = RunStoredProcedure(3, ContactListID, DateTime.Now, DateTime.Now);
                DataTable temp_MainTable = PrepareTmpDataTable(new[] { "نام مشتری", "وضعیت ارسال پیامک", "شماره موبایل", "متن پیامک ارسالی", "کد", "نام گروه" });

                for (int i = 0; i < dsAll.Tables[0].Rows.Count; i++)
                {
                    string customerName = dsAll.Tables[0].Rows[i]["nam"].ToString().Trim();
                    string sentStatus = "ارسال نشده";
                    string phoneNumber = dsAll.Tables[0].Rows[i]["mob"].ToString().Trim();
                    string id = dsAll.Tables[0].Rows[i]["id"].ToString().Trim();
                    string nam_goroh = dsAll.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    string SMS_Text = txt_MessageNewKala.Text.Trim();
                    // Every message ends with " / (shop name)".
                    SMS_Text = AddMarketNameToSMS(SMS_Text);
                    // The columns are 0 check, 1 name, 2 status, 3 mobile, 4 text, 5 id, 6 group.
                    // The call below therefore uses 3 for the phone and 4 for the body, and hides
                    // the group column at index 6.
                    temp_MainTable.Rows.Add(new object[] { true, customerName, sentStatus, phoneNumber, SMS_Text, id,nam_goroh });
                }

                // Send SMS
                PrepareSms_Detail_Form(temp_MainTable, 3, 4, 6, new int[] { 6 });

            }
            catch (Exception ex)
            {
                // Errors on this path are only shown, under a shorter title, and are not logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void cmb_ContactList_Leave(object sender, EventArgs e)
        {
            // The control is passed directly instead of sender. This is the same object whenever
            // the handler is attached to that control.
            myclass.s.leave(cmb_ContactList);
        }

        private void cmb_ListPric_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(cmb_ListPric);
        }

        private void frm_SMS_Setting_ResizeEnd(object sender, EventArgs e)
        {

        } 
        
        private void uiButton2_Click(object sender, EventArgs e)
        {
 
        }

        private void frm_SMS_Setting_Resize(object sender, EventArgs e)
        {
            // Every resize calls ResumeLayout on the form.
            ResumeLayout();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Help is shown through helpsaba, with this form passed in.
            helpsaba.show(this);
        }

        private void txt_MinBedehkari_TextChanged(object sender, EventArgs e)
        {
            // Formatting replaces the whole text, so the caret is then moved to the end to let
            // typing continue after the last character.
            txt_MinBedehkari.Text = mainclass.num_format(txt_MinBedehkari.Text);
            txt_MinBedehkari.Select(txt_MinBedehkari.Text.Length, 0);
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only during an
            // explicit Dispose and only when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
