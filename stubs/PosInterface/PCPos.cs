// Stand-in for the Asan Pardakht PC-POS library (PosInterface); not the maker's code.
// No card terminal is attached: the stand-in answers a payment itself, as the terminal would,
// from the amount it was sent.
using System;
using System.Globalization;
using System.Threading;

namespace PosInterface
{
    /// <summary>Receives the answer of a payment started with PCPos.DoASyncPayment.</summary>
    public interface ITransactionDoneHandler
    {
        void OnTransactionDone(TransactionResult result);
        void OnFinish(string message);
    }

    /// <summary>The answer of a synchronous payment. ErrorCode 0 means approved.</summary>
    public class PaymentResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string Amount { get; set; }
        public string RRN { get; set; }
        public string TraceNumber { get; set; }
    }

    /// <summary>The answer of an asynchronous payment.</summary>
    public class TransactionResult : PaymentResult
    {
    }

    public class PCPos
    {
        static int trace;
        string ip;
        int port;

        public int TimeOutPerTransaction { get; set; } = 60000;

        public void InitLAN(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        public PaymentResult DoSyncPayment(string amount, string payerId, string invoiceNo, DateTime date)
        {
            PaymentResult result = new PaymentResult();
            Answer(result, amount);
            return result;
        }

        public void DoASyncPayment(string amount, string payerId, string invoiceNo, DateTime date, ITransactionDoneHandler handler)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                TransactionResult result = new TransactionResult();
                Answer(result, amount);
                if (handler != null)
                {
                    handler.OnTransactionDone(result);
                    handler.OnFinish(result.ErrorMsg);
                }
            });
        }

        /// <summary>
        /// A whole positive amount in rials is approved (0); anything else is refused with 13,
        /// invalid amount. Without InitLAN there is no terminal to reach (-1).
        /// </summary>
        void Answer(PaymentResult result, string amount)
        {
            result.Amount = amount;
            long rials;
            if (string.IsNullOrEmpty(ip))
            {
                result.ErrorCode = -1;
                result.ErrorMsg = "No terminal address";
            }
            else if (!TryReadAmount(amount, out rials))
            {
                result.ErrorCode = 13;
                result.ErrorMsg = "Invalid amount";
            }
            else
            {
                int n = Interlocked.Increment(ref trace);
                result.ErrorCode = 0;
                result.ErrorMsg = "Approved";
                result.TraceNumber = n.ToString("D6");
                result.RRN = DateTime.Now.ToString("yyMMddHH") + n.ToString("D4");
            }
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
