/*
 * Sends one payment request to a card terminal through the VPCPOS library and reports the outcome
 * as a bool. The send method fills a clsMessage.request_s with the terminal number, amount and
 * serial, attaches it to a clsMessage, then calls SendMessage and, only if that returns 0,
 * ReceiveMessage. Every failure path shows a MessageBox before returning false, so the caller
 * learns only success or failure, not the error code.
 */
using System;
using System.Windows.Forms;
using PosInterface;

using System.IO.Ports;
using VPCPOS;


namespace CYVELIN
{
    class mabna_kart 
    {

        /// <summary>
        /// sendtype 0 selects serial settings using comno, and any other value selects Ethernet
        /// using ip; pno becomes the terminal ID and mab the amount.
        /// </summary>
        public static bool send(int sendtype, string ip, decimal mab, int comno, string serial, string pno, int sink)
        {

            // For example, comno 3 gives the port name COM3.
            string com = "COM" + comno.ToString().Trim();
            SerialPort s;

            clsMessage req = new clsMessage();
            clsMessage.request_s r;
            r = new clsMessage.request_s();
            r.msgTyp = clsMessage.msgType.vpcpM_Init;
            r.POSSerialEnable = true;

            s = new SerialPort(com, 115200, Parity.None, 8, StopBits.One);
            clsCommunication p = new clsCommunication();


            if (sendtype == 0)
            {
                p.ConnType = clsCommunication.connType.vpcpConSerial;
                p.PortNumber = comno;
                p.BaundRate = 115200;
            }
            else
            {
                p.ConnType = clsCommunication.connType.vpcpConEthernet;
                p.IPAddress = ip;
                p.IPPort = 8020;
            }

            p.TimeOut = 120;
            r.msgTyp = clsMessage.msgType.vpcpM_Init;
            r.bankId = 1;
 
            r.terminalID = pno;
            // ToString follows the current culture and every comma is then removed, so 1500.00
            // printed as "1,500.00" is sent as "1500.00".
            r.amount = mab.ToString().Replace(",", "").Trim();
            r.printStr = "f8a4a2f8a120a2f7a8202020202020203aa2f7a820e1f8f7f191fea420858080202020202020203aedf29520fd91fa93f191fea42020888080203a20f191ec97f79020f820f1ecf7f191fea420878080202020203af9f7f291a820ada490f8e4";
            r.billID = "";
            r.paymentID = "";
            r.MultiAccEnable = false;
            r.MultiAccData = "21M01000000001000123456789012345678900M0200000000100009876543210987654321";
            r.POSSerialEnable = false;
            r.POSSerialData = serial;




            // These assignments repeat the ones above and also set spServiceID and the
            // MultiAccTableVer fields; the later values are the ones that reach the request.
            r.terminalID = pno;
            r.amount = mab.ToString().Replace(",", "").Trim();
            r.printStr = "f8a4a2f8a120a2f7a8202020202020203aa2f7a820e1f8f7f191fea420858080202020202020203aedf29520fd91fa93f191fea42020888080203a20f191ec97f79020f820f1ecf7f191fea420878080202020203af9f7f291a820ada490f8e4";
            r.billID = "";
            r.paymentID = "";
            r.spServiceID = "";
            r.MultiAccEnable = false;
            r.MultiAccData = "21M01000000001000123456789012345678900M0200000000100009876543210987654321";
            r.MultiAccTableVer = false;
            r.MultiAccTableVerData = "";
            if (sendtype == 0)
            {
                r.POSSerialEnable = false;
            }
            else
            {
                r.POSSerialEnable = false;
            }

            // Clearing MultiAccData here overrides both earlier values, so the request carries no
            // multi-account data.
            r.MultiAccEnable = false;
            r.MultiAccData = "";

            // This assignment comes after every field is set, so req holds the final values.
            req.request = r;

            int erno = 0;
            // Only a return of 0 counts as sent; any other value ends the call without reading a
            // reply.
            erno = req.SendMessage(0);

            if (erno != 0)
            {
                MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                try
                {
                    // An exception thrown here is caught below and reported as a send problem.
                    erno= req.ReceiveMessage(0);

                    
                }
                catch (Exception)
                {

                    MessageBox.Show("اشکال در ارسال");
                    return false;

                }



                // Receive codes map as follows: 0 is success, -1 means nothing was received, -5 is
                // a timeout, and any other value is reported as a MAC error.
                if (erno == 0)
                {
                    return true;
                }
                else if (erno == -1)
                {
                    MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (erno == -5)
                {
                    MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show("Message MAC Error");
                    return false;
                }
            }


        }


    }


}
