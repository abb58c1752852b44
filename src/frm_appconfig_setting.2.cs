/*
 * Lets the user pick a SQL Server instance and one of its numbered user databases, then rewrites
 * the application's config file so the program connects to that database and to the useracount
 * database. On load and on refresh the server combo is filled from SqlDataSourceEnumerator, and
 * choosing a server fills cmb_user with that server's databases whose names are "user" plus one or
 * two characters. btnOK_Click checks that the server holds useracount and looks up this machine's
 * host name in the pcs table. It then enforces globalvarable.user_database_count and the
 * one-machine-per-database rule, and hands off to change_config, which saves both connection
 * strings, records the mapping through a stored procedure and exits the application. Most database
 * helpers open their own connection built from cbServerNam.Text and report failures with a message
 * box, returning 0 or false instead of throwing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Microsoft.Win32;
using Janus.Windows.EditControls;
using System.Configuration;
using CYVELIN.Properties;
using BankStatmentLoaderDemo;
using CYVELIN.myclass;
using Janus.Windows.GridEX;
using System.ComponentModel;
using Janus.Windows.GridEX.EditControls;





namespace CYVELIN
{
    /// <summary>
    /// Right-to-left dialog shown centered on screen. InitializeComponent at the end wires Load to
    /// Form1_Load, so the server list is filled when the form first appears.
    /// </summary>
    public class frm_appconfig_setting : System.Windows.Forms.Form
    {
        public frm_appconfig_setting()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btnRefresh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btnOK;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIComboBox cbServerNam;
        private Janus.Windows.EditControls.UIButton button1;
        private static Server srvSql;
        private Janus.Windows.EditControls.UIComboBox cmb_user;
        private Janus.Windows.EditControls.UIButton btn_help;
        private bool flag = false;


        /// <summary>
        /// FindServers runs on the UI thread, so the form stays unresponsive until network
        /// enumeration of SQL Server instances returns.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {

            FindServers();

        }

        

        private void rbWinLogOn_Click(object sender, System.EventArgs e)
        {
        }

        private void cbServerNam_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// button1 is created disabled and hidden in InitializeComponent; this handler only enables
        /// it and does not make it visible.
        /// </summary>
        private void rbSqlLogOn_Click(object sender, System.EventArgs e)
        {
            button1.Enabled = true;
        }

        private void tbPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void tbUserName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void GetDataBaseName(string serverName)
        {
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the connection test in selsqlsum; nothing is written to the config file or to the
        /// pcs table.
        /// </summary>
        private void btnTestCon_Click(object sender, System.EventArgs e)
        {


            selsqlsum();
            
        }

        /// <summary>
        /// Predicts which userN database this machine would be given and tries to open it. A host
        /// already listed in pcs gets its stored database_user_id. A new host gets pcs row count +
        /// 1, refused when that exceeds globalvarable.user_database_count. Example: 2 rows and a
        /// limit of 3 give 3, so it tries user3; with a limit of 2 it shows the limit message and
        /// returns.
        /// </summary>
        public void  selsqlsum()
        {
            // An empty or whitespace server name skips the test and falls through to the "choose a
            // server" message in the else branch.
            if (!String.IsNullOrEmpty(cbServerNam.Text.Trim()))
            {
            // test_useracount_conn already shows its own message on failure, so this just returns.
            if (test_useracount_conn() == false) return;
            
           


            int intdbnam = 0;

            // The host name is the machine's identity in pcs; chk_pcnam and sel_db_userid compare
            // it trimmed and lowercased on both sides.
            string strpcnam = System.Net.Dns.GetHostName();

            if (chk_pcnam(strpcnam) > 0)
            {
                // user_coun dar table pcp == 1
                //be user  db ke qayly !vurdy vasl shvad    
                intdbnam = sel_db_userid(strpcnam);

            }
            else
            {
                // user_coun dar table pcp == 0
                int intpcrowcont = sel_pcs_Rowcount();
                // The new machine would take slot count + 1. With user_database_count = 3 and 3
                // rows already, 4 > 3, so it is refused.
                if ((intpcrowcont + 1) > globalvarable.user_database_count)
                {

                    MessageBox.Show(" تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " + globalvarable.user_database_count.ToString().Trim() + " کامپیوتر قابل نصب می باشد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // The slot number is derived from the row count, not from the ids actually stored
                // in pcs.
                intdbnam = intpcrowcont + 1;



            } // end chk pcnam
            // Targets database "user" + number, e.g. "user3", on the chosen server with SQL
            // authentication.
            string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=user" + Convert.ToString(intdbnam).Trim() + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
            SqlConnection co = new SqlConnection(conn);
            try
            {
               // Opening the connection is the whole test; the finally block closes it whether
               // Open succeeded or threw.
               co.Open();
               MessageBox.Show("اتصال با موفقيت انجام شد.");
            }
                catch (Exception ex)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            finally
            {
                co.Close();
            }
            } // end isvalid server
            else { MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }


        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // FindServers only appends, so clearing first keeps a refresh from listing each server
            // twice.
            cbServerNam.Items.Clear();
            FindServers();
        }

        private void FindServers()
        {
            try
            {
                // GetDataSources returns a table whose first two columns are server name and
                // instance name, read here as row[0] and row[1].
                SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
                System.Data.DataTable table = instance.GetDataSources();
                foreach (DataRow row in table.Rows)
                {
                    string servername = row[0].ToString();
                    string instancename = row[1].ToString();

                    // A default instance has an empty instance name and is listed as the bare
                    // server name; a named instance is listed as server\instance.
                    if (instancename == "")
                        cbServerNam.Items.Add(servername);
                    else
                        cbServerNam.Items.Add(servername + "\\" + instancename);

                    // Resetting to -1 after each add leaves nothing preselected, so btnOK_Click's
                    // SelectedIndex check forces an explicit choice.
                    if (cbServerNam.Items.Count > 0)
                        cbServerNam.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                // Any enumeration error is shown; whatever items were already added stay in the
                // combo.
                MessageBox.Show(ex.Message.setlenformsg());
            }
        }

        /// <summary>
        /// Returns the number of rows in useracount.dbo.pcs. On any failure it shows the error and
        /// returns 0, which the caller cannot tell apart from an empty table.
        /// </summary>
        private int sel_pcs_Rowcount()
        {
            int cout_pc;
            string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
            SqlConnection co = new SqlConnection(conn);
            try
            {
                co.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs";
                SqlCommand cmd = new SqlCommand(sql, co);
                cmd.CommandType = CommandType.Text;
                // COUNT yields an int, so the single value from ExecuteScalar unboxes directly.
                cout_pc = (int)cmd.ExecuteScalar();

                return cout_pc;

            }
            catch (Exception ex)
            {

                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                co.Close();
            }
            finally
            {
                co.Close();
            }
            return 0;

        }

        /// <summary>
        /// Returns how many pcs rows match pcnam once both sides are trimmed and lowercased in SQL;
        /// callers treat any value &gt; 0 as "this machine is registered". The name is passed as a
        /// parameter, not concatenated.
        /// </summary>
        private int chk_pcnam(string pcnam)
        {
            int s;
            string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
            SqlConnection co = new SqlConnection(conn);
            try
            {
                co.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs " +
                             " where ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))";
                SqlCommand cmd = new SqlCommand(sql, co);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcnam", pcnam);
                s = (int)cmd.ExecuteScalar();

                return s;

            }
            catch (Exception ex)
            {

                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                co.Close();
            }
            finally
            {
                co.Close();
            }
            return 0;


        }

        /// <summary>
        /// Returns the database_user_id stored for pcnam, with NULL mapped to 0 by isnull. If no
        /// row matches, ExecuteScalar returns null and the int unboxing throws. That is caught,
        /// shown, and 0 is returned, so callers call this only after chk_pcnam reports a match.
        /// With several matching rows, the first value returned is used.
        /// </summary>
        private int sel_db_userid(string pcnam)
        {
            int s;
            string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
            SqlConnection co = new SqlConnection(conn);
            try
            {
                co.Open();
                string sql = "SELECT  isnull(database_user_id,0) FROM useracount.dbo.pcs  " +
                             " where  ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))";
                SqlCommand cmd = new SqlCommand(sql, co);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcnam", pcnam);
                s = (int)cmd.ExecuteScalar();

                return s;

            }
            catch (Exception ex)
            {

                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                co.Close();
            }
            finally
            {
                co.Close();
            }
            return 0;


        }

        private bool set_pcs_localmatch(bool op_insert, int dbuser_id, string pcnam, string cn, string usernam)
        {


            // The using block disposes the connection even though finally also closes it; returns
            // inside try still pass through both.
            using (SqlConnection con = new SqlConnection(cn))
            {
                try
                {
                    #region Run Sp
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "set_pcs_localmatch_sp";


                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@op_insert", op_insert);
                    cmd.Parameters.AddWithValue("@db_user_id", dbuser_id);
                    cmd.Parameters.AddWithValue("@pcnam", pcnam);
                    cmd.Parameters.AddWithValue("@userdbnam", usernam);

                    // The output parameter has to be added before ExecuteNonQuery so its value can
                    // be read afterwards.
                    SqlParameter err = cmd.Parameters.Add("@err", SqlDbType.Int);
                    err.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    // If the procedure leaves @err NULL, Value is DBNull and this cast throws
                    // InvalidCastException, which is not a SqlException and so reaches
                    // change_config's catch.
                    int err1 = (int)cmd.Parameters["@err"].Value;

                    if (err1 == 0)
                    {

                        return true;
                    }
                    else
                    {
                        return false;
                    }

                    #endregion   Run Sp
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("اشکال در برقراری ارتباط با دیتابیس", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "set_pcs_localmatch_sp", ex.Message.setlenformsg(), "1");
                }
                finally
                {
                    con.Close();
                }
            }
            return false;

        }

        /// <summary>
        /// Counts pcs rows already assigned to dbuserid, with NULL ids counted as 0. Because the
        /// value is an int, the concatenated SQL is only ever a number.
        /// </summary>
        private int chk_db_userid( int dbuserid)
        {
            int s;
            string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
            SqlConnection co = new SqlConnection(conn);
            try
            {
                co.Open();
                string sql = "SELECT  COUNT(id) FROM useracount.dbo.pcs  " +
                             " where  isnull(database_user_id,0)=" + dbuserid.ToString().Trim();
                SqlCommand cmd = new SqlCommand(sql, co);
                cmd.CommandType = CommandType.Text;
                s = (int)cmd.ExecuteScalar();

                return s;

            }
            catch (Exception ex)
            {

                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                co.Close();
            }
            return 0;

            
        }
        /// <summary>
        /// Validates the selections, then chooses between the registered-host branch and the
        /// new-host branch before calling change_config. Every refusal shows a message and returns
        /// without touching the config file.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
                #region Check Validate Data
                // Only an item picked from the list passes; text typed into the combo leaves
                // SelectedIndex at -1.
                if (cbServerNam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cbServerNam.Focus();
                    return;
                }

                if (cmb_user.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام دیتابیس را انتخاب نماييد   ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_user.Focus();
                    return;
                }

                // Confirms the server has a useracount database and that it can be opened before
                // any pcs lookups run.
                if (test_useracount_conn() == false) return;
                #endregion Check Validate Data

                if (cmb_user.SelectedIndex == -1)
                {
                  
                    MessageBox.Show("لطفا نام دیتابیس را انتخاب نماييد   ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_user.Focus();

                    return;
                }


                int intdbnam = 0;
                
                int intuserdbnam = 0;
                bool op_insert = true;
                string strpcnam = System.Net.Dns.GetHostName();
                // Database names have the form "userN": Substring(4) drops "user", so "user12"
                // yields 12. A non-numeric suffix makes Convert.ToInt32 throw a FormatException,
                // which this method does not catch.
                string strusernam = (cmb_user.Text.Trim() ?? "");
                if (string.IsNullOrEmpty(strusernam.Trim())) return;
                string strusernam0 = strusernam.Substring(4).Trim();

                if (string.IsNullOrEmpty(strusernam0.Trim())) return;
                intuserdbnam = Convert.ToInt32(strusernam0.Trim());

                // Registered host: the database stored in pcs wins over the one chosen in
                // cmb_user.
                if (chk_pcnam(strpcnam) > 0)
                {
                    // user_coun dar table pcp == 1
                    //be user  db ke qayly !vurdy vasl shvad    
                    intdbnam = sel_db_userid(strpcnam);
                    // A stored id above the allowed machine count blocks reconfiguration with the
                    // same limit message used for new machines.
                    if (intdbnam > globalvarable.user_database_count)
                    {

                        MessageBox.Show(" تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " + globalvarable.user_database_count.ToString().Trim() + " کامپیوتر قابل نصب می باشد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }


                    // When the choice differs from the stored id, the user is only informed;
                    // configuration continues with the stored intdbnam, and the selection is
                    // ignored.
                    if (intdbnam != intuserdbnam)
                    {
                        string strmsg = "  در لیست کامپیوترهای ثبت شده ,این کامپیوتر از  ";
                        strmsg = "user" + intdbnam.ToString().Trim() + strmsg;
                        strmsg = "  استفاده می کند و امکان اتصال آن به یک دیتابیس جدید نمی باشد " + strmsg;
                        strmsg = strmsg + "\n\nبنابراین تنظیمات اتصال این کامپیوتر به دیتابیس قبلی خود دوباره پیکربندی می شود";
                        strmsg = strmsg + " ,لطفا تا نمایش پیغام پایان نتظیمات منتظر بمانید";
                        MessageBox.Show(strmsg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }

                    // op_insert is false because a pcs row for this host already exists; the
                    // procedure receives that flag as @op_insert.
                    op_insert = false;
                    change_config(intdbnam, op_insert, strpcnam, strusernam);



                }
                else
                {

                    // New host: the chosen number itself must be within the limit. With a limit of
                    // 3, choosing user4 is refused.
                    if (intuserdbnam > globalvarable.user_database_count)
                    {

                        MessageBox.Show(" تنظیم دیتابیس برای کامپیوتر جدید امکان پذیر نیست ، زیرا این نسخه از برنامه فقط بر روی " + globalvarable.user_database_count.ToString().Trim() + " کامپیوتر قابل نصب می باشد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }



                    // A database already assigned in pcs to any machine cannot be given to this
                    // new one, so the method stops here.
                    if (chk_db_userid(intuserdbnam)>0)
                    {

                        string strmsg = strusernam.Trim() + " اتصال این کامپیوتر به دیتابیس    ";
                        strmsg = " امکان پذیر نمی باشد زیرا کامپیوتر دیگری از این دیتابیس استفاده می کند" + strmsg;
                        MessageBox.Show(strmsg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // op_insert is true so the procedure is told a new pcs row is needed for this
                    // host.
                    op_insert = true;
                    change_config(intuserdbnam, op_insert, strpcnam, strusernam);



                }





        }


        /// <summary>
        /// Writes both connection strings into the exe's config file, reloads settings, then
        /// records the host-to-database mapping. The application exits only when that last step
        /// reports success.
        /// </summary>
        private void change_config(int db_user_id,bool op_insert ,string pcnam,string usernam)
        {

            try
            {

                #region Create ExeConfigurationFileMap 
                // The file edited is StartupPath\cyvelin.exe.config; OpenMappedExeConfiguration
                // opens exactly that file rather than the running process's default config lookup.
                string exePath = Application.StartupPath;
                exePath = exePath + "\\cyvelin.exe.config";
                System.Configuration.ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
                fileMap.ExeConfigFilename = exePath;

                #endregion  Create ExeConfigurationFileMap

                #region Create Connection Strings
                // One string points at the chosen userN database and the other at useracount, both
                // on the same server.
                string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=user" + Convert.ToString(db_user_id).Trim() + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";


               
                string connuseracount = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
                #endregion End Create Connection Strings
               
                #region change connectionString
                System.Configuration.Configuration x = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                // The indexer returns null when a name is missing from the file, so a config
                // without these two entries throws here and lands in the catch below before
                // anything is saved.
                x.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString =
                conn;
                x.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString2"].ConnectionString =
                connuseracount;
                

                // Save must come before RefreshSection so ConfigurationManager rereads the new
                // values. Settings.Default.Reload then drops settings values already cached in
                // memory.
                x.Save(ConfigurationSaveMode.Full);
                System.Configuration.ConfigurationManager.RefreshSection(x.ConnectionStrings.SectionInformation.Name);
                CYVELIN.Properties.Settings.Default.Reload();
                #endregion End change connectionString
                // The procedure runs after the file is saved. A false result therefore leaves the
                // new connection strings in place, with no success message, and the application
                // keeps running.
                if (set_pcs_localmatch(op_insert, db_user_id, pcnam, conn, usernam))
                {
                    MessageBox.Show("تنظيمات با موفقيت انجام شد، برای اعمال تنظیمات از برنامه خارج می شوید ");
                    // Looks up the open form named "master" and clears its flag_clmaster before
                    // exiting. If no such form is open, obj is null, the field access throws, and
                    // the catch shows the message instead of exiting.
                    master obj = (master)Application.OpenForms["master"];
                    obj.flag_clmaster =false ;
                    Application.Exit();  
                    

                }
                


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg());
            }
        }

        /// <summary>
        /// Shows the appSettings value stored under the key "Modification Date".
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            
           MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["Modification Date"]);




        }

        private void rbWinLogOn_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cbServerNam_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void cbServerNam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void rbWinLogOn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void rbSqlLogOn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the database combo moves focus to btnOK instead of confirming directly.
        /// </summary>
        private void cbDBaseName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK.Focus();
            }
        }

        private void cbDBaseName_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// SelectedIndex is -1 after FindServers resets the selection or a refresh clears the list;
        /// in those cases the database list is left as it is.
        /// </summary>
        private void cbServerNam_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (cbServerNam.SelectedIndex > -1)
                fill_combo2();
        }

        /// <summary>
        /// Two-stage check of the server in cbServerNam.Text. SMO must list a database whose name
        /// contains "useracount", and then useracount must open with SQL authentication. Returns
        /// true only if both pass; each failure shows its own message, and an empty server name
        /// returns false at once.
        /// </summary>
        private bool test_useracount_conn()
        {

            if (!String.IsNullOrEmpty(cbServerNam.Text.Trim()))
            {

                SqlConnectionStringBuilder _sqlConnectionString = new SqlConnectionStringBuilder();
                _sqlConnectionString.UserID = "sa";
                _sqlConnectionString.Password = "YOUR_SA_PASSWORD";
                _sqlConnectionString.DataSource = cbServerNam.Text;
                bool flag_useraccount = false;
                ServerConnection svrConnection = new ServerConnection();
                svrConnection.ConnectionString = _sqlConnectionString.ConnectionString;
                // Server connects on demand, so enumerating Databases inside the try is where
                // login or network errors surface.
                Server server = new Server(svrConnection);

                try
                {
                    foreach (Database item in server.Databases)
                    {
                        // This is a substring match, so any database name containing "useracount"
                        // satisfies it, not only the exact name.
                        if (item.Name.Contains("useracount"))
                        {
                            flag_useraccount = true;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("مشکل در برقراری ارتباط با سرور" + "\n\n" + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }

                if (!flag_useraccount)
                {
                    MessageBox.Show("اطلاعات حسابداری صبا بر روی این سرور وجود ندارد ، لطفا نام سرور را تغییر دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }

               
                string conn = "Data Source=" + Convert.ToString(cbServerNam.Text) + ";Initial Catalog=useracount" + ";user id=sa;password=YOUR_SA_PASSWORD;Integrated Security=" + "false";
                SqlConnection co = new SqlConnection(conn);
                try
                {
                    co.Open();
                    // Returning from inside try still runs the finally block, so the connection is
                    // closed on success as well.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    co.Close();
                    return false;
                }

                finally
                {
                    co.Close();
                }
            } // end isvalid server
            else { MessageBox.Show("لطفا نام سرور را انتخاب نماييد   ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              return false;
            }


        } // end testconnserver

        /// <summary>
        /// Wired to button1 in InitializeComponent; only success is reported here, because failure
        /// messages come from test_useracount_conn.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {

            if (test_useracount_conn() == true)
            {

                MessageBox.Show("اتصال با موفقيت انجام شد.");
            }    



        }

        private void frm_appconfig_setting_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frm_appconfig_setting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Builds the same list as FindServers but without a try/catch and without resetting the
        /// selection, so enumeration errors reach the caller.
        /// </summary>
        private void fill_combo()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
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
        /// Refills cmb_user from the chosen server's databases via GetSchema("Databases"). If the
        /// connection fails, it returns silently with the list already cleared, leaving cmb_user
        /// empty.
        /// </summary>
        private void fill_combo2()
        {
            // Clearing the selection first keeps a stale index from surviving into the refilled
            // list.
            cmb_user.SelectedIndex = -1;
            cmb_user.Items.Clear();

            String connectionString = "Data Source=" + cbServerNam.SelectedItem.Value.ToString() + ";USER ID=SA;PASSWORD=YOUR_SA_PASSWORD; Integrated Security=FALSE";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    connection.Open();
                }

                catch
                {
                    return;
                }
                DataTable databases = connection.GetSchema("Databases");


                connection.Close();

                foreach (DataRow database in databases.Rows)
                {
                    String databaseName = database["database_name"].ToString();


                    if (databaseName.Length > 4)
                    {
                        // Keeps names of length 5 or 6 starting with "user", e.g. "user1" or
                        // "user12"; "user123" is excluded, which caps the suffix btnOK_Click
                        // parses at two characters.
                        if ((databaseName.Length == 5 || databaseName.Length == 6) && databaseName.Substring(0, 4) == "user")
                            cmb_user.Items.Add(database["database_name"]);
                    }


                }
            }

        }


        private void cbServerNam_SelectionChangeCommitted(object sender, EventArgs e)
        {
          

        }

        private void cbServerNam_Enter(object sender, EventArgs e)
        {

            myclass.s.enter(sender);

          
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {

            myclass.s.enter(sender);
          
        }

        private void cbServerNam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }



        private void frm_appconfig_setting_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }





        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components when disposing is true, then lets the base
        /// Form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires their events. button1 is created disabled
        /// and hidden and is wired to button1_Click_1, and cbServerNam's SelectedValueChanged
        /// drives fill_combo2.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_user = new Janus.Windows.EditControls.UIComboBox();
            this.cbServerNam = new Janus.Windows.EditControls.UIComboBox();
            this.btnRefresh = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btnOK = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.Controls.Add(this.cmb_user);
            this.panel1.Controls.Add(this.cbServerNam);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 112);
            this.panel1.TabIndex = 0;
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.Location = new System.Drawing.Point(14, 71);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_user.Size = new System.Drawing.Size(311, 21);
            this.cmb_user.TabIndex = 3;
            this.cmb_user.Tag = "null,in";
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            // 
            // cbServerNam
            // 
            this.cbServerNam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbServerNam.Location = new System.Drawing.Point(11, 26);
            this.cbServerNam.Name = "cbServerNam";
            this.cbServerNam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbServerNam.Size = new System.Drawing.Size(314, 21);
            this.cbServerNam.TabIndex = 0;
            this.cbServerNam.Tag = "null,in";
            this.cbServerNam.SelectedIndexChanged += new System.EventHandler(this.cbServerNam_SelectedIndexChanged);
            this.cbServerNam.Leave += new System.EventHandler(this.cbServerNam_Leave);
            this.cbServerNam.Enter += new System.EventHandler(this.cbServerNam_Enter);
            this.cbServerNam.SelectedValueChanged += new System.EventHandler(this.cbServerNam_SelectedValueChanged);
            this.cbServerNam.TextChanged += new System.EventHandler(this.cbServerNam_TextChanged);
            this.cbServerNam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbServerNam_KeyDown);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnRefresh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnRefresh.Location = new System.Drawing.Point(346, 26);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btnRefresh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefresh.Size = new System.Drawing.Size(60, 60);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Tag = "re";
            this.btnRefresh.Text = "بازیابی";
            this.btnRefresh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Black;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(325, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب نام سرور:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(106, 130);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(171, 60);
            this.button1.TabIndex = 5;
            this.button1.Text = "تست اتصال به کامپیوترهای مرکزی";
            this.button1.Visible = false;
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Black;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnOK.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnOK.Location = new System.Drawing.Point(337, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btnOK.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnOK.Size = new System.Drawing.Size(95, 60);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tag = "ed";
            this.btnOK.Text = "تنظیم دیتابیس";
            this.btnOK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Black;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnCancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnCancel.Location = new System.Drawing.Point(277, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btnCancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Size = new System.Drawing.Size(60, 60);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "ca";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Black;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 130);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Black;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_appconfig_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 200);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_appconfig_setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظيمات sql";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_appconfig_setting_FormClosing);
            this.Resize += new System.EventHandler(this.frm_appconfig_setting_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_appconfig_setting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
