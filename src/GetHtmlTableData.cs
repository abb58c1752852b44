/*
 * Loads a bank HTML file into a WebBrowser control, scrapes one table of it into a string grid and
 * inserts each row into the bank_tmp table through the add_to_bank_tmp stored procedure. The
 * caller builds an instance for one bank type, which fixes the table to read, then calls
 * GetTableData with a file path. Navigation starts, and 500 ms later the timer runs SetTableData.
 * SetTableData checks the page's table count against the layout expected for that bank, fills
 * colDataCollection and calls SaveData. SaveData first asks Dell_Bank_Tmp_Data whether bank_tmp
 * may be emptied, then maps each bank's columns onto Add_Table_Data, which normalises digits and
 * amounts before each insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    class GetHtmlTableData
    {
        /// <summary>
        /// Index, counted over all table elements of the loaded page, of the table scraped for
        /// every bank except Saman. It is set once in the constructor and stays 0 for a bank type
        /// not listed there.
        /// </summary>
        private int tableNumber;
        /// <summary>
        /// Holds a BankData value as an int; every branch in SetTableData and SaveData is chosen by
        /// it.
        /// </summary>
        private int bank_Type;
        private string chosenFile;
        private OpenFileDialog openFileDialog = new OpenFileDialog();
        private WebBrowser webBrowser = new WebBrowser();
        /// <summary>
        /// Starts disabled. GetTableData enables it and its first tick disables it again, so each
        /// call parses the page once.
        /// </summary>
        private Timer timer1 = new Timer();

        /// <summary>
        /// Scraped cell text indexed [row, column], with room for 1000 rows of 11 cells. A row
        /// index past 999 or a column past 10 falls outside the array. Row 0 holds the first TR
        /// read, which SaveData skips.
        /// </summary>
        private string[,] colDataCollection = new string[1000, 11];
        /// <summary>
        /// i counts every cell stored. colNum restarts at 0 for each row, while rowNum is only ever
        /// incremented, so it keeps counting across calls on the same instance.
        /// </summary>
        int i = 0;
        int colNum = 0;
        int rowNum = 0;

        // The number of each bank is its button's position on gardeshhesab's toolbar.
        enum BankData { Tejarat = 0, Melat = 1, EnterprisesExport = 2, Melli = 3, Saman = 4 }

        /// <summary>
        /// Only the table index and the timer are set here; no page is loaded until GetTableData is
        /// called. Example: Bank_Type 1 (Melat) selects table 21.
        /// </summary>
        public GetHtmlTableData(int Bank_Type)
        {
            bank_Type = Bank_Type;
            switch (bank_Type)
            {
                case (int)BankData.Tejarat:
                    tableNumber = 3;//قسمت جدولی که اطلاعات در آرایه کپی می شود
                    break;
                case (int)BankData.Melat:
                    tableNumber = 21;//قسمت جدولی که اطلاعات در آرایه کپی می شود
                    break;
                case (int)BankData.EnterprisesExport:
                    tableNumber = 24;//قسمت جدولی که اطلاعات در آرایه کپی می شود
                    break;
                case (int)BankData.Melli:
                    tableNumber = 22;//قسمت جدولی که اطلاعات در آرایه کپی می شود
                    break;
                case (int)BankData.Saman:
                    tableNumber = 3;//قسمت جدولی که اطلاعات در آرایه کپی می شود
                    break;
                default :
                    break;
            }
            timer1.Enabled = false;
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTableData();
        }

        /// <summary>
        /// An empty path does nothing. Navigate returns before the page has loaded, so parsing is
        /// left to the timer tick rather than run here.
        /// </summary>
        public void GetTableData(string bank_file_path)
        {
            if (bank_file_path != "")
            {
                webBrowser.ScriptErrorsSuppressed = true;
                webBrowser.Navigate(bank_file_path);
                timer1.Enabled = true;
            }
        }

        private void SetTableData()
        {
            try
            {
                // Disabled first because the modal message boxes shown below pump messages, and an
                // enabled timer would tick again and parse the page a second time.
                timer1.Enabled = false;

                // A bank's page is accepted only when its total table count is exactly the one
                // listed for that bank, which guards against a file from the wrong bank; Tejarat
                // accepts 4 or 5. Saman is handled by the next branch because its table index
                // depends on the count.
                if ((bank_Type == (int)BankData.Tejarat && webBrowser.Document.GetElementsByTagName("table").Count == 4) ||
                    (bank_Type == (int)BankData.Tejarat && webBrowser.Document.GetElementsByTagName("table").Count == 5) ||
                    (webBrowser.Document.GetElementsByTagName("table").Count == 26 && bank_Type == (int)BankData.EnterprisesExport) ||
                    (webBrowser.Document.GetElementsByTagName("table").Count == 24 && bank_Type == (int)BankData.Melli) ||
                    (webBrowser.Document.GetElementsByTagName("table").Count == 23 && bank_Type == (int)BankData.Melat))
                {
                    // GetElementsByTagName also returns TR elements of nested tables, which is why
                    // the row check below is needed.
                    foreach (Object tr in webBrowser.Document.GetElementsByTagName("table")[tableNumber].GetElementsByTagName("TR"))
                    {
                        HtmlElement row1 = (HtmlElement)tr;
                        colNum = 0;
                        string too = row1.InnerHtml.ToString().ToLower();
                        // A row whose markup contains a nested table ends the scrape, so no row
                        // after it is read.
                        if (too.Contains("table"))
                        {
                            break;
                        }
                        else
                        {
                            foreach (Object td in row1.GetElementsByTagName("TD"))
                            {
                                HtmlElement col = (HtmlElement)td;
                                string strCol = "";
                                string tempstr1 = col.InnerHtml;
                                // The markup is removed by exact, case-sensitive matches of the
                                // literal tags below. Example: "<SPAN>1,200</SPAN>&nbsp;" becomes
                                // "1,200". A cell whose InnerHtml is null is stored as an empty
                                // string.
                                if (tempstr1 != null)
                                {
                                    strCol = tempstr1.Replace("&nbsp;", "");
                                    tempstr1 = strCol.Replace("<MARQUEE scrollDelay=250>", "");
                                    strCol = tempstr1.Replace("</MARQUEE>", "");
                                    tempstr1 = strCol.Replace("</SPAN>", "");
                                    strCol = tempstr1.Replace("<SPAN>", "");
                                    tempstr1 = strCol.Replace("<MARQUEE direction=right scrollDelay=250>", "");
                                    strCol = tempstr1.Replace("<SPAN lang=fa>", "");
                                }

                                // A row with fewer cells than other rows leaves its remaining
                                // columns null in the grid.
                                colDataCollection[rowNum, colNum] = strCol;
                                i++;
                                colNum++;
                            }
                            rowNum++;
                        }
                    }
                    // Reached only after a layout matched. SaveData then reads grid rows 1 through
                    // rowNum - 1.
                    SaveData();
                }
                else if ((webBrowser.Document.GetElementsByTagName("table").Count == 4 && bank_Type == (int)BankData.Saman) ||
                    (webBrowser.Document.GetElementsByTagName("table").Count == 13 && bank_Type == (int)BankData.Saman))
                {
                    // Saman pages come in two layouts: with 4 tables the data sits in table 3,
                    // with 13 tables in table 5. tableNumber is not used in this branch.
                    int index = -1;
                    if (webBrowser.Document.GetElementsByTagName("table").Count == 4)
                        index = 3;
                    else
                        index = 5;
                    // Applies the same row and cell extraction as the branch above to the chosen
                    // index.
                    foreach (Object tr in webBrowser.Document.GetElementsByTagName("table")[index].GetElementsByTagName("TR"))
                    {
                        HtmlElement row1 = (HtmlElement)tr;
                        colNum = 0;
                        string too = row1.InnerHtml.ToString().ToLower();
                        if (too.Contains("table"))
                        {
                            break;
                        }
                        else
                        {
                            foreach (Object td in row1.GetElementsByTagName("TD"))
                            {
                                HtmlElement col = (HtmlElement)td;
                                string strCol = "";
                                string tempstr1 = col.InnerHtml;
                                if (tempstr1 != null)
                                {
                                    strCol = tempstr1.Replace("&nbsp;", "");
                                    tempstr1 = strCol.Replace("<MARQUEE scrollDelay=250>", "");
                                    strCol = tempstr1.Replace("</MARQUEE>", "");
                                    tempstr1 = strCol.Replace("</SPAN>", "");
                                    strCol = tempstr1.Replace("<SPAN>", "");
                                    tempstr1 = strCol.Replace("<MARQUEE direction=right scrollDelay=250>", "");
                                    strCol = tempstr1.Replace("<SPAN lang=fa>", "");
                                }

                                colDataCollection[rowNum, colNum] = strCol;
                                i++;
                                colNum++;
                            }
                            rowNum++;
                        }
                    }
                    SaveData();
                }
                else
                    MessageBox.Show("لطفا فايل بانك را به صورت صحيح انتخاب نماييد", "نرم افزار حسابداري صبا"
                                                                                                , MessageBoxButtons.OK
                                                                                                , MessageBoxIcon.Error
                                                                                                , MessageBoxDefaultButton.Button1
                                                                                                , MessageBoxOptions.RightAlign);
            }
			catch (SqlException ex)
				{
					// Only SQL errors are caught here; the message is shown and then logged under
					// this class and method name. Other exceptions are not handled in this method.
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا"
																					, MessageBoxButtons.OK
																					, MessageBoxIcon.Error
																					, MessageBoxDefaultButton.Button1
																					, MessageBoxOptions.RightAlign);
					
					run_sp.set_exception_log("GetHtmlTableData(class)", "no_sp,SetTableData()", extention.setlenformsg(ex.Message), "");
				}
        }
        
        /// <summary>
        /// Inserts rows one at a time. add turns false at the first failed insert, so no further
        /// rows are sent, and rows already inserted stay in bank_tmp. The success message appears
        /// only when every insert returned true.
        /// </summary>
        private void SaveData()
        {
            bool add = true;
            // When this returns false, nothing is inserted and no message is shown here, because
            // Dell_Bank_Tmp_Data reports its own outcome.
            if(Dell_Bank_Tmp_Data())
            {
                switch(bank_Type)
                {
                    case (int)BankData.Tejarat:
                        // Starts at 1 so grid row 0 is skipped. Tejarat columns: 2 to sh_sanad, 1
                        // to date, 5 to bed, 6 to bes, 4 to shobe, 3 to sharh.
                        for(int i=1;i<rowNum;i++)
                            if(add)
                                add = Add_Table_Data((int)BankData.Tejarat
                                                         , "بانك مسكن"
                                                         , colDataCollection[i, 2]//خاص به بانک تجارت
                                                         , colDataCollection[i, 1]
                                                         , colDataCollection[i, 5]
                                                         , colDataCollection[i, 6]
                                                         , "shakhs"
                                                         , colDataCollection[i, 4]
                                                         , colDataCollection[i, 3]);
                        break;
                    case (int)BankData.Melat:
                        for(int i=1;i<rowNum;i++)
                            if(add)
							{
								// Column 1 holds a signed amount. A "-" sends it as bes and a "+"
								// as bed, with the other left empty, which converts to 0. Rows
								// with neither sign are skipped. Example: "-5,000" gives bes 5000
								// and bed 0.
								if(colDataCollection[i, 1].Contains("-"))
									add = Add_Table_Data(0
															 , "بانك ملت"
															 , colDataCollection[i, 4]//خاص به بانک ملت
															 , colDataCollection[i, 9]
															 , ""
															 , colDataCollection[i, 1]
															 , ""
															 , colDataCollection[i, 7]
															 , colDataCollection[i, 2]);
								else if(colDataCollection[i, 1].Contains("+"))
									add = Add_Table_Data(0
															 , "بانك ملت"
															 , colDataCollection[i, 4]//خاص به بانک ملت
															 , colDataCollection[i, 9]
															 , colDataCollection[i, 1]
															 , ""
															 , ""
															 , colDataCollection[i, 7]
															 , colDataCollection[i, 2]);
							}
                        break;
                    case (int)BankData.EnterprisesExport:
                        // Export and Melli use the same mapping: 4 to sh_sanad, 1 to date, 7 to
                        // bed, 6 to bes, 2 to shobe, 5 to sharh.
                        for(int i=1;i<rowNum;i++)
                            if(add)
                                add = Add_Table_Data(0
                                                         , "بانك صادرات"
                                                         , colDataCollection[i, 4]//خاص به بانک صادرات
                                                         , colDataCollection[i, 1]
                                                         , colDataCollection[i, 7]
                                                         , colDataCollection[i, 6]
                                                         , ""
                                                         , colDataCollection[i, 2]
                                                         , colDataCollection[i, 5]);
                        break;
                    case (int)BankData.Melli:
                        for(int i=1;i<rowNum;i++)
                            if(add)
                                add = Add_Table_Data(0
                                                         , "بانك ملي"
                                                         , colDataCollection[i, 4]//خاص به بانک ملی
                                                         , colDataCollection[i, 1]
                                                         , colDataCollection[i, 7]
                                                         , colDataCollection[i, 6]
                                                         , ""
                                                         , colDataCollection[i, 2]
                                                         , colDataCollection[i, 5]);
                        break;
                    case (int)BankData.Saman:
                        // Saman: 2 to sh_sanad, 6 to date, 4 to bed, 5 to bes, 3 to sharh, with
                        // shobe left empty.
                        for(int i=1;i<rowNum;i++)
                            if(add)
                                add = Add_Table_Data(0
                                                         , "بانك سامان"
                                                         , colDataCollection[i, 2]//خاص به بانک سامان
                                                         , colDataCollection[i, 6]
                                                         , colDataCollection[i, 4]
                                                         , colDataCollection[i, 5]
                                                         , ""
                                                         , ""
                                                         , colDataCollection[i, 3]);
                        break;
                }
                if(add)
                    MessageBox.Show("اطلاعات با موفقيت درج شد", "نرم افزار حسابداري صبا"
                                                                    , MessageBoxButtons.OK
                                                                    , MessageBoxIcon.Information
                                                                    , MessageBoxDefaultButton.Button1
                                                                    , MessageBoxOptions.RightAlign);
            }
        }
        
        private bool Dell_Bank_Tmp_Data()
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataTable dt = new DataTable();
            try
            {
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();

				cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "add_to_bank_tmp";
                cmd.Parameters.AddWithValue("@st", 1);
				// CommandTimeout is measured in seconds.
				cmd.CommandTimeout = 15000;

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				dt.Clear();

				da.Fill(dt);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا"
																					, MessageBoxButtons.OK
																					, MessageBoxIcon.Error
																					, MessageBoxDefaultButton.Button1
																					, MessageBoxOptions.RightAlign);

				run_sp.set_exception_log("GetHtmlTableData(class)", "add_to_bank_tmp", extention.setlenformsg(ex.Message), "1");
				return false;
			}
			catch (Exception ex)
			{//خطا های غیر از سند
				// Non-SQL errors are logged only; no message is shown to the user.
				run_sp.set_exception_log("GetHtmlTableData(class)", "no_sp,Dell_Bank_Tmp_Data()", extention.setlenformsg(ex.Message), "");
				return false;
			}
			finally
			{
				// The connection is closed on every path before c_id is read, since the DataTable
				// already holds the result.
				cn.Close();
			}

			// Reached only when the query succeeded. The result must contain at least one row
			// whose c_id converts to an int.
			if (Convert.ToInt32(dt.Rows[0]["c_id"]) == 0)
            {
				SqlConnection cn1 = mainclass.ConnectionString();
				try
                {
					cn1.Open();
					SqlCommand cmd = cn1.CreateCommand();

                    cmd.CommandType = CommandType.Text;
                    // Removes every row of bank_tmp before the new file's rows are inserted, so
                    // the table holds one import at a time.
                    cmd.CommandText = "truncate TABLE bank_tmp";
					cmd.CommandTimeout = 15000;
					cmd.ExecuteNonQuery();
                    return true;
                }
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا"
																					, MessageBoxButtons.OK
																					, MessageBoxIcon.Error
																					, MessageBoxDefaultButton.Button1
																					, MessageBoxOptions.RightAlign);

					run_sp.set_exception_log("GetHtmlTableData(class)", "no_sp,Dell_Bank_Tmp_Data()", extention.setlenformsg(ex.Message), "1");
					return false;
				}
				catch (Exception ex)
				{//خطا های غیر از سند
					run_sp.set_exception_log("GetHtmlTableData(class)", "no_sp,Dell_Bank_Tmp_Data()", extention.setlenformsg(ex.Message), "");
					return false;
				}
				finally
				{
					cn1.Close();
				}
			}
			else
            {
                MessageBox.Show("اطلاعات اين سند الصاق شده است.", "نرم افزار حسابداري صبا"
                                                                    , MessageBoxButtons.OK
                                                                    , MessageBoxIcon.Error
                                                                    , MessageBoxDefaultButton.Button1
                                                                    , MessageBoxOptions.RightAlign);
                return false;
            }
        }
        
        /// <summary>
        /// Maps every character through Fnum_To_Enum. ASCII digits stay as they are, the two mapped
        /// ranges become ASCII digits, and any other character becomes '\0'. An empty input yields
        /// "0". Example: code points 1777, 1776, 1781 give "105".
        /// </summary>
        private string Convert_To_E_Number(string num)
        {
            string temp = "";
            for (int i = 0; i < num.Length; i++)
                temp += Fnum_To_Enum(num[i]);

            if (temp != "")
                return temp;
            else
                return "0".ToString();
            
        }
        
        /// <summary>
        /// Works like Convert_To_E_Number, but a character that maps to '\0' is kept unchanged, so
        /// separators and letters survive. Example: 1777, '/', 1778 gives "1/2".
        /// </summary>
        private string Convert_To_E_Number_S(string num)
        {
            string temp = "";
            for (int i = 0; i < num.Length; i++)
            {
                // Convert.ToUInt32 on the returned char gives its code, which is 0 only for
                // characters Fnum_To_Enum does not map.
                if (Convert.ToUInt32(Fnum_To_Enum(num[i])) == 0)
                    temp += num[i];
                else
                    temp += Fnum_To_Enum(num[i]);

            }
            if (temp != "")
                return temp;
            else
                return "0".ToString();

        }
        
        /// <summary>
        /// Takes a character code; a char argument widens to int. Codes 48–57 are returned as they
        /// are. 1632–1641 and 1776–1785 each map in order onto 48–57, so 1634 and 1778 both give
        /// '2'. Any other code gives '\0'.
        /// </summary>
        private char Fnum_To_Enum(int keycode)//char
        {
            int i = 0;
            if (keycode >= 48 && keycode <= 57)//اگر مقدار منطبق بر اعداد لاتین بود همان را باز گردان
                return Convert.ToChar(keycode);
            else
            {
                switch (keycode)
                {
                    case 1632:
                        i = 48;
                        break;
                    case 1633:
                        i = 49;
                        break;
                    case 1634:
                        i = 50;
                        break;
                    case 1635:
                        i = 51;
                        break;
                    case 1636:
                        i = 52;
                        break;
                    case 1637:
                        i = 53;
                        break;
                    case 1638:
                        i = 54;
                        break;
                    case 1639:
                        i = 55;
                        break;
                    case 1640:
                        i = 56;
                        break;
                    case 1641:
                        i = 57;
                        break;
                    case 1776:
                        i = 48;
                        break;
                    case 1777:
                        i = 49;
                        break;
                    case 1778:
                        i = 50;
                        break;
                    case 1779:
                        i = 51;
                        break;
                    case 1780:
                        i = 52;
                        break;
                    case 1781:
                        i = 53;
                        break;
                    case 1782:
                        i = 54;
                        break;
                    case 1783:
                        i = 55;
                        break;
                    case 1784:
                        i = 56;
                        break;
                    case 1785:
                        i = 57;
                        break;
                }
                return Convert.ToChar(i);
            }

        }
        
        /// <summary>
        /// Normalises the amounts and the document number, then inserts one row through
        /// add_to_bank_tmp. It returns false only on a SqlException, which is also shown and
        /// logged. Other exceptions are logged, and result stays true.
        /// </summary>
        private bool Add_Table_Data(int id_bank, 
                                   string bank_name, 
                                   string sh_sanad, 
                                   string date, 
                                   string bed, 
                                   string bes, 
                                   string shakhs, 
                                   string shobe, 
                                   string sharh)
        {
            // Commas and signs are removed before digit conversion: "1,250,000-" becomes 1250000
            // and an empty string becomes 0. Any other non-digit, such as a decimal point, turns
            // into '\0' and makes ToDecimal throw. These lines run before the try, so that
            // exception reaches the caller.
            decimal bedAmount = Convert.ToDecimal(Convert_To_E_Number(bed.Replace(",", "").Replace("-", "").Replace("+", "")));
            decimal besAmount = Convert.ToDecimal(Convert_To_E_Number(bes.Replace(",", "").Replace("-", "").Replace("+", "")));
            // The document number also drops the one-character string in the last Replace, keeps
            // non-digit characters and is trimmed.
            string sanadNumber = Convert.ToString(Convert_To_E_Number_S(sh_sanad.Replace(",", "").Replace("-", "").Replace("+", "").Replace("ـ", ""))).Trim();
            bool result = true;
            SqlConnection cn = mainclass.ConnectionString();
            try
            {
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();

				cmd.CommandText = "add_to_bank_tmp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
                // Calls the same procedure as Dell_Bank_Tmp_Data, here with @st = 0 and the row's
                // values.
                cmd.Parameters.AddWithValue("@st", 0);
                cmd.Parameters.AddWithValue("@id_bank", id_bank);
                cmd.Parameters.AddWithValue("@bank_name", bank_name);
                
                cmd.Parameters.AddWithValue("@sh_sanad", sanadNumber);
                // date, shakhs, shobe and sharh are passed on as scraped text; only the amounts
                // and the document number are converted.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@bed", bedAmount);
                cmd.Parameters.AddWithValue("@bes", besAmount);
                cmd.Parameters.AddWithValue("@shakhs", shakhs);
                cmd.Parameters.AddWithValue("@shobe", shobe);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا"
																					, MessageBoxButtons.OK
																					, MessageBoxIcon.Error
																					, MessageBoxDefaultButton.Button1
																					, MessageBoxOptions.RightAlign);
				
				result = false;
				run_sp.set_exception_log("GetHtmlTableData(class)", "add_to_bank_tmp", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex) {
				run_sp.set_exception_log("GetHtmlTableData(class)", "no_sp,Add_Table_Data()", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				cn.Close();
			}
            return result;
        }
        
    }
}
