// Stand-in for the Saman PC-to-POS library (SAMAN_PcToPos); not the maker's code.
// No card terminal is attached: the stand-in answers a payment itself, as the terminal would,
// from the amount in the XML it was sent.
using System;
using System.Globalization;
using System.Xml;

namespace SAMAN_PcToPos
{
    public class TTerminal
    {
        string port;
        bool open;

        public bool ShowMessages { get; set; }
        public bool ConfirmFlag { get; set; }

        public void SetPort(string portName)
        {
            port = portName;
        }

        public bool IsPortOpen
        {
            get { return open; }
        }

        /// <summary>Opens the port named by SetPort; without one the port stays closed.</summary>
        public void OpenPort()
        {
            open = !string.IsNullOrEmpty(port);
        }

        public void ClosePort()
        {
            open = false;
        }

        /// <summary>
        /// Sends the payment XML (root ROOT, total in TotalFee) to the terminal. True when the
        /// terminal approves: the port is open and the total is a whole positive number of rials.
        /// </summary>
        public bool SendToCOM(string message)
        {
            if (!open)
                return false;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(message);
            }
            catch (XmlException)
            {
                return false;
            }
            XmlNode total = doc.SelectSingleNode("/ROOT/TotalFee");
            long rials;
            return total != null && TryReadAmount(total.InnerText, out rials);
        }

        /// <summary>
        /// The amount as the terminal reads it: a whole positive number of rials ("150000";
        /// group commas and a zero fraction such as "150000.00" are accepted).
        /// </summary>
        static bool TryReadAmount(string text, out long rials)
        {
            rials = 0;
            decimal value;
            string s = (text ?? "").Replace(",", "").Trim();
            if (!decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)
                && !decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value))
                return false;
            if (value <= 0 || value != decimal.Truncate(value) || value > long.MaxValue)
                return false;
            rials = (long)value;
            return true;
        }
    }
}
