/*
 * Shows up to six bank card terminals as buttons and sends a payment amount to the one the user
 * picks. On load, the stored procedure pos_list_sp runs with @st = 2. Row n of its first table
 * gives button n its banknam text, and its id goes into Tag. Buttons past the row count are hidden
 * and the form is shortened. A click on any button calls send_to_pos.send with the amount and
 * customer name given to the constructor, sets DialogResult from the result and, on success,
 * stores the terminal's bank id in idbank for the caller to read after the form closes. Registery
 * and Setting save and load terminal settings as XML in a per-version key under the current user's
 * registry hive.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using Janus.Windows.GridEX;
using System.Configuration;
using System.Reflection;
using System.Management;
using System.Drawing.Printing;
using Intek.PcPosLibrary;
using Microsoft.Win32;



namespace CYVELIN
{
    public partial class pos_list : Form
    {
        /// <summary>
        /// Amount passed to send_to_pos.send when a terminal button is clicked.
        /// </summary>
        decimal mab;
        decimal fishno;
        string castomer_nam;

        /// <summary>
        /// The arguments are only stored here. The query runs later, in the Load handler, so the
        /// buttons read button1 to button6 until the form is shown.
        /// </summary>
        public pos_list(decimal mabt, decimal f, string castomer_namt)
        {
            InitializeComponent();
            mab = mabt;
            fishno = f;
            castomer_nam = castomer_namt;
        }
        public int sink = 0;

        private void pos_list_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // No explicit Open is needed, because SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;

            int i = 0;

            try
            {
                cmd.CommandText = "pos_list_sp";
                cmd.CommandTimeout =  1500000;
                cmd.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // i runs from 1 to the row count, and the i == n tests map row n-1 to button n.
                // Rows after the sixth fill no button. When the loop ends, i is one past the row
                // count.
                for (i = 1; i <= ds.Tables[0].Rows.Count; i++)
                {

                    if (i == 1)
                    {
                        b1.Text = ds.Tables[0].Rows[0]["banknam"].ToString();
                        b1.Tag = ds.Tables[0].Rows[0]["id"].ToString();
                    }
                    if (i == 2)
                    {
                        b2.Text = ds.Tables[0].Rows[1]["banknam"].ToString();
                        b2.Tag = ds.Tables[0].Rows[1]["id"].ToString();
                    }
                    if (i == 3)
                    {
                        b3.Text = ds.Tables[0].Rows[2]["banknam"].ToString();
                        b3.Tag = ds.Tables[0].Rows[2]["id"].ToString();
                    }
                    if (i == 4)
                    {
                        b4.Text = ds.Tables[0].Rows[3]["banknam"].ToString();
                        b4.Tag = ds.Tables[0].Rows[3]["id"].ToString();
                    }
                    if (i == 5)
                    {
                        b5.Text = ds.Tables[0].Rows[4]["banknam"].ToString();
                        b5.Tag = ds.Tables[0].Rows[4]["id"].ToString();
                    }
                    if (i == 6)
                    {
                        b6.Text = ds.Tables[0].Rows[5]["banknam"].ToString();
                        b6.Tag = ds.Tables[0].Rows[5]["id"].ToString();
                    }


                }
                // i becomes the row count. With 3 rows the loop exits at 4, i becomes 3, b4 to b6
                // are hidden, and Height becomes b4.Top + b4.Height = 226 + 61 = 287. With 0 rows
                // or 6 or more, no branch below matches and all six buttons stay visible.
                i = i - 1;
                if (i == 1)
                {
                    b2.Visible = false;
                    b3.Visible = false;
                    b4.Visible = false;
                    b5.Visible = false;
                    b6.Visible = false;
                    // The form's height ends at the bottom edge of the first hidden button: with
                    // one row that is 82 + 61 = 143.
                    this.Height = b2.Top + b2.Height;
                }
                if (i == 2)
                {
                    b3.Visible = false;
                    b4.Visible = false;
                    b5.Visible = false;
                    b6.Visible = false;
                    this.Height = b3.Top + b3.Height;
                }
                if (i == 3)
                {
                    b4.Visible = false;
                    b5.Visible = false;
                    b6.Visible = false;
                    this.Height = b4.Top + b4.Height;
                }
                if (i == 4)
                {
                    b5.Visible = false;
                    b6.Visible = false;
                    this.Height = b5.Top + b5.Height;
                }
                if (i == 5)
                {
                    b6.Visible = false;
                    this.Height = b6.Top + b6.Height;
                }

              
            }
            catch (SqlException eq)
            {
                // Either exception only shows a message. The form stays open with whatever buttons
                // were filled before the failure.
                MessageBox.Show(eq.Message.setlenformsg(), "cyvelin");
            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message.setlenformsg(), "cyvelin");
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Stays 0 unless a send succeeds. It is then read from pc_pos.id_bank for the row whose id
        /// equals the clicked button's Tag.
        /// </summary>
        public int idbank = 0;

        /// <summary>
        /// The designer wires the Click event of all six buttons to this handler, so sender
        /// identifies the chosen terminal, and its Tag holds the id string from pos_list_sp.
        /// </summary>
        private void b1_Click(object sender, EventArgs e)
        {
            Button b = (Button )sender ;
            bool ss = send_to_pos.send(mab, Convert.ToInt32 ( b.Tag.ToString ()), 0, castomer_nam);
            if (ss == false)
            {
                // DialogResult is set before Close, so the code that opened the form sees Cancel
                // on a failed send and OK on a successful one.
                DialogResult = DialogResult.Cancel;
            }
            else
            {

                DialogResult = DialogResult.OK;
                // The criteria string is built from Tag as it stands: Tag "5" gives "id=5".
                idbank = Convert.ToInt32 ( mainclass.DLookup("id_bank", "pc_pos", "id=" +b.Tag.ToString ()) );
            }
             
            this.Close();
        }
    }
    /// <summary>
    /// Stores a Setting in HKEY_CURRENT_USER as XML bytes, in a key whose name includes the
    /// assembly version, so each build version keeps its own copy.
    /// </summary>
    class Registery
    {
        const string RegName = "Software\\KICCCIngenicoPCPOS\\{0}{1}{2}{3}";
        const string KeyId = "Setting";

        public static void Register(Setting setting)
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            string regName = string.Format(RegName, ver.Build, ver.Major, ver.Minor, ver.Revision);
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(regName);
            // If no key can be created, the method returns without saving anything.
            if (regKey == null) return;
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(setting.GetType());
                serializer.Serialize(memStream, setting);
                // The whole XML document is stored as one REG_BINARY value named by KeyId.
                regKey.SetValue(KeyId, memStream.ToArray(), RegistryValueKind.Binary);
            }
            finally
            {
                if (memStream != null) ((IDisposable)(memStream)).Dispose();
            }
        }

        public static Setting Load()
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            string regName = string.Format(RegName, ver.Build, ver.Major, ver.Minor, ver.Revision);
            // Returned unchanged, with all properties null, when the key or the value is absent.
            Setting setting = new Setting ();
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(regName);
            if (regKey == null) return setting ;
            object value = regKey.GetValue(KeyId);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(setting.GetType());
            if (value == null) return setting ;
            // The stored value is cast to byte[], so it must have been written as binary, as
            // Register does.
            System.IO.MemoryStream memStream = new System.IO.MemoryStream((byte[])value);
            try
            {
                setting  = (Setting )serializer.Deserialize(memStream);
            }
            finally
            {
                if (memStream != null) ((IDisposable)(memStream)).Dispose();
            }
            return setting;
        }
    }
    /// <summary>
    /// Plain holder of string properties. XmlSerializer relies on its implicit parameterless
    /// constructor and on its public get/set pairs, which become the XML elements.
    /// </summary>
    public class Setting
    {
        string _serialNo;
        string _terminalId;
        string _acceptorId;
        string _organization;
        string _serviceCode;
        string _sequenceCode;
        string _financialyear;
        string _fiscalPeriod;
        string _bankCode;

        public string SerialNo 
        {
            get { return _serialNo; }
            set { _serialNo = value;}
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        public string AcceptorId
        {
            get { return _acceptorId; }
            set { _acceptorId = value; }
        }

        public string Organization
        {
            get { return _organization; }
            set { _organization = value; }
        }

        public string ServiceCode
        {
            get { return _serviceCode; }
            set { _serviceCode = value; }
        }

        public string SequenceCode
        {
            get { return _sequenceCode; }
            set { _sequenceCode = value; }
        }

        public string Financialyear
        {
            get { return _financialyear; }
            set { _financialyear = value; }
        }
        public string FiscalPeriod
        {
            get { return _fiscalPeriod; }
            set { _fiscalPeriod = value; }
        }
        public string BankCode
        {
            get { return _bankCode; }
            set { _bankCode = value; }
        }
    }
}
