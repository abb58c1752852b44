/*
 * Sends a purchase request in Intek BTLV format to a terminal on a serial port, inside a
 * length-prefixed frame. send builds the nested request and, on first use, opens the port and
 * starts a background checkRcv thread for it. It then writes the frame and wakes that thread
 * through the shared kk monitor to read the answer. Before returning, send closes the port, resets
 * its status and saves the bank id to localmatch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Intek.PcPosLibrary;

using System.Threading;
namespace CYVELIN
{
    class send_to_parsian
    {
        /// <summary>
        /// Both maps are keyed by com_no - 1, and ComStatus tells whether that port was opened and
        /// its receive thread started.
        /// </summary>
        static Dictionary<int, Boolean> ComStatus = new Dictionary<int, Boolean>();
        static Dictionary<int, SerialPort> Coms = new Dictionary<int, SerialPort>();
        /// <summary>
        /// A single monitor serves all ports, so each PulseAll wakes the receive thread of every
        /// port, not only the one written to.
        /// </summary>
        static Object kk = new object();
        
        /// <summary>
        /// Waits for a pulse on kk, reads a 4-character ASCII length and then that many bytes
        /// ("0012" followed by 12 bytes), and closes and reopens the port. Monitor.Wait only sees
        /// pulses sent while it waits. Any exception, such as a read timeout, is swallowed and the
        /// loop waits again; it never ends.
        /// </summary>
        private static void checkRcv(Object C)
        {
            int ptrCom = (int)C;
            while (true)
            {
                lock (kk)
                {
                    Monitor.Wait(kk);
                }
                byte[] bLen = new byte[4];
                byte[] bRcv = new byte[500];
                try
                {
                    Coms[ptrCom].ReceivedBytesThreshold = 4;
                    Int32 rcvLen = 0;
                    while (true)
                    {
                        Int32 i = Coms[ptrCom].Read(bLen, rcvLen, 4 - rcvLen);
                        rcvLen += i;
                        if (rcvLen == 4) break;
                    }

                    Int32 Len = Int32.Parse(Encoding.ASCII.GetString(bLen));

                    Coms[ptrCom].ReceivedBytesThreshold = Len;
                    bRcv = new byte[Len];

                    rcvLen = 0;
                    while (true)
                    {
                        Int32 i = Coms[ptrCom].Read(bRcv, rcvLen, Len - rcvLen);
                        rcvLen += i;
                        if (rcvLen == Len) break;
                    }
                    Coms[ptrCom].Close();
                    Coms[ptrCom].Open();

                }
                catch
                {

                }
            }
        }
        public static bool send(decimal amount, int id_bank, int com_no, string serial, string pno, int sink)
        {
            // Convert.ToInt32 rounds ties to even, so 1500.5 becomes 1500, and it throws above
            // int.MaxValue.
            int intAmount = Convert.ToInt32(amount);
            BTLV request = new BTLV();
            request.AddEntry("PR", "0000");
            request.AddEntry("AM", intAmount.ToString());
            request.AddEntry("CU", "364");
            request.AddEntry("R1", "");
            request.AddEntry("R2", "test2");
            request.AddEntry("T1", "test3");
            request.AddEntry("T2", "test4");
            request.AddEntry("SV", "");
            request.AddEntry("SG", "");
            request.AddEntry("AD", "");
            request.AddEntry("PD", "1");
            if (!string.IsNullOrEmpty("1=500\n2=500"))
            {
                var entries = ("1=500\n2=500").Replace("\r\n", "\n").Split('\n');
                // Each "key=value" line becomes a nested BTLV with AC and AM, added as an ST
                // entry, so "1=500" gives AC 1 and AM 500. Lines without exactly one '=' are
                // skipped.
                foreach (var entry in entries)
                {
                    BTLV shopBtlv = new BTLV();
                    var items = entry.Split('=');
                    if (items.Length != 2)
                        continue;
                    shopBtlv.AddEntry("AC", items[0]);
                    shopBtlv.AddEntry("AM", items[1]);
                    request.AddEntry("ST", shopBtlv.ToString());
                }
            }
            if (!string.IsNullOrEmpty("1=500\n2=500"))
            {
                var entries = ("تت=23/nبب=27/nکک=28").Replace("\r\n", "\n").Split('\n');
                foreach (var entry in entries)
                {
                    BTLV ketValueBtlv = new BTLV();
                    var items = entry.Split('=');
                    if (items.Length != 2)
                        continue;
                    ketValueBtlv.AddEntry("KY", items[0]);
                    ketValueBtlv.AddEntry("VL", items[1]);
                    request.AddEntry("AV", ketValueBtlv.ToString());
                    request.AddEntry("PV", ketValueBtlv.ToString());
                }
            }
            // The finished request is serialized and wrapped as the RQ value of a new outer BTLV.
            var request1 = request.ToString();
            request = new BTLV();
            request.AddEntry("RQ", request1);
            var Text = request.ToString();

            int ptrCom = com_no;
            String Port = "com" + ptrCom.ToString().Trim();
            // The frame is the text length padded to four digits, then the text, so 87 characters
            // gives "0087". Code page 1256 is single-byte, so the character count equals the byte
            // count.
            byte[] bBuf = Encoding.GetEncoding(1256).GetBytes(Text.Length.ToString().PadLeft(4, '0') + Text);
            if (!ComStatus.ContainsKey(ptrCom - 1))
            {
                ComStatus[ptrCom - 1] = false;
                Coms[ptrCom - 1] = new SerialPort(Port, 19200, Parity.None, 8, StopBits.One);
            }

            // A port is marked open only after Open succeeds; a failure shows a message, resets
            // the flag, closes the port and returns false.
            try
            {
                if (!ComStatus[ptrCom - 1])
                {
                    Coms[ptrCom - 1].Open();
                    Thread rcvThread = new Thread(new ParameterizedThreadStart(checkRcv));
                    rcvThread.IsBackground = true;
                    rcvThread.Start(ptrCom - 1);
                }

                Coms[ptrCom - 1].RtsEnable = false;
                Coms[ptrCom - 1].DtrEnable = false;
                ComStatus[ptrCom - 1] = true;
            }
            catch
            {
                MessageBox.Show("امکان باز کردن درگاه ارتباطی شماره  " + ptrCom + " وجود ندارد", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ComStatus[ptrCom - 1] = false;


                Coms[ptrCom - 1].Close();
                return false;
            }

            try
            {
                bBuf = Encoding.GetEncoding(1256).GetBytes(Text.Length.ToString().PadLeft(4, '0') + Text);
                Coms[ptrCom - 1].DiscardInBuffer();
                Coms[ptrCom - 1].DiscardOutBuffer();
                // Both buffers are emptied before writing, and the receive thread woken by
                // PulseAll reads with this 120-second timeout.
                Coms[ptrCom - 1].ReadTimeout = 120000;
                Coms[ptrCom - 1].Write(bBuf, 0, bBuf.Length);
                lock (kk)
                {
                    Monitor.PulseAll(kk);
                }
            }
            catch
            {
                MessageBox.Show(" درگاه ارتباطی باز شده است اما امکان ارسال اطلاعات وجود ندارد--شماره درگاه" + ptrCom , "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Coms[ptrCom - 1].Close();
                ComStatus[ptrCom - 1] = false;
                return false;
            }
            // The port is closed right after the write and pulse. The status reset below means the
            // next call opens it again and starts another receive thread.
            Coms[ptrCom - 1].Close();
            // Records id_bank as the last bank used.
            string q = "update localmatch set id_last_bank=" + id_bank.ToString();
            bool f = mainclass.runsql(q);
        while (true)
        {

            ComStatus[ptrCom - 1] = false;
            Coms[ptrCom - 1].Close();
            if (!Coms[ptrCom - 1].IsOpen)
                break;
        }
           return true;

        }
    }
}
