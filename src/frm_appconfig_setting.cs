/*
 * Lets the user choose a SQL Server instance and a userN database on it, then rewrites this
 * program's config file so that it connects there and records this computer in the pcs table of
 * the useracount database. Loading the form enumerates servers into cbServerNam. Choosing a server
 * fills cmb_user through fill_combo2. btnOK_Click checks both choices, confirms through
 * test_useracount_conn that the server holds useracount, and then picks a database id by checking
 * pcs and globalvarable.user_database_count. change_config then saves the connection strings and
 * calls the stored procedure. Every helper builds its connection string from cbServerNam.Text with
 * the sa login, so the server combo must hold a server name before any of them runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;


namespace CYVELIN
{
    public partial class frm_appconfig_setting : Form
    {

        static Microsoft.SqlServer.Management.Smo.Server srvSql;
        bool flag = false;

        public frm_appconfig_setting()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// GetDataSources in FindServers runs on the UI thread, so the form stays unresponsive
        /// until the network broadcast for SQL Server instances has returned.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            FindServers();
        }
    
        private void rbWinLogOn_Click(object sender, EventArgs e)
        {
        }
     
        private void cbServerNam_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// button1 starts out disabled and hidden in the designer, so this handler is the only code
        /// shown that enables it.
        /// </summary>
        private void rbSqlLogOn_Click(object sender, EventArgs e)
        {
            button1.Enabled = true;

        }
     
        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                e.SuppressKeyPress = true;     // Remove the DING!           
        }

        private void tbUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                e.SuppressKeyPress = true;     // Remove the DING!

        }

        private void GetDataBaseName(string serverName)
        {
                   
        }

        /// <summary>
        /// Closing only this dialog leaves the config file and the pcs table unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnTestCon_Click(object sender, EventArgs e)
        {
            selsqlsum();
        }

        /// <summary>
        /// Opens a test connection to the userN database this computer would get. A registered
        /// computer uses the id stored in pcs. A new computer gets the row count plus one, which is
        /// refused when it exceeds the licensed count. Example: 3 rows and a limit of 5 give id 4
        /// and catalog user4. 5 rows and a limit of 5 give 6 &gt; 5, so the limit message appears
        /// and nothing connects.
        /// </summary>
        public void selsqlsum()
        {
            if (string.IsNullOrEmpty(cbServerNam.Text.Trim()) == false)
            {

                // test_useracount_conn shows its own error message, so a false result here just
                // ends the method quietly.
                if (test_useracount_conn())
                {
                    int db_user_id = 0;
                    string pcnam = System.Net.Dns.GetHostName();


                    int pc_rowinpcs = 0;

                    // chk_pcnam returns 0 both when the name is absent and when its query fails,
                    // so a failed lookup also falls into the new-computer branch.
                    if (chk_pcnam(pcnam) > 0)
                    {
                        db_user_id = sel_db_userid(pcnam);
                    }
                    else
                    {

                        pc_rowinpcs = sel_pcs_Rowcount();

                        // The limit check uses the id the computer would receive, not the current
                        // row count. This means the last licensed slot can still be taken when the
                        // row count is one below the limit.
                        if ((pc_rowinpcs + 1) > globalvarable.user_database_count)
                        {
 


                            MessageBox.Show(
                              " تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " +
                              globalvarable.user_database_count.ToString().Trim() +
                              " کامپیوتر قابل نصب می باشد."
                              , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand
                              , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                            return;

                        }
                        db_user_id = pc_rowinpcs + 1;

                    }

                    // The database id is appended to the literal "user", so id 4 yields Initial
                    // Catalog=user4, the same naming that fill_combo2 filters for.
                    string selectedStr = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=user" + Convert.ToString(db_user_id).Trim() + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(selectedStr);

                    try
                    {
                        // Only opening the connection is tested; no query runs. The finally block
                        // closes the connection whether or not Open succeeded, and Close on a
                        // connection that never opened does not throw.
                        conn.Open();
                        MessageBox.Show("اتصال با موفقيت انجام شد.");
                    }
                    catch (Exception ef)
                    {
                        MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message) , "نرم افزار حسابداري صبا",
                          MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign);
                        
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);

            }
        }
      
        /// <summary>
        /// FindServers appends to the list, so the items are cleared first; otherwise each refresh
        /// would add every server again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            cbServerNam.Items.Clear();
            FindServers();
        }
     
        /// <summary>
        /// Each row from GetDataSources has the server name in column 0 and the instance name in
        /// column 1. A default instance has an empty instance name and is listed by server name
        /// alone. A named instance becomes "server\instance", the form that Data Source expects.
        /// Any exception is shown in a message, and the items added before it stay in the list.
        /// </summary>
        private void FindServers()
        {

            try
            {


                System.Data.Sql.SqlDataSourceEnumerator instance = System.Data.Sql.SqlDataSourceEnumerator.Instance;
                System.Data.DataTable dataTable = instance.GetDataSources();

                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    string serverName = dr[0].ToString();
                    string instanceName = dr[1].ToString();

                    if (instanceName == "")
                        cbServerNam.Items.Add(serverName);
                    else
                        cbServerNam.Items.Add(serverName + "\\" + instanceName);
                    if (cbServerNam.Items.Count > 0)
                    {
                        // Leaving no item selected makes the user pick a server. That pick raises
                        // SelectedValueChanged, which is what fills the database list.
                        cbServerNam.SelectedIndex = -1;
                    }
                }//end foreach
            }
            catch (Exception err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message));
            }
        }//end FindServers()

        /// <summary>
        /// Returns the total number of rows in useracount.dbo.pcs. COUNT returns an SQL int, so the
        /// unboxing cast matches. On any error it shows a message and returns 0, which callers
        /// cannot tell apart from an empty table.
        /// </summary>
        private int sel_pcs_Rowcount()
        {
            int s = 0;

            string selectedStr = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(selectedStr);

            try
            {
                conn.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs";

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                s = (int)cmd.ExecuteScalar();


                return s;
            }
            catch (Exception ef)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message) , "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                conn.Close();
            }
            finally
            {
                conn.Close();
            }

            return 0;
        }

        /// <summary>
        /// Returns how many pcs rows carry this computer's name. Both sides are trimmed and
        /// lowercased before comparison, so a stored "PC-01 " matches a host name "pc-01". The name
        /// is passed as a parameter rather than pasted into the SQL text.
        /// </summary>
        private int chk_pcnam(string pcnam)
        {
            int s = 0;



            string selectedStr = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(selectedStr);

            try
            {
                conn.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs  where ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))";


                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcnam", pcnam);
                s = (int)cmd.ExecuteScalar();


                return s;
            }
            catch (Exception ef)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message) , "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                conn.Close();
            }
            finally
            {
                conn.Close();
            }

            return 0;
        }

        /// <summary>
        /// ExecuteScalar yields the first column of the first matching row, so if several rows
        /// carry the same name, whichever the server returns first decides the id. isnull turns a
        /// NULL database_user_id into 0. Callers invoke it only after chk_pcnam has found at least
        /// one match.
        /// </summary>
        private int sel_db_userid(string pcnam)
        {
		    int s = 0;

            

            string selectedStr = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(selectedStr);

            try
            {
                conn.Open();
                string sql = "SELECT  isnull(database_user_id,0) FROM useracount.dbo.pcs where  ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))";

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcnam", pcnam);
                s = (int)cmd.ExecuteScalar();


                return s;
            }
            catch (Exception ef)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                conn.Close();
            }
            finally
            {
                conn.Close();
            }
            return 0;
        }

        private bool set_pcs_localmatch(Boolean op_insert, int dbuser_id, string pcnam, string cn, string usernam)
        {

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(cn);

            try
            {

                conn.Open();
                System.Data.SqlClient.SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "set_pcs_localmatch_sp";
                cmd1.Parameters.AddWithValue("@st", 1);
                cmd1.Parameters.AddWithValue("@op_insert", op_insert);
                cmd1.Parameters.AddWithValue("@db_user_id", dbuser_id);
                cmd1.Parameters.AddWithValue("@pcnam", pcnam);

                cmd1.Parameters.AddWithValue("@userdbnam", usernam);

                // @err is declared as an output parameter, so its value can be read only after
                // ExecuteNonQuery has completed.
                System.Data.SqlClient.SqlParameter parameter1 = cmd1.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter1.Direction = System.Data.ParameterDirection.Output;


                cmd1.ExecuteNonQuery();
                int err = (int)cmd1.Parameters["@err"].Value;

                if (err == 0)
                    return true;


            }
            catch (System.Data.SqlClient.SqlException sqlError)
            {
                MessageBox.Show("اشکال در برقراری ارتباط با دیتابیس", "نرم افزار حسابداري صبا",
                  MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "set_pcs_localmatch_sp", extention.setlenformsg(sqlError.Message) , "1");
            }
            finally
            {
                conn.Close();
            }


            return false;
        }

        /// <summary>
        /// Counts pcs rows whose sandogh is 0 and whose database_user_id (NULL read as 0) equals
        /// the given id. A result above 0 means another such computer is already bound to that
        /// userN database, and btnOK_Click then refuses the binding. Rows with a nonzero sandogh
        /// are not counted.
        /// </summary>
        private int chk_db_userid(int dbuserid)
        {
            int s = 0;

            

            string selectedStr = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(selectedStr);

            try
            {
                conn.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs  where sandogh=0 and  isnull(database_user_id,0)=" + dbuserid.ToString().Trim();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                s = (int)cmd.ExecuteScalar();


                return s;
            }
            catch (Exception ef)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
            finally
            {
                conn.Close();
            }

            return 0;
        }

        /// <summary>
        /// The checks run in order: a server and a database are selected, then the useracount
        /// connection works, then the selected name is parsed into an id. After that the code
        /// branches on whether this host is already in pcs. Every refusal shows a message and
        /// returns before change_config, so the config file is written only at the two
        /// change_config calls.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            if (cbServerNam.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا",
                      MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);
                cbServerNam.Focus();
                return;
            }

            if (cmb_user.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام دیتابیس را انتخاب نماييد   ", "نرم افزار حسابداري صبا",
                      MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);
                cmb_user.Focus();
                return;
            }


            if (test_useracount_conn() == false)
                return;


                if (cmb_user.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام دیتابیس را انتخاب نماييد   ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    cmb_user.Focus();
                    return;
                }


                int db_user_id = 0;
                int cb_db_user_id = 0;
            bool op_insert = true;
                string pcnam = System.Net.Dns.GetHostName();
                string username = mainclass.Nz(cmb_user.Text.Trim(), "");
                if (string.IsNullOrEmpty(username.Trim()))
                    return;

                // fill_combo2 lists only names of five or six characters that start with "user",
                // so dropping the first four characters leaves the one- or two-character id. For
                // example, "user3" gives "3" and "user12" gives "12".
                string username_pure = username.Substring(4).Trim();
                if (string.IsNullOrEmpty(username_pure.Trim()))
                    return;

                cb_db_user_id = Convert.ToInt32(username_pure.Trim());




                // A computer already in pcs keeps its stored id whatever was chosen in cmb_user,
                // and it is reconfigured with op_insert false so that no new pcs row is requested.
                if (chk_pcnam(pcnam) > 0)
                {

                    db_user_id = sel_db_userid(pcnam);

                //ممكن است که اين کاربر اين نسحه را پاک کرده و دوباره نصب کرده باشد
                if (db_user_id > globalvarable.user_database_count)
                {

                    MessageBox.Show(
                      " تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " +
                      globalvarable.user_database_count.ToString().Trim() +
                      " کامپیوتر قابل نصب می باشد."
                      , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand
                      , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    return;
                }

                // When the stored id differs from the chosen one, the message is informational
                // only. The code still continues with the stored id, while the chosen combo text
                // is still passed on as usernam.
                if (db_user_id != cb_db_user_id)
                {

                    string str = "  در لیست کامپیوترهای ثبت شده ,این کامپیوتر از  ";
                    str = "user" + db_user_id.ToString().Trim() + str;
                    str = "  استفاده می کند و امکان اتصال آن به یک دیتابیس جدید نمی باشد " + str;
                    str += "\n\nبنابراین تنظیمات اتصال این کامپیوتر به دیتابیس قبلی خود دوباره پیکربندی می شود";
                    str += " ,لطفا تا نمایش پیغام پایان نتظیمات منتظر بمانید";



                    MessageBox.Show(str, "نرم افزار حسابداري صبا",
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign);

                }
                op_insert = false;
                change_config(db_user_id,op_insert, pcnam, username);


                    return;

                }

                // A new computer must pick a database within the licensed range. Example: with a
                // limit of 5, choosing user6 gives 6 > 5 and is refused.
                if (cb_db_user_id > globalvarable.user_database_count)
                {

                    MessageBox.Show(
                     " تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " +
                      globalvarable.user_database_count.ToString().Trim() +
                     " کامپیوتر قابل نصب می باشد."
                     , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand
                     , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    return;
                }
                // A new computer may take a database only if no other computer with sandogh 0
                // already uses it.
                int rowusedcount = chk_db_userid(cb_db_user_id);

                if (rowusedcount > 0)
                {
                    string str = cmb_user.Text.Trim() + " اتصال این کامپیوتر به دیتابیس    ";
                    str = " امکان پذیر نمی باشد زیرا کامپیوتر دیگری از این دیتابیس استفاده می کند" + str;

                    MessageBox.Show(str, "نرم افزار حسابداري صبا",
                                 MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                    return;
                }
                op_insert = true;
                change_config(cb_db_user_id, op_insert, pcnam, username);

        }

        /// <summary>
        /// Points a configuration map at cyvelin.exe.config in the startup folder, writes the userN
        /// connection string and the useracount connection string, and saves with
        /// ConfigurationSaveMode.Full. It then refreshes the section and reloads Settings, so later
        /// reads in this process see the new values. The file is saved before the stored procedure
        /// runs, so if set_pcs_localmatch returns false, the new strings stay in the file and the
        /// program does not exit.
        /// </summary>
        private void change_config(int db_user_id,Boolean op_insert, string pcnam, string usernam)
        {
            try
            {
                String path = Application.StartupPath;     
                path += @"\cyvelin.exe.config";

                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = @path;

                // new_cn_string targets the userN database and is also the connection used for the
                // stored procedure; new_cn_string2 targets useracount on the same server.
                string new_cn_string = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=user" + Convert.ToString(db_user_id).Trim() + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
                string new_cn_string2 = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";



                // The file is cyvelin.exe.config beside the executable. Both connection string
                // entries must already exist there, because a missing key yields null and the
                // catch below stops before Save.
                System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                map, ConfigurationUserLevel.None);
                config.ConnectionStrings.ConnectionStrings
                       ["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString = new_cn_string;
                config.ConnectionStrings.ConnectionStrings
                       ["CYVELIN.Properties.Settings.user1ConnectionString2"].ConnectionString = new_cn_string2;
                config.Save(ConfigurationSaveMode.Full);

                // RefreshSection makes ConfigurationManager read the section again from disk
                // instead of its cache. Settings.Default.Reload then reloads the values held in
                // Properties.Settings.
                ConfigurationManager.RefreshSection(config.ConnectionStrings.SectionInformation.Name);
                Properties.Settings.Default.Reload();

                if (set_pcs_localmatch(op_insert, db_user_id, pcnam, new_cn_string, usernam))
                {
                    MessageBox.Show("تنظيمات با موفقيت انجام شد، برای اعمال تنظیمات از برنامه خارج می شوید ");
                    // Application.OpenForms is indexed by form Name, so this requires a form named
                    // master to be open. If none is, the lookup yields null, the next line throws
                    // into the catch below, and Exit is not reached.
                    master myform = (master)Application.OpenForms["master"];
                    myform.flag_clmaster = false;
                    // Exiting forces a restart, so every part of the program starts again with the
                    // new connection strings.
                    Application.Exit();

                }



            }
            catch (Exception ef)
            {
                // Any failure in the steps above, including a missing connection-string key, is
                // reported through this single message.
                MessageBox.Show(extention.setlenformsg(ef.Message));
            }
        
        }

        /// <summary>
        /// The AppSettings indexer returns null for an absent key, which produces an empty message
        /// box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ConfigurationManager.AppSettings["Modification Date"]);
        }

        private void rbWinLogOn_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbServerNam_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void cbServerNam_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        private void rbWinLogOn_KeyDown(object sender, KeyEventArgs e)
        {
  
        }

        private void rbSqlLogOn_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Return is swallowed and moves focus to btnOK, so pressing Enter in the database field
        /// does not also trigger another key action.
        /// </summary>
        private void cbDBaseName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.btnOK.Focus();

            }
        }

        private void cbDBaseName_Enter(object sender, EventArgs e)
        {

   
        }

        /// <summary>
        /// The guard matters because fill_combo2 reads SelectedItem.Value. Text typed without
        /// choosing an item leaves SelectedIndex at -1, so the database list is not refilled.
        /// </summary>
        private void cbServerNam_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbServerNam.SelectedIndex >-1)
                 fill_combo2();

        
        }

        /// <summary>
        /// Checks the server in two stages. First, SMO lists the server's databases and looks for
        /// any name containing "useracount", so a name such as "useracount_old" would also pass.
        /// Second, a plain SqlConnection to the useracount catalog must open. Each failing stage
        /// shows its own message and returns false, and only a successful open returns true.
        /// </summary>
        private bool test_useracount_conn()
        {

            if (string.IsNullOrEmpty(cbServerNam.Text.Trim()) == false)
            {
                // No InitialCatalog is set, so SMO connects to the sa login's default database
                // just to read the database list.
                System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();

                builder.UserID = "sa";
                builder.Password = "YOUR_SA_PASSWORD";
                builder.DataSource = cbServerNam.Text;


                bool userdatabaseexist = false;

                Microsoft.SqlServer.Management.Common.ServerConnection sc = new Microsoft.SqlServer.Management.Common.ServerConnection();
                sc.ConnectionString =builder.ConnectionString;
                Microsoft.SqlServer.Management.Smo.Server srvSql = new Microsoft.SqlServer.Management.Smo.Server(sc);




                 


                try
                {

                    // SMO connects only when Databases is first enumerated, which is why
                    // connection errors surface inside this try.
                    foreach (Microsoft.SqlServer.Management.Smo.Database database in srvSql.Databases)
                    {
                        if (database.Name.Contains(@"useracount"))
                        {

                            userdatabaseexist = true;
                            break;
                        }

                    }
                }
                catch (Exception ef)
                {
                    MessageBox.Show("مشکل در برقراری ارتباط با سرور\n\n" + extention.setlenformsg(ef.Message), "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);


                    return false;
                }


                if (!userdatabaseexist)
                {

                    MessageBox.Show("اطلاعات حسابداری صبا بر روی این سرور وجود ندارد ، لطفا نام سرور را تغییر دهید", "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);

                    return false;
                }

                string selectedStr1 = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount;user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=false";
                System.Data.SqlClient.SqlConnection conn1 = new System.Data.SqlClient.SqlConnection(selectedStr1);

                try
                {
                    conn1.Open();
                    // The finally block still runs after this return, so the test connection is
                    // closed before the caller continues.
                    return true;
                    
                }
                catch (Exception ef)
                {
                    MessageBox.Show("مشكل در برقراري ارتباط   " + extention.setlenformsg(ef.Message), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    conn1.Close();
                    return false;
                }
                finally
                {
                    conn1.Close();
                }

            }
            else
            {
                MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                return false;
            }
        }

        /// <summary>
        /// This is the handler the designer attaches to button1; it reports success only, since
        /// test_useracount_conn already shows every failure.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (test_useracount_conn())
            {
                MessageBox.Show("اتصال با موفقيت انجام شد.");
            }
        }

        private void frm_appconfig_setting_FormClosing(object sender, FormClosingEventArgs e)
        {
          
        }

        private void frm_appconfig_setting_KeyDown(object sender, KeyEventArgs e)
        {
        }
     
        /// <summary>
        /// Builds the same "server" or "server\instance" entries as FindServers, reading columns 0
        /// and 1 through ItemArray, and appends them to the existing items.
        /// </summary>
        private void fill_combo()
        {

            System.Data.Sql.SqlDataSourceEnumerator instance = System.Data.Sql.SqlDataSourceEnumerator.Instance;
            System.Data.DataTable table = instance.GetDataSources();


            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i].ItemArray[1].ToString() != "")
                    cbServerNam.Items.Add(table.Rows[i].ItemArray[0].ToString() + "\\" + table.Rows[i].ItemArray[1].ToString());
                else
                    cbServerNam.Items.Add(table.Rows[i].ItemArray[0].ToString());

            }
        }

        /// <summary>
        /// Clears the database list, connects to the selected server with no catalog, and lists the
        /// matching databases. If Open fails, it returns silently and leaves the list empty.
        /// GetSchema("Databases") returns one row per database, with its name in database_name.
        /// </summary>
        private void fill_combo2()
        {

            

                cmb_user.SelectedIndex = -1;
                cmb_user.Items.Clear();

                string sql = @"Data Source=" + cbServerNam.SelectedItem.Value.ToString() + ";USER ID=SA;PASSWORD=YOUR_SA_PASSWORD; Integrated Security=FALSE";

                using (System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(sql))
                {
                    try
                    {
                        sqlConn.Open();
                    }
                    catch (Exception)
                    {
         
                        return;
                    }
                    // The schema rows are copied into a DataTable, so the connection can be closed
                    // before the loop reads them.
                    DataTable data = sqlConn.GetSchema("Databases");                    
                    sqlConn.Close();
                    foreach (DataRow dr in data.Rows)
                    {
                        // The length check above makes Substring(0, 4) safe. The combined filter
                        // keeps "user1" and "user12" but drops "user" (4 characters), "user123" (7
                        // characters) and "useracount" (10 characters).
                        if (dr["database_name"].ToString().Length > 4)
                        {
                            if (((dr["database_name"].ToString().Length == 5) || (dr["database_name"].ToString().Length == 6)) && dr["database_name"].ToString().Substring(0, 4) == "user")
                                cmb_user.Items.Add(dr["database_name"]);
                        }

                    }
                }
            
        }

        private void cbServerNam_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focus entry and exit for both combo boxes go through the same pair of calls, so the two
        /// controls react the same way.
        /// </summary>
        private void cbServerNam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void cbServerNam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        private void btn_help_Click(object sender, EventArgs e)
        {
            // The form itself is passed, so the help call receives this dialog as its argument.
            CYVELIN.helpsaba.show(this);
        }

        private void frm_appconfig_setting_Resize(object sender, EventArgs e)
        {
            // ResumeLayout with no argument also carries out any pending layout requests, so the
            // anchored controls are laid out again after the resize.
            this.ResumeLayout();
        }











    }
}
