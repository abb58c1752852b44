/*
 * Event handlers and helpers for the SMS settings form, used to build and send bulk SMS messages.
 * The send buttons fetch recipients through RunStoredProcedure, which calls dbo.SMS_Queries_SP
 * with a query number. Each result row is copied into a table from PrepareTmpDataTable, whose
 * first column is a per-row send flag, and a message body is composed for it.
 * PrepareSms_Detail_Form then stores the table and its phone and body column indices in the static
 * ClassTransferSMSBetweenForms and opens frm_SendSMSDetails modally. Combo-box handlers only show
 * recipient or product counts. Text and check handlers refresh previews or toggle controls, and
 * Enter/Leave handlers forward to myclass.s.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        /// <summary>
        /// Checks the inputs in a fixed order: store name, then the start date, then the end date.
        /// Each failure shows a message, puts focus on the offending box and returns, so only fully
        /// checked input reaches Send_SMS_Aghsat. The checkbox states decide which installment
        /// fields go into each message.
        /// </summary>
        private void btn_sendNow7_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed before the check, so a name made only of spaces is rejected
                // too.
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    MessageBox.Show("نام فروشگاه را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                // The text passes through main.machdate and must satisfy main.isdatep before
                // mainclass.ToMiladiDate1 turns it into a DateTime. Validating first means the
                // conversion below never sees text that fails this check.
                if (!main.isdatep(main.machdate(txt_date_from4.Text)))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_from4.SelectAll();
                    txt_date_from4.Focus();
                    return;
                }
                if (!main.isdatep(main.machdate(txt_date_to4.Text)))
                {
                    MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_date_to4.SelectAll();
                    txt_date_to4.Focus();
                    return;
                }
                // Both dates are converted only after both have passed validation.
                DateTime dateFrom = mainclass.ToMiladiDate1(txt_date_from4.Text);
                DateTime dateTo = mainclass.ToMiladiDate1(txt_date_to4.Text);
                Send_SMS_Aghsat(dateFrom, dateTo, txt_before_ghest.Text.Trim(), txt_after_ghest.Text.Trim(), txt_MarketName.Text.Trim(),
                    chk_sharh_daftarche.Checked, chk_sharh_ghest.Checked, chk_mab.Checked, chk_date.Checked);
            }
            catch (SqlException ex)
            {
                // Database errors are shown, then logged with a "1" flag. The general catch below
                // logs other errors with an empty flag.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow7_Click", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "btn_sendNow7_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Runs query 7 for the date range and composes one message per returned installment row.
        /// The body is beforeMessage, then the optional parts (notebook description, installment
        /// description, amount, date) in that fixed order, then afterMessage, then " / " and the
        /// store name. Example: with beforeMessage "Hi", only IsMabGhest set, mab "500",
        /// afterMessage "Thanks" and marketName "Shop", the body is "Hi" + " &lt;amount label&gt;
        /// 500" + " Thanks" + " / Shop".
        /// </summary>
        public static void Send_SMS_Aghsat(DateTime Date_from, DateTime Date_to, string beforeMessage, string afterMessage, string marketName,
            bool IsSharh_daftarche, bool IsSharh_Ghest, bool IsMabGhest, bool IsDatGhest)
        {
            // Query 7 needs no list id, so 0 is passed as the first parameter.
            DataSet dst_list = RunStoredProcedure(7, 0, Date_from, Date_to);
            // With the send-flag column that PrepareTmpDataTable adds in front, the table ends up
            // with nine columns. The mobile number is at index 5 and the message text at index 7,
            // which matches the indices passed to PrepareSms_Detail_Form below.
            DataTable tblAghsat = PrepareTmpDataTable(new string[] { "نام مخاطب", "مبلغ قسط", "شرح قسط", "تاریخ قسط", "موبایل", "آدرس", "متن پیام", "نام گروه" });
            for (int i = 0; i < dst_list.Tables[0].Rows.Count; i++)
            {
                string nam = dst_list.Tables[0].Rows[i]["nam"].ToString().Trim();
                string mab = dst_list.Tables[0].Rows[i]["mab"].ToString().Trim();
                string sharh = dst_list.Tables[0].Rows[i]["sharh"].ToString().Trim();
                string daftarche = dst_list.Tables[0].Rows[i]["sharhDaftarche"].ToString().Trim();
                string dat = dst_list.Tables[0].Rows[i]["dat"].ToString().Trim();
                string mob = dst_list.Tables[0].Rows[i]["mob"].ToString().Trim();
                string adr = dst_list.Tables[0].Rows[i]["adr"].ToString().Trim();
                string msharh = dst_list.Tables[0].Rows[i]["msharh"].ToString().Trim();
                // Each part is joined with a leading space. An empty optional value or an empty
                // afterMessage therefore still adds a space, which can leave doubled spaces in the
                // body.
                string messageBody = beforeMessage;
                if (IsSharh_daftarche)
                    messageBody += " " + daftarche;
                if (IsSharh_Ghest)
                    messageBody += " " + sharh;
                if (IsMabGhest)
                    messageBody += " به مبلغ " + mab;
                if (IsDatGhest)
                    messageBody += " به تاریخ " + dat;
                messageBody += " " + afterMessage;
                messageBody += " / " + marketName;
                // Values must be given in column order, with true first for the send flag. Every
                // row starts out selected for sending.
                tblAghsat.Rows.Add(true, nam, mab, sharh, dat, mob, adr, messageBody, msharh);
            }
            // Phone column 5, body column 7, query number 7. The empty array means no columns are
            // hidden.
            PrepareSms_Detail_Form(tblAghsat, 5, 7, 7, new int[0]);
        }
        /// <summary>
        /// Shows how many people are in the list chosen in cmb_Lists.
        /// </summary>
        private void cmb_Lists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (no selection) skips all database work.
            if (cmb_Lists.SelectedIndex >= 0)
            {
                int listid = 0;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet dst = new DataSet();
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    // All rows of castchoice_list are read ordered by id, and the combo's selected
                    // position is used as a row index into that result. This only picks the right
                    // list if the combo items are in the same order as castchoice_list sorted by
                    // id.
                    cmd.CommandText = "Select * from castchoice_list Order By id";
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 150000;
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    SqlDataAdapter dap = new SqlDataAdapter(cmd);
                    dap.Fill(dst);
                    // Column 0 of the matched row is parsed as the list id. A non-integer value
                    // raises an exception and falls into the general catch.
                    listid = int.Parse(dst.Tables[0].Rows[cmb_Lists.SelectedIndex][0].ToString());
                    dst.Clear();
                    // Query 3 returns the members of the list. The date parameters are filled with
                    // DateTime.Now.
                    dst = RunStoredProcedure(3, listid, DateTime.Now, DateTime.Now);
                    label23.Text = "تعداد افراد: " + dst.Tables[0].Rows.Count.ToString();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // The connection is closed in finally, so it is released whether or not the
                    // read succeeded.
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Runs dbo.SMS_Queries_SP with a query number, one integer parameter and two dates, and
        /// returns the filled DataSet. On any exception it shows the message, logs it, and returns
        /// null. Callers that index Tables[0] directly depend on a successful result.
        /// </summary>
        public static DataSet RunStoredProcedure(int queryNumber, int param1, DateTime date_from, DateTime date_to)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd;
                SqlDataAdapter dap;
                DataSet dst = new DataSet();
                cmd = new SqlCommand();
                cmd.Connection = conn;
                // CommandTimeout is in seconds, so this allows very long-running queries.
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "dbo.SMS_Queries_SP";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@QueryNumber", SqlDbType.Int).Value = queryNumber;
                cmd.Parameters.Add("@Param1", SqlDbType.Int).Value = param1;
                // The dates are sent as SmallDateTime. That type only covers 1900 to 2079 and
                // rounds to the minute, so a value outside that range fails here and ends up as a
                // null return.
                cmd.Parameters.Add("@Param2", SqlDbType.SmallDateTime).Value = date_from;
                cmd.Parameters.Add("@Param3", SqlDbType.SmallDateTime).Value = date_to;
                dap = new SqlDataAdapter(cmd);
                dst = new DataSet();
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again, so
                // no explicit Open is needed.
                dap.Fill(dst);
                conn.Close();
                return dst;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "RunStoredProcedure", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "RunStoredProcedure", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Reached only after an exception has been handled above.
            return null;
        }

        /// <summary>
        /// Builds an empty table whose column 0 is a boolean send flag, followed by the given names
        /// in order. Because of that extra column, every caller's column indices are shifted up by
        /// one. Names added this way get the default string type, and a duplicate name makes
        /// Columns.Add throw.
        /// </summary>
        public static DataTable PrepareTmpDataTable(string[] ColumnsName)
        {
            DataTable tmpDataTable = new DataTable();
            tmpDataTable.Columns.Add("ارسال شود؟", typeof(bool));
            foreach (string columnName in ColumnsName)
                tmpDataTable.Columns.Add(columnName);
            return tmpDataTable;

        }

        /// <summary>
        /// Publishes the table and its settings through the static ClassTransferSMSBetweenForms,
        /// then opens frm_SendSMSDetails as a modal dialog. The phone and body indices count the
        /// send-flag column as 0. This method does not check that the indices lie inside the table.
        /// </summary>
        public static void PrepareSms_Detail_Form(DataTable tmpDataTable, int PhoneNumberColumnNumber, int SMS_Body_ColumnNumber, int QueryNumber, params int[] ColumnsNumberToHide)
        {
            //========================= Naming Columns
            ClassTransferSMSBetweenForms.ColumnsName.Clear();
            // Both lists are cleared first so that names and hidden columns from an earlier call
            // do not carry over into this one.
            ClassTransferSMSBetweenForms.ColumnNumbersToHide.Clear();
            for (int i = 0; i < tmpDataTable.Columns.Count; i++)
                ClassTransferSMSBetweenForms.ColumnsName.Add(tmpDataTable.Columns[i].ColumnName);           
            ClassTransferSMSBetweenForms.PhoneNumberColumnNumber = PhoneNumberColumnNumber;
            ClassTransferSMSBetweenForms.SMS_Body_ColumnNumber = SMS_Body_ColumnNumber;
            ClassTransferSMSBetweenForms.dataTable = tmpDataTable;
            ClassTransferSMSBetweenForms.QueryNumber = QueryNumber;
            // The params array may be empty, in which case no column is marked hidden.
            foreach (int columnNumber in ColumnsNumberToHide)
                ClassTransferSMSBetweenForms.ColumnNumbersToHide.Add(columnNumber);
            // The shared state is filled before the dialog is created. ShowDialog blocks the
            // caller until that form closes.
            Form frm_send_sms = new frm_SendSMSDetails();
            frm_send_sms.ShowDialog();
        }
        
        private void button2_Click_1(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Appends the trimmed store name in parentheses after " / ", for example "Sale" with store
        /// "Shop" becomes "Sale / (Shop)". This differs from Send_SMS_Aghsat, which appends " /
        /// Shop" without parentheses.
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
        /// <summary>
        /// Each edit to these inputs and checkboxes calls Refresh_Sample_SMS_Texts, so its output
        /// follows the current settings.
        /// </summary>
        private void txt_MarketName_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// One assignment chain enables or disables the two labels and the three numeric boxes
        /// together, following checkBox1.
        /// </summary>
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            label2.Enabled = label26.Enabled = numericUpDown1.Enabled = numericUpDown2.Enabled = numericUpDown3.Enabled = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            chk_PreviewSendSMS.Enabled = checkBox2.Checked;
        }

        /// <summary>
        /// cmb_ComPort is enabled only while radioBtn_GsmModem is checked, whichever radio button
        /// raised the event.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            cmb_ComPort.Enabled = radioBtn_GsmModem.Checked;
        }

        /// <summary>
        /// The web service box is editable only while radioBtn_Manual is checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            txt_web_service.ReadOnly = !(radioBtn_Manual.Checked);
        }

        /// <summary>
        /// Same lookup as the cmb_Lists handler, but for cmb_ContactList, with the count shown in
        /// label7. It relies on the same rule that the combo order matches castchoice_list sorted
        /// by id.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_ContactList.SelectedIndex >= 0)
            {
                int listid = 0;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet dst = new DataSet();
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from castchoice_list Order By id";
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 150000;
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    SqlDataAdapter dap = new SqlDataAdapter(cmd);
                    dap.Fill(dst);
                    listid = int.Parse(dst.Tables[0].Rows[cmb_ContactList.SelectedIndex][0].ToString());
                    dst.Clear();
                    dst = RunStoredProcedure(3, listid, DateTime.Now, DateTime.Now);
                    label7.Text = "تعداد افراد: " + dst.Tables[0].Rows.Count.ToString();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("frm_SMS_setting", "cmb_Lists_SelectedIndexChanged", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Shows the number of products in the selected price list, then refreshes the new-product
        /// message preview.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if(cmb_ListPric.SelectedIndex >= 0)
                {
                    // The price list id is taken from SelectedValue, not from a position in a
                    // query result.
                    int product_list_id = Convert.ToInt32(cmb_ListPric.SelectedValue);

                    DataSet dst = new AccessToDB().Select_ListPriceDetails(product_list_id);

                    // A null DataSet or one with no tables is shown as a count of 0.
                    if (dst != null && dst.Tables.Count > 0)
                    {
                        label44.Text = "تعداد کالاهای لیست: " + dst.Tables[0].Rows.Count.ToString();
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
            catch (Exception)
            {

            }
            // Any exception above leaves the label unchanged, and the preview refresh still runs
            // afterwards.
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

        /// <summary>
        /// The label becomes visible once the text is longer than 335 characters, so a
        /// 336-character message shows it and a 335-character one does not.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            label45.Visible = txt_MessageNewKala.Text.Length > 335;
        }

        private void txt_fixed_sms_TextChanged(object sender, EventArgs e)
        {
            label46.Visible = txt_fixed_sms.Text.Length > 335;
        }

        /// <summary>
        /// Builds the recipient table for the new-product message from the chosen contact list and
        /// opens the send dialog. Both a contact list and a product group must be selected before
        /// any query runs.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            if (cmb_ContactList.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا لیست مخاطبان را انتخاب کنید", "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmb_ListPric.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گروه کالا ها را انتخاب کنید", "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int listid = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dst = new DataSet();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from castchoice_list Order By id";
                cmd.Connection = conn;
                cmd.CommandTimeout = 150000;
                cmd.CommandType = CommandType.Text;
                conn.Open();
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dst);
                // The connection is closed as soon as the list table is read. The call in finally
                // then runs on an already closed connection.
                conn.Close();
                // As in the combo handlers, the selected position indexes castchoice_list ordered
                // by id.
                listid = int.Parse(dst.Tables[0].Rows[cmb_ContactList.SelectedIndex][0].ToString());
                dst.Clear();
                dst = RunStoredProcedure(3, listid, DateTime.Now, DateTime.Now);

                // The columns become flag, name, shop name, address, mobile (index 4), message
                // (index 5) and group (index 6).
                DataTable tblContactList = PrepareTmpDataTable(new string[] { "نام مشتری", "نام فروشگاه", "آدرس", "شماره موبایل", "متن پیامک ارسالی", "نام گروه" });
                for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                {
                    string nam = dst.Tables[0].Rows[i]["nam"].ToString();
                    string mob = dst.Tables[0].Rows[i]["mob"].ToString();
                    string shopname = dst.Tables[0].Rows[i]["shopname"].ToString();
                    string adr = dst.Tables[0].Rows[i]["adr"].ToString();
                    string msharh = dst.Tables[0].Rows[i]["msharh"].ToString();
                    // Every recipient gets the same trimmed message text. Nothing is personalised
                    // per row and no store name is added.
                    string MessageBody = txt_MessageNewKala.Text.Trim();
                    tblContactList.Rows.Add(true, nam, shopname, adr, mob, MessageBody, msharh);
                }
                // Phone column 4, body column 5, query number 3, and no hidden columns.
                PrepareSms_Detail_Form(tblContactList, 4, 5, 3, new int[0]);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "button2_Click", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frm_SMS_setting", "button2_Click", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void txt_MarketName_Enter(object sender, EventArgs e)
        {
            // Each Enter handler in this file passes its control to myclass.s.enter, and the Leave
            // handlers below pass theirs to myclass.s.leave.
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

        /// <summary>
        /// FormClosing fires before FormClosed, so the form's settings are saved through myclass.s
        /// before myclass.s.frm_close runs.
        /// </summary>
        private void frm_SMS_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        /// A second way to send the new-product message. Unlike button2_Click_2, it takes the list
        /// id from SelectedValue and adds the store name to every message.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The store name is required because AddMarketNameToSMS appends it to each
                // message.
                if (string.IsNullOrEmpty(txt_MarketName.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام فروشگاه را وارد کنید", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    txt_MarketName.Focus();
                    return;
                }
                if (cmb_ContactList.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا لیست اشخاص را مشخص کنید", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cmb_ContactList.Focus();
                    return;
                }
                if (cmb_ListPric.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا لیست کالا را مشخص کنید", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cmb_ListPric.Focus();
                    return;
                }

                // Convert.ToInt32 on SelectedValue works only if the combo is bound so that its
                // value is the numeric list id.
                int listid = Convert.ToInt32(cmb_ContactList.SelectedValue);
                DataSet dst = RunStoredProcedure(3, listid, DateTime.Now, DateTime.Now);
                // The columns become flag, name, send status, mobile (index 3), message (index 4),
                // id (index 5) and group (index 6).
                DataTable tblContactList = PrepareTmpDataTable(new string[] { "نام مشتری", "وضعیت ارسال پیامک", "شماره موبایل", "متن پیامک ارسالی", "کد", "نام گروه" });
                for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                {
                    string nam = dst.Tables[0].Rows[i]["nam"].ToString().Trim();
                    // Every row starts with the same fixed "not sent" status text.
                    string status = "ارسال نشده";
                    string mob = dst.Tables[0].Rows[i]["mob"].ToString().Trim();
                    string id = dst.Tables[0].Rows[i]["id"].ToString().Trim();
                    string msharh = dst.Tables[0].Rows[i]["msharh"].ToString().Trim();
                    string MessageBody = txt_MessageNewKala.Text.Trim();
                    MessageBody = AddMarketNameToSMS(MessageBody);
                    tblContactList.Rows.Add(true, nam, status, mob, MessageBody, id, msharh);
                }
                // Phone column 3, body column 4, query number 6. Column 6, the group name, is
                // passed as the one column to hide.
                PrepareSms_Detail_Form(tblContactList, 3, 4, 6, new int[] { 6 });

                    
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                
            }

        }
        private void cmb_ContactList_Leave(object sender, EventArgs e)
        {
            // The combo field is passed directly instead of sender. For this handler they are the
            // same control.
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
            ResumeLayout();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void txt_MinBedehkari_TextChanged(object sender, EventArgs e)
        {
            // The text is reformatted through mainclass.num_format on each change. Assigning Text
            // moves the caret, so the next line puts it back at the end to let typing continue.
            txt_MinBedehkari.Text = mainclass.num_format(txt_MinBedehkari.Text);
            txt_MinBedehkari.Select(txt_MinBedehkari.Text.Length, 0);
        }

        /// <summary>
        /// Standard dispose: the components container is disposed only when disposing is true, and
        /// the base Form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
