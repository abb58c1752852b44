// Stand-in for the Iran Kish Ingenico PC-POS library (Kiccc.Ing.PcPos); not the maker's code.
// No card terminal is attached: the stand-in takes a sale itself, as the terminal would, from
// the amount it was sent.
using System;
using System.Globalization;

namespace Kiccc.Ing.PcPos.Core
{
    public enum SerialPortStopBit
    {
        None,
        One,
        Two,
        OnePointFive
    }

    public enum SerialPortParity
    {
        None,
        Odd,
        Even,
        Mark,
        Space
    }

    /// <summary>What both drivers share: the terminal's identity and the sale itself.</summary>
    public abstract class IngenicoDriver
    {
        protected string SerialNo, AcceptorId, TerminalId;
        protected int TimeOut;
        bool initiated;

        protected void Initiate(string serialNo, string acceptorId, string terminalId, int timeOut)
        {
            SerialNo = serialNo;
            AcceptorId = acceptorId;
            TerminalId = terminalId;
            TimeOut = timeOut;
            initiated = true;
        }

        /// <summary>
        /// Starts a sale. The terminal refuses it before InitiateService, and refuses an amount
        /// that is not a whole positive number of rials.
        /// </summary>
        public void BeginSale(string amount)
        {
            if (!initiated)
                throw new InvalidOperationException("Service is not initiated");
            long rials;
            if (!TryReadAmount(amount, out rials))
                throw new ArgumentException("Invalid amount: " + amount, "amount");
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

namespace Kiccc.Ing.PcPos.Serial
{
    using Kiccc.Ing.PcPos.Core;

    public class SerialIngenico : IngenicoDriver
    {
        public string PortName { get; private set; }

        public void InitiateService(string serialNo, string acceptorId, string terminalId, string portName,
            int baudRate, byte dataBits, SerialPortStopBit stopBit, SerialPortParity parity, int timeOut)
        {
            if (string.IsNullOrEmpty(portName))
                throw new ArgumentException("No port name", "portName");
            PortName = portName;
            Initiate(serialNo, acceptorId, terminalId, timeOut);
        }
    }
}

namespace Kiccc.Ing.PcPos.Tcp
{
    using Kiccc.Ing.PcPos.Core;

    public class TcpIngenico : IngenicoDriver
    {
        public string IpAddress { get; private set; }
        public int Port { get; private set; }

        public void InitiateService(string serialNo, string acceptorId, string terminalId, string ipAddress,
            int port, int timeOut)
        {
            if (string.IsNullOrEmpty(ipAddress))
                throw new ArgumentException("No terminal address", "ipAddress");
            IpAddress = ipAddress;
            Port = port;
            Initiate(serialNo, acceptorId, terminalId, timeOut);
        }
    }
}
