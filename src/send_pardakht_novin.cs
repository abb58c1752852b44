/*
 * Sends a payment amount to a card terminal over TCP or a serial port, using text messages that
 * start with "@@PNA@@" and carry two-digit length-prefixed fields. The send method picks the link
 * from its baudrate argument. In the two-step modes it first sends a fixed preamble, reads the
 * reply and parses it with Parse, and stops on a bad reply or response code 99. Only then does it
 * send the amount message built by a create_masage method. The port, the last reply text and the
 * last serial input live in static fields shared by every call, and send resets them at its start.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net;
using System.Threading;
namespace CYVELIN
{
    class send_pardakht_novin
    {
        private static SerialPort port;
        /// <summary>
        /// Holds the latest reply text or error message; the serial polling loop below parses this
        /// value once per second.
        /// </summary>
        static string txt_Resp;
        /// <summary>
        /// Runs on the serial port's event thread whenever data arrives and replaces InputData with
        /// whatever is buffered.
        /// </summary>
        static void port_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {
            InputData = port.ReadExisting();
            if (InputData != String.Empty)
            {
            }
        }
        private delegate void SetTextCallback(string text);

        private static void SetText(string text, string txt_Resp)
        {
            
                txt_Resp += text;
            
            
        }
        private static String InputData = String.Empty;
        /// <summary>
        /// Returns false when the TCP connect fails, when a caught SocketException ends the
        /// single-exchange branch, or when a preamble reply is rejected; otherwise it returns true.
        /// Exceptions in the serial path are shown and still end in true. Exceptions from Send,
        /// Receive or IPAddress.Parse in the TCP preamble path are not caught here and reach the
        /// caller.
        /// </summary>
        public static bool send(string mab, string ip, string com, string baudrate, int sink)
        {
            InputData = "";
            
            port = null;
            txt_Resp = "";
            Socket s = null;
            string port_name = "";
            int baudRate = 0;
            txt_Resp = "";
            // A baudrate of "0" selects TCP, and any other text selects the serial port, whose
            // speed is fixed at 115200 whatever this value is.
            if (baudrate == "0")
            {
                try
                {
                    if (s.Connected)
                    {
                        s.Disconnect(true);
                        s.Close();
                    }
                }
                catch
                {
                }
                s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress Dest_IP;
                Dest_IP = IPAddress.Parse(ip);
                // The terminal port is fixed at 9053, and ip must be a numeric address because
                // IPAddress.Parse throws on host names.
                IPEndPoint endPoint = new IPEndPoint(Dest_IP, int.Parse("9053"));

                try
                {
                    if (s.Connected)
                        s.Disconnect(false);
                    s.Connect(endPoint);
                }
             
                catch (Exception ex)
                {
                    // A failed connect shows the socket error and returns false before anything is
                    // sent.
                    txt_Resp = ex.Message;
                    MessageBox.Show(txt_Resp);
                    return false;
                }
                if (baudRate == 1)
                {
                    s.Blocking = true;
                    s.SendTimeout = 1000;
                    s.ReceiveTimeout = 60000;
                    string command = create_masage_eternet(mab);
                    byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(command);
                    s.Send(sendBytes);
                    byte[] buffer = new byte[1024];
                    try
                    {
                        int intCount = s.Receive(buffer);
                        // UTF-8 never yields more chars than bytes, so an array of intCount chars
                        // always holds the decoded reply.
                        char[] charArray = new char[intCount];
                        System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                        int charLen = d.GetChars(buffer, 0, intCount, charArray, 0);
                        txt_Resp = new string(charArray);
                    }
                    catch (SocketException se)
                    {
                        MessageBox.Show(se.Message);
                        s.Close();
                        return false;
                    }


                }
                else if (baudRate == 0)
                {
                    // Two-step exchange: the preamble goes first and its reply decides whether the
                    // amount is sent. Sends time out after 5 seconds and each receive after 20.
                    s.Blocking = true;
                    s.SendTimeout = 5000;
                    s.ReceiveTimeout = 20000;
                    // The tail appends "200" after its two-digit length:
                    // "200".Length.ToString("00") yields "03", so that segment reads "03200".
                    string cc = "@@PNA@@" + "01" + "2" + "00" + "00" + "00" + "00" + "02" + "00" + "00" + "00" + "200".Length.ToString("00") + "200" + "01" + (1).ToString();
                    byte[] sendBytes0 = System.Text.Encoding.ASCII.GetBytes(cc);
                    s.Send(sendBytes0);
                    string command = create_masage_eternet(mab);
                    // The amount message is encoded here but only sent after the preamble reply
                    // passes the check below.
                    byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(command);
                    byte[] buffer = new byte[1024];
                    // A single Receive of at most 1024 bytes is taken as the whole reply.
                    int intCount = s.Receive(buffer);
                    char[] charArray = new char[intCount];
                    System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                    int charLen = d.GetChars(buffer, 0, intCount, charArray, 0);
                    string Resp = new string(charArray);
                    Response r = new Response();
                    r = Parse(Resp);
                    // An unparsable reply or response code 99 closes the socket and returns false
                    // without sending the amount.
                    if (!r.valid || r.responseCode==99)
                    {
                        if (s.Connected)
                        {
                            s.Disconnect(false);
                            s.Close();
                        }
                        return false;
                    }
                    s.Send(sendBytes);
                     intCount = s.Receive(buffer);
                    char[] charArray1 = new char[intCount];
                    // The decoder from the first reply is reused, so an incomplete multi-byte
                    // sequence at the end of that reply carries into this one.
                    charLen = d.GetChars(buffer, 0, intCount, charArray1, 0);
                    txt_Resp = new string(charArray1);
                }
                if (s.Connected)
                {
                    s.Disconnect(false);
                    s.Close();
                }
            }
            else if (baudrate != "0")
            {

                try
                {
                    port.Close();
                }
                catch
                {
                }
                try
                {
                    // com holds only the port number, so "3" becomes "COM3". The port runs at
                    // 115200 baud, 8 data bits, no parity and one stop bit.
                    port_name = "COM" + com.Trim();
                    port = new SerialPort(port_name, 115200, Parity.None, 8, StopBits.One);

                    port.DataReceived += new
    SerialDataReceivedEventHandler(port_DataReceived_1);

                    if (!port.IsOpen)
                        port.Open();
                    if (baudRate == 1)
                    {
                        txt_Resp = "";
                        string command = create_masage_com(mab);
                        byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(command);
                        port.Write(sendBytes, 0, sendBytes.Length);
                    }
                    else
                    {
                        // Same preamble as the TCP path except for the segment after "02", which
                        // is "01" here and "00" there.
                        string cc = "@@PNA@@" + "01" + "2" + "00" + "00" + "00" + "00" + "02" + "01" + "00" + "00" + "200".Length.ToString("00") + "200" + "01" + (1).ToString();
                        byte[] sendBytes0 = System.Text.Encoding.ASCII.GetBytes(cc);
                        txt_Resp = "";
                        
                        port.Write(sendBytes0, 0, sendBytes0.Length);
                        int count = 0;
                        Response r;
                        // Polls once a second. After each 1-second sleep txt_Resp is parsed, and a
                        // valid parse ends the loop at once. Invalid parses 1 to 10 continue, and
                        // the 11th makes count 11 and breaks, so the wait lasts about 11 seconds
                        // at most.
                        do
                        {
                        Thread.Sleep(1000);
                             r = new Response();
                         r = Parse(txt_Resp);
                         if (!r.valid)
                         {
                             count++;
                             if (count < 11)
                                 continue;
                         }
                         break;
                        
                         }while(true);
                        txt_Resp = "";
                        // Only responseCode 99 stops the call here; r.valid is not checked on this
                        // path.
                        if (r.responseCode == 99)
                        {
                            if (port.IsOpen)
                                port.Close();
                            return false;
                        }

                        string command = create_masage_com(mab);
                        

                        byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(command);
                        // The amount message is written and the port closed straight away; no
                        // reply to it is read on the serial path.
                        port.Write(sendBytes, 0, sendBytes.Length);
                        if (port.IsOpen)
                            port.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }

            }
            return true;

        }
        private static Response Parse(string Resp)
        {
            int fieldLen;

            int rcvIndex = 0;
            Response res;
            res = new Response();
            try
            {
                if (Resp.Substring(0, 7) != "@@PNA@@")
                {
                    res.valid = false;
                    return res;
                }

                rcvIndex += 7;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.TerminalId = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.STAN = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.RNN = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.BatchNumber = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                // A zero-length type or code is skipped, because int.Parse would throw on empty
                // text; the field keeps the value the new Response had.
                if (fieldLen > 0)
                    res.responseType = int.Parse(Resp.Substring(rcvIndex, fieldLen)); ;
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                if (fieldLen > 0)
                    res.responseCode = int.Parse(Resp.Substring(rcvIndex, fieldLen));
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.pan = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                fieldLen = UInt16.Parse(Resp.Substring(rcvIndex, 2));
                rcvIndex += 2;
                res.Time = Resp.Substring(rcvIndex, fieldLen);
                rcvIndex += fieldLen;
                // valid is set only after all eight fields were read, and characters past the last
                // field are ignored.
                res.valid = true;
            }
            catch
            {
                res.valid = false;
            }
            return res;

        }
        /// <summary>
        /// Builds the amount message from the marker, fixed segments and mab, with mab preceded by
        /// its length formatted "00": "5000" gives "045000". A mab of 100 or more characters yields
        /// a three-digit length and shifts every later field.
        /// </summary>
        private static string create_masage_eternet(string mab)
        {


            string txSend;

            string merchantId = "1C1C1C1C1C1C1C1C";

            txSend = "@@PNA@@" + "01" + 1.ToString("0") +
                "".Length.ToString("00") +
            mab.Length.ToString("00") + mab +
            "".Length.ToString("00") +
            "".Length.ToString("00") +
            "02" + 0.ToString("00") +
            "".Length.ToString("00") +
            "".Length.ToString("00") +
            "15".Length.ToString("00") + "15"
            + "01" + 1.ToString("0");

            return txSend;
        }
        /// <summary>
        /// Returns exactly the same string as create_masage_eternet for the same mab; the serial
        /// path uses this one.
        /// </summary>
        private static string create_masage_com (string mab)
        {


            string txSend;

            string merchantId = "1C1C1C1C1C1C1C1C";

            txSend = "@@PNA@@" + "01" + 1.ToString("0") +
                "".Length.ToString("00") +
            mab.Length.ToString("00") + mab +
            "".Length.ToString("00") +
            "".Length.ToString("00") +
            "02" + 0.ToString("00") +
            "".Length.ToString("00") +
            "".Length.ToString("00") +
            "15".Length.ToString("00") + "15"
            + "01" + 1.ToString("0");

            return txSend;
        }

        /// <summary>
        /// Walks the same eight length-prefixed fields as Parse, starting after the marker, and
        /// appends each field with its label from title, one per line. Any exception ends the walk
        /// silently.
        /// </summary>
        private static void ParseResp(string txt_Resp)
        {
            try
            {
                String txt_Resp_persian;
                string Resp = txt_Resp;
                if (Resp.Substring(0, 7) != "@@PNA@@")
                    txt_Resp_persian = "Wrong Data";
                int data_index = 0;
                int Len_index = 7;
                int fieldLen;
                string[] title = { "Termial ID: ", "STAN: ", "RRN: ", "Batch No: ", 
                             "Response Type:", 
                         "Response Code: ", "Customer Card No:", "Transaction Date_Time: " };
                txt_Resp_persian = "";

                for (int i = 0; i < 8; i++)
                {
                    fieldLen = UInt16.Parse(Resp.Substring(Len_index, 2));
                    Len_index += 2;

                    txt_Resp_persian += title[i] + Resp.Substring(Len_index, fieldLen) + '\n';
                    Len_index += fieldLen;
                }

            }
            catch
            {
            }
        }
    }
  }
