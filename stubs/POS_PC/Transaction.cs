// Stand-in for the Mellat PC-POS library (POS_PC); not the maker's code.
// No card terminal is attached: the stand-in answers a payment itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;

namespace POS_PC
{
    /// <summary>How the library reaches the terminal: "serial" or "tcp/ip", and the socket port.</summary>
    public static class Globals
    {
        public static string POSPC_CommunicationType = "serial";
        public static string POSPC_TCPCOMMU_SocketPortNumebr = "1024";
    }

    public class Transaction
    {
        public enum return_codes
        {
            Payment_Success = 0,
            Payment_Invalid_Amount = 13,
            Payment_No_Port = 91
        }

        public string PC_PORT_Name { get; set; }
        public int PC_PORT_BaudRate { get; set; }
        public int PC_PORT_ReadTimeout { get; set; }

        /// <summary>
        /// Pays amount on the terminal. A serial link needs PC_PORT_Name; the amount must be a
        /// whole positive number of rials.
        /// </summary>
        public return_codes Payment(string amount, string printedInfo, string dataBuffer)
        {
            if (string.Equals(Globals.POSPC_CommunicationType, "serial", StringComparison.OrdinalIgnoreCase)
                && string.IsNullOrEmpty(PC_PORT_Name))
                return return_codes.Payment_No_Port;
            long rials;
            if (!TryReadAmount(amount, out rials))
                return return_codes.Payment_Invalid_Amount;
            return return_codes.Payment_Success;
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
