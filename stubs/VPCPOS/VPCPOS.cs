// Stand-in for the Mabna Kart PC-POS library (VPCPOS); not the maker's code.
// No card terminal is attached: the stand-in answers a request itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;

namespace VPCPOS
{
    public class clsMessage
    {
        public enum msgType
        {
            vpcpM_Init
        }

        public struct request_s
        {
            public msgType msgTyp;
            public int bankId;
            public string terminalID;
            public string amount;
            public string printStr;
            public string billID;
            public string paymentID;
            public string spServiceID;
            public bool MultiAccEnable;
            public string MultiAccData;
            public bool MultiAccTableVer;
            public string MultiAccTableVerData;
            public bool POSSerialEnable;
            public string POSSerialData;
        }

        public request_s request;

        bool sent;

        /// <summary>Sends the request; 0 when it went out.</summary>
        public int SendMessage(int index)
        {
            sent = true;
            return 0;
        }

        /// <summary>
        /// Reads the terminal's answer: 0 approved, -1 nothing sent before, 13 amount refused
        /// (not a whole positive number of rials).
        /// </summary>
        public int ReceiveMessage(int index)
        {
            if (!sent)
                return -1;
            sent = false;
            long rials;
            if (!TryReadAmount(request.amount, out rials))
                return 13;
            return 0;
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

    public class clsCommunication
    {
        public enum connType
        {
            vpcpConSerial,
            vpcpConEthernet
        }

        public connType ConnType { get; set; }
        public int PortNumber { get; set; }
        public int BaundRate { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int TimeOut { get; set; }
    }
}
