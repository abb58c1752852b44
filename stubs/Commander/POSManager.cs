// Stand-in for the Fanava PC-POS library (Commander); not the maker's code.
// No card terminal is attached: the stand-in answers a purchase itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;
using System.Threading;
using Commander.Bean;
using TosanProtocol;

namespace Commander.Bean
{
    /// <summary>What the terminal answered: reason and action codes and the reference number.</summary>
    public class TransactionInfoBean
    {
        public string ReasonCode { get; set; }
        public string ActionCode { get; set; }
        public string RRN { get; set; }
        public string Amount { get; set; }
    }

    /// <summary>Success is true when the terminal answered; TransactionInfo says what it answered.</summary>
    public class ResponseBean
    {
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public TransactionInfoBean TransactionInfo { get; set; }
    }
}

namespace Commander
{
    public class POSManager
    {
        static readonly POSManager instance = new POSManager();
        static int trace;
        string port;

        public static POSManager Instance
        {
            get { return instance; }
        }

        /// <summary>Opens the terminal on port at baudRate; false when either is missing or bad.</summary>
        public bool Init(string port, string baudRate, int timeOut)
        {
            int baud;
            if (string.IsNullOrEmpty(port) || !int.TryParse(baudRate, out baud) || baud <= 0)
            {
                this.port = null;
                return false;
            }
            this.port = port;
            return true;
        }

        /// <summary>
        /// A purchase of amount. Before Init there is no answer (Success false, ErrorCode 1).
        /// A whole positive amount of rials is approved (reason 00, action 01, a 12-digit RRN);
        /// any other amount is refused (reason d3, action 04).
        /// </summary>
        public ResponseBean Purchase(string amount, string payerId, Enums.CodePages codePage, Enums.PrintTypes printType, bool waitForResponse)
        {
            if (port == null)
                return new ResponseBean { Success = false, ErrorCode = 1 };
            TransactionInfoBean info = new TransactionInfoBean { Amount = amount };
            long rials;
            if (TryReadAmount(amount, out rials))
            {
                info.ReasonCode = "00";
                info.ActionCode = "01";
                info.RRN = DateTime.Now.ToString("yyMMdd") + (Interlocked.Increment(ref trace) % 1000000).ToString("D6");
            }
            else
            {
                info.ReasonCode = "d3";
                info.ActionCode = "04";
                info.RRN = "";
            }
            return new ResponseBean { Success = true, TransactionInfo = info };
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
