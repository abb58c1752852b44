/*
 * Sends a sale amount to a terminal over serial or TCP through the Kiccc Ingenico drivers, and
 * keeps driver settings as XML in the current user's registry. send prepares the port argument,
 * calls init to start the chosen driver's service, then starts the sale on that same driver. The
 * registry key is named from the assembly version, so each build reads and writes its own copy.
 */
using System;
using System.Linq;
using Kiccc.Ing.PcPos.Serial;
using Kiccc.Ing.PcPos.Tcp;
using Kiccc.Ing.PcPos;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using Kiccc.Ing.PcPos.Core;
using System.Windows.Forms;
namespace CYVELIN
{
    class send_to_iran_kish
    {
        const string RegName = @"Software\KICCCIngenicoPCPOS\{0}{1}{2}{3}";
        const string KeyId = "Setting";

        static SerialIngenico _driver;
        static TcpIngenico _tcpDriver;
        public send_to_iran_kish()
        {
        }
        /// <summary>
        /// Serializes setting to XML in memory and stores the bytes as the binary value "Setting".
        /// If the key cannot be created, nothing is written.
        /// </summary>
        private static void Register(setting setting)
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            var path = string.Format(RegName, version.Build, version.Major, version.Minor, version.Revision);
            var key = Registry.CurrentUser.CreateSubKey(path);
            if (key == null) return;
            MemoryStream a = new MemoryStream();
            try
            {
                var xs = new XmlSerializer(setting.GetType());
                xs.Serialize(a, setting);
                key.SetValue(KeyId, a.ToArray(), RegistryValueKind.Binary);
            }
            finally
            {
                if (a != null) a.Dispose();
            }
        }
        /// <summary>
        /// Reverses Register. It returns a fresh setting when the key or the value is missing, and
        /// otherwise deserializes the stored bytes. A value that is not binary XML of this type
        /// makes the cast or Deserialize throw, and the exception reaches the caller.
        /// </summary>
        public static setting setting_Load()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            var path = string.Format(RegName, version.Build, version.Major, version.Minor, version.Revision);
            setting setting = new setting();
            var key = Registry.CurrentUser.OpenSubKey(path);
            if (key == null) return setting;
            var obj = key.GetValue(KeyId);



            var xs = new XmlSerializer(setting.GetType());

            if (obj == null) return setting;
            var ms = new MemoryStream((byte[])obj);
            try
            {
                setting = (setting)xs.Deserialize(ms);
            }
            finally
            {
                if (ms != null) ms.Dispose();
            }
            return setting;

        }
        /// <summary>
        /// Commas are stripped from mab first, so "1,250,000" becomes "1250000". On an error the
        /// message is shown, then step, which records the last stage reached. The method returns
        /// true in every case.
        /// </summary>
        public static bool send(bool rbSerial, string txtSerial, string txtAcceptor, string txtTerminal, string com,string txtIpAddress,string mab)
        {
            int step=0;
            mab = mab.Replace(",","");
            try
            {
                string com_no = "";
                if (rbSerial)
                {
                     com_no = "COM" + com.Trim();
                }
                else 
                {
                     // For TCP the com argument is not used; "1100" is passed instead, and init
                     // parses it as the terminal's TCP port.
                     com_no = "1100" ;
                }
                setting setting_from_form = new setting();
                setting_from_form.AcceptorId = txtAcceptor;
                setting_from_form.SerialNo = txtSerial;
                setting_from_form.TerminalId = txtTerminal;
                step = 1;


                    step = 2;
                        init(rbSerial, txtSerial, txtAcceptor, txtTerminal, com_no, txtIpAddress);
                    step = 3;
                    if (rbSerial)
                    {
                        step = 4;
                        _driver.BeginSale(mab);
                    }
                    if (!rbSerial)
                    {
                        step = 5;

                        _tcpDriver.BeginSale(mab);
                    }
            
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                MessageBox.Show(step.ToString());
            }
            return true;
             
        }
        /// <summary>
        /// Starts either the serial driver at 115200 baud, 8 data bits, one stop bit and no parity,
        /// or the TCP driver at txtIpAddress on the port parsed from com; both use a 5000 timeout.
        /// Errors, with the inner exception's message, are shown and swallowed, so send still goes
        /// on to BeginSale.
        /// </summary>
        public static void init(bool rbSerial, 
            string txtSerial, 
            string txtAcceptor, 
            string txtTerminal, 
            string com,
            string txtIpAddress
            )
        {

            try
            {
                if (rbSerial)
                {
                    
                    _driver.InitiateService(
                    txtSerial,
                    txtAcceptor,
                    txtTerminal,
                    com,
                    (int)115200,
                    (byte)8,
                    SerialPortStopBit.One,
                    SerialPortParity.None,
                    5000
                    );
                }
                else if (!rbSerial)
                {

                    _tcpDriver.InitiateService(
                    txtSerial,
                    txtAcceptor,
                    txtTerminal,
                    txtIpAddress,
                     int.Parse(com),
                    5000
                    );
                }

              
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Exception : {0}\r\nInner Exception : {1}", exc.Message, exc.InnerException != null ? exc.InnerException.Message : string.Empty));
            }
        }//fc_init
    }
}
