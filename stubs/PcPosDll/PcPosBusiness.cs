// Stand-in for the Sadad PC-POS library (PcPosDll); not the maker's code.
// No card terminal is attached: the stand-in answers a sale itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;
using System.Threading;

namespace PcPosDll
{
    public enum PcPosConnectionType
    {
        Lan,
        Com
    }

    /// <summary>The terminal's answer to a sale. ResponseCode "00" means approved.</summary>
    public class PosResult : EventArgs
    {
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        public string Amount { get; set; }
        public string Rrn { get; set; }
        public string TraceNumber { get; set; }
    }

    public class PcPosBusiness
    {
        static int trace;

        public string SerialNo { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string ComPortName { get; set; }
        public PcPosConnectionType ConnectionType { get; set; }
        public string Amount { get; set; }
        public int[] RetryTimeOut { get; set; }
        public int[] ResponseTimeout { get; set; }

        public event EventHandler<PosResult> OnSaleResult;

        /// <summary>Starts a sale of Amount; the answer comes through OnSaleResult.</summary>
        public void AsyncSaleTransaction()
        {
            string amount = Amount;
            ThreadPool.QueueUserWorkItem(delegate
            {
                PosResult result = new PosResult { Amount = amount };
                long rials;
                if (!TryReadAmount(amount, out rials))
                {
                    result.ResponseCode = "13";
                    result.ResponseMessage = "Invalid amount";
                }
                else
                {
                    int n = Interlocked.Increment(ref trace);
                    result.ResponseCode = "00";
                    result.ResponseMessage = "Approved";
                    result.TraceNumber = n.ToString("D6");
                    result.Rrn = DateTime.Now.ToString("yyMMddHH") + n.ToString("D4");
                }
                EventHandler<PosResult> handler = OnSaleResult;
                if (handler != null)
                    handler(this, result);
            });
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
