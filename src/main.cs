namespace CYVELIN
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.Management;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;

    internal partial class main
    {
        /// <summary>
        /// Returns the system default locale identifier.
        /// </summary>

        /// <summary>
        /// Returns a copy of the grid's DataTable sorted like the grid. Precondition:
        /// grid.DataSource must be a DataTable, or the cast throws. Captions are written onto the
        /// bound table itself, so they stay on it after this call. Example: keys Name ascending and
        /// Date descending give "Name asc ,Date desc ".
        /// </summary>

    

        /// <summary>
        /// Runs sanad_sp in mode st. On failure the DataSet is still returned, empty or partly
        /// filled. SQL errors are shown and logged with st, while other errors are only logged.
        /// </summary>
        public static DataSet sanad_sp(int st)
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "sanad_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                selectCommand.CommandTimeout = 15000;
                selectCommand.Parameters.AddWithValue("@st", st);
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "sanad_sp", exception.Message, st.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,sanad_sp()", exception2.Message, "");
            }
            finally
            {
                selectConnection.Close();
            }
            return dataSet;
        }

        public static bool chk_limit(decimal mab)
        {
            int num2;
            bool flag = true;
            int num = rpti.curuserid();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            try
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "limit_user_sp";
                command.Parameters.AddWithValue("@st", 3);
                command.Parameters.AddWithValue("@iduser", num);
                command.Parameters.AddWithValue("@mab", mab);
                // Seeding @err with 0 lets AddWithValue type it as int before it becomes an
                // output. The procedure's value then replaces it.
                command.Parameters.AddWithValue("@err", 0);
                command.Parameters["@err"].Direction = ParameterDirection.Output;
                command.ExecuteNonQuery();
                // A DBNull result becomes "", which Convert.ToInt32 rejects. The general catch
                // then logs it and returns false.
                num2 = Convert.ToInt32(command.Parameters["@err"].Value.ToString());
                if (num2 == 0)
                {
                    flag = false;
                    // The finally block still closes the connection on this early return.
                    return flag;
                }
                flag = true;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "limit_user_sp", exception.Message, "3");
                flag = false;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,chk_limit()", exception2.Message, "");
                flag = false;
            }
            finally
            {
                connection.Close();
            }
            return flag;
        }

        
        /// <summary>
        /// Fetches print_2d_sp rows for idtot and prints them on the 8 cm printer. A shiftstate of
        /// 1 opens the print dialog form. Otherwise printing is silent, and only when IPC() is
        /// above 0. Returns false only when fetching fails or the report file is missing. Print
        /// errors are shown and logged but still return true.
        /// </summary>
        public static bool print_2D_barcod(int idtot, int shiftstate)
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand selectCommand = new SqlCommand();
            selectCommand.Connection = selectConnection;
            try
            {
                // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                // connection and closes it again itself.
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "print_2d_sp";
                selectCommand.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                adapter.Fill(dataSet);
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message);
                return false;
            }
            finally
            {
                selectConnection.Close();
            }
            DataTable table = dataSet.Tables[0];
            try
            {
                if (!objstimal.isReportExists("print_2d_factor.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkTotreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                StiReport report = new StiReport();
                string path = getStimulReportsPath() + @"\print_2d_factor.mrt";
                report.PrinterSettings.PrinterName = globalvarable.printer_8cm;
                report.Load(path);
                if (table != null)
                {
                    report.RegData((DataTable) table);
                }
                printer_Option.Set_Stimuls_printer_Option1(report);
                if (shiftstate == 1)
                {
                    frm_PrintDialog mf = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(mf);
                }
                else if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }
            }
            catch (Exception exception3)
            {
                MessageBox.Show(exception3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "no_sp,print_2d_barcod", exception3.Message.setlenformsg(), "");
            }
            return true;
        }

        /// <summary>
        /// Returns false, after showing a message, when the integer part of n is longer than 12
        /// characters. The sign and the fraction are ignored, and empty text passes. Example:
        /// "-1234567890123.45" gives "1234567890123", which is 13 characters and fails.
        /// </summary>
        public static bool chk_len_adad(string n, int is_numb)
        {
            bool flag = true;
            n = n.Trim();
            if (n.StartsWith("-"))
            {
                n = n.Substring(1);
            }
            int index = n.IndexOf(".");
            string str = n;
            if (index == 0)
            {
                str = "0";
            }
            if (n.Length == 0)
            {
                flag = true;
            }
            else
            {
                if (index > -1)
                {
                    str = n.Substring(0, index);
                }
                if (str.Length > 12)
                {
                    if (is_numb == 1)
                    {
                        MessageBox.Show("تعداد نمی تواند از 12 رقم بزرگتز باشد \r\n  توجه کنید که تعداد جزء نمی تواند ار 12 رقم بزرگتر باشد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (is_numb == 0)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتز باشد \r\n  توجه کنید که قیمت جزء نمی تواند ار 12 رقم بزرگتر باشد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    // is_numb picks which of three messages is shown (1, 0 or 2). Any other value
                    // fails with no message.
                    if (is_numb == 2)
                    {
                        MessageBox.Show("جمع قیمت در تعداد نمی تواند از 12 رقم بزرگتز باشد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Renumbers printprc.radef as 1..n in id order, one update per row. Nothing changes when
        /// selsql returns null or no rows.
        /// </summary>

        /// <summary>
        /// Counts pcs rows whose pc_nam equals pcnam, ignoring case and outer spaces on both sides.
        /// Returns 0 after showing the error when the server can't be reached.
        /// </summary>
        private static int chk_pcnam(string pcnam)
        {
            int num = 0;
            string connectionString = "Data Source=" + Convert.ToString(@"SERVERS\SERVER_CYVELIN") + ";Initial Catalog=useracount;user id=sa;password=<password>;Integrated Security=false";
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT  COUNT(id) FROM useracount.dbo.pcs  where ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))", connection) {
                    CommandType = CommandType.Text
                };
                // A parameter whose value is null is not sent to the server, so null is replaced
                // with an empty string here.
                command.Parameters.AddWithValue("@pcnam", pcnam ?? "");
                num = (int) command.ExecuteScalar();
                return num;
            }
            catch (Exception exception)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                connection.Close();
            }
            finally
            {
                connection.Close();
            }
            return 0;
        }

        /// <summary>
        /// Prints the adjustment report from fn_print_tadil(nf). Only SqlException is caught here,
        /// so other errors reach the caller.
        /// </summary>
        public static void print_tadil(int nf, int shiftstate)
        {
            DataSet set = new DataSet();
            set = mainclass.selsql("select * from fn_print_tadil(" + nf.ToString() + ")");
            try
            {
                if (!objstimal.isReportExists("tadilmojodi.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست tadilmojodi.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    string uf = "";
                    string path = "";
                    StiReport report = new StiReport();
                    // The report name is appended straight after getStimulReportsPath() with no
                    // separator added.
                    string uaa = getStimulReportsPath() + "tadilmojodi.mrt";
                    report.Load(uaa);
                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {
                        RptClass class2 = new RptClass();
                        DataTable table = class2.Get_title();
                        if (table.Rows.Count > 0)
                        {
                            uf = table.Rows[0]["title1"].ToString();
                            path = table.Rows[0]["title2"].ToString();
                        }
                    }
                    if (set.Tables[0] != null)
                    {
                        report.RegData(set);
                    }
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        report.Show();
                    }
                    else if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main.print_tadil", "no_sp,print", exception.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Checks the detail code in a fixed order: not empty, at most 9 characters, numeric,
        /// exactly 9 characters after trimming, then run_sp.chk_cod_taf, then
        /// chk_cod_taf_with_obdato. The first failure returns false.
        /// </summary>

        /// <summary>
        /// In edit mode only the emptiness check applies, and the duplicate check returns true at
        /// once. The text must still parse as a decimal, though, because Convert.ToDecimal runs
        /// before that check.
        /// </summary>

        /// <summary>
        /// Adds one unit to dat. "d" is 1 day, "m" is 30 days and "y" is 0x16d (365) days, with the
        /// letter case ignored. Unknown units add 1 day. Example: "m" on 31 January of a non-leap
        /// year gives 2 March.
        /// </summary>

        /// <summary>
        /// reportName is loaded as given. The txt_title and txt_adres components are filled from
        /// the first Get_title row, and they must be StiText or the cast throws into the catch.
        /// </summary>
        public static void print_Stimul_resid(DataTable pds, int shiftstate, int ncopy, string reportName)
        {
            try
            {
                RptClass class2 = new RptClass();
                DataTable table = class2.Get_title();
                StiReport report = new StiReport();
                report.Load(reportName);
                if (table.Rows.Count > 0)
                {
                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {
                        if (component.Name == "txt_title")
                        {
                            ((Stimulsoft.Report.Components.StiText) component).Text = table.Rows[0]["title1"].ToString();
                        }
                        if (component.Name == "txt_adres")
                        {
                            ((Stimulsoft.Report.Components.StiText) component).Text = table.Rows[0]["title2"].ToString();
                        }
                    }
                }
                report.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option_factor(report);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    report.Show();
                }
                else if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    // ncopy applies only to silent printing. The preview ignores it.
                    report.PrinterSettings.Copies = ncopy;
                    report.Print();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", exception.Message, "");
            }
        }

        /// <summary>
        /// Returns true when id is not already in use, as counted by newcast1_sp in mode 5. Edit
        /// mode skips the lookup. Any error also returns false.
        /// </summary>
        private static bool chk_id_tafseal_repide(decimal id, bool edit_mod)
        {
            bool flag = true;
            if (edit_mod)
            {
                return flag;
            }
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            int fdokme = 5;
            int num2 = 0;
            try
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "newcast1_sp";
                command.CommandTimeout = 15000;
                command.Parameters.AddWithValue("@st", 5);
                command.Parameters.AddWithValue("@asht", id);
                object obj2 = command.ExecuteScalar();
                // The procedure must return an int. A null or other type throws into the general
                // catch and gives false.
                num2 = (int) obj2;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "newcast1_sp", exception.Message.setlenformsg(), fdokme.ToString());
                flag = false;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("main", "no_sp,chk_id_tafseal_repide", exception2.Message.setlenformsg(), "");
                flag = false;
            }
            finally
            {
                connection.Close();
            }
            if (num2 > 0)
            {
                flag = false;
            }
            return flag;
        }


        /// <summary>
        /// Runs start_up_report in mode 7 for the current user and opens one form per returned row
        /// whose "cup" value passes mainclass.cup. The loop sits inside a single try, so the first
        /// failing row stops all later forms, and its form name is shown before the error.
        /// </summary>
        
        /// <summary>
        /// True only when temp_chkrec has no rows.
        /// </summary>

        /// <summary>
        /// True only when temp_chkpay has no rows.
        /// </summary>

        /// <summary>
        /// Reads database_user_id for this PC name, with a NULL column read as 0. When no row
        /// matches, ExecuteScalar gives null and the cast throws, so the message is shown and 0 is
        /// returned. change_server calls this only after chk_pcnam found a row.
        /// </summary>
        private static int sel_db_userid(string pcnam)
        {
            int num = 0;
            string connectionString = "Data Source=" + Convert.ToString(@"SERVERS\SERVER_CYVELIN") + ";Initial Catalog=useracount;user id=sa;password=<password>;Integrated Security=false";
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT  isnull(database_user_id,0) FROM useracount.dbo.pcs where  ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))", connection) {
                    CommandType = CommandType.Text
                };
                command.Parameters.AddWithValue("@pcnam", pcnam ?? "");
                num = (int) command.ExecuteScalar();
                return num;
            }
            catch (Exception exception)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                connection.Close();
            }
            finally
            {
                connection.Close();
            }
            return 0;
        }

        /// <summary>
        /// Points both connection strings in cyvelin.exe.config at servernam. The first uses catalog
        /// "user" plus the id from sel_db_userid, for example id 3 gives "user3". The second uses
        /// useracount. The lookups themselves always go to the fixed server in chk_pcnam and
        /// sel_db_userid, not to servernam.
        /// </summary>
        public static void change_server(string servernam, int id_main)
        {
            try
            {
                string str;
                int num = 0;
                if (chk_pcnam((str = Dns.GetHostName())) > 0)
                {
                    num = sel_db_userid(str);
                }
                else
                {
                    MessageBox.Show("ایراد در تشخیص دوره جاری", "صبا");
                    // Returning here also skips run_sp.change_period below. A failure in the
                    // config writing, by contrast, is shown and the period change still runs.
                    return;
                }
                string exeConfigFilename = Application.StartupPath;
                exeConfigFilename = exeConfigFilename + @"\cyvelin.exe.config";
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
                fileMap.ExeConfigFilename = exeConfigFilename;
                string str3 = "Data Source=" + servernam + ";Initial Catalog=user" + Convert.ToString(num).Trim() + ";user id=sa;password=<password>;Integrated Security=false";
                string str4 = "Data Source=" + servernam + ";Initial Catalog=useracount;user id=sa;password=<password>;Integrated Security=false";
                Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                configuration.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString = str3;
                configuration.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString2"].ConnectionString = str4;
                // Save must come before RefreshSection and Settings.Reload, or the running process
                // keeps reading the old strings.
                configuration.Save(ConfigurationSaveMode.Full);
                ConfigurationManager.RefreshSection(configuration.ConnectionStrings.SectionInformation.Name);
                CYVELIN.Properties.Settings.Default.Reload();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg());
            }
            run_sp.change_period(id_main);
        }

        /// <summary>
        /// True when the first website row's websitnam address can be opened. Any failure gives
        /// false, including an empty table or a missing row.
        /// </summary>

        /// <summary>
        /// Executes webtrans mode 3, then reads webtrans mode 1 on the same open connection and
        /// returns that result. On error the DataSet returned may be empty.
        /// </summary>
        private static DataSet ds_refresh_web()
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                SqlCommand command = selectConnection.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "webtrans";
                command.Parameters.AddWithValue("@st", 3);
                command.ExecuteNonQuery();
                SqlCommand command2 = selectConnection.CreateCommand();
                command2.CommandType = CommandType.StoredProcedure;
                command2.CommandText = "webtrans";
                command2.Parameters.AddWithValue("@st", 1);
                dataSet.Clear();
                new SqlDataAdapter(command2).Fill(dataSet);
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "pds_webtrans", exception.Message.setlenformsg(), "2");
                return dataSet;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("main", "no_sp,pds_webtrans()", exception2.Message.setlenformsg(), "");
                return dataSet;
            }
            finally
            {
                selectConnection.Close();
            }
            return dataSet;
        }






    }
}
