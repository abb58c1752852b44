// Stand-in for the Mellat PC-POS library, version 3 (POS_PC_v3); not the maker's code.
// No card terminal is attached: the stand-in answers a payment itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;

namespace POS_PC_v3
{
    /// <summary>The terminal's answer. ReturnCode 100 means approved.</summary>
    public class Result
    {
        public int ReturnCode { get; set; }
        public string Amount { get; set; }
        public string RRN { get; set; }
    }

    public class Transaction
    {
        /// <summary>The link to the terminal: CommunicationType "TCP/IP" or "SERIAL".</summary>
        public class Connection
        {
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public int PC_PORT_ReadTimeout { get; set; }
        }

        static int trace;
        readonly Connection connection;

        public Transaction(Connection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Pays amount for goods and services: 100 approved, 13 amount refused (not a whole
        /// positive number of rials), 91 no terminal address or port.
        /// </summary>
        public Result Debits_Goods_And_Service(string payerId, string amount, string invoiceNo, string billId, string printText)
        {
            Result result = new Result { Amount = amount };
            bool tcp = connection != null && string.Equals(connection.CommunicationType, "TCP/IP", StringComparison.OrdinalIgnoreCase);
            long rials;
            if (connection == null || (tcp ? string.IsNullOrEmpty(connection.POS_IP) : string.IsNullOrEmpty(connection.PC_PORT_Name)))
                result.ReturnCode = 91;
            else if (!TryReadAmount(amount, out rials))
                result.ReturnCode = 13;
            else
            {
                result.ReturnCode = 100;
                result.RRN = DateTime.Now.ToString("yyMMddHH") + System.Threading.Interlocked.Increment(ref trace).ToString("D4");
            }
            return result;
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
