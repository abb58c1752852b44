/*
 * Sends a goods-and-services debit for an amount to a terminal through the POS_PC_v3 library. It
 * uses TCP when baudrate is "0" and a serial port otherwise, and returns true only for return code
 * 100.
 */
using System;
using System.Windows.Forms;
using POS_PC_v3;
namespace CYVELIN
{
    class send_to_malat_dont_net3
    {
        public static bool send(string ip, int port, string mab, string baudrate, string serial, string pno, int sink)
        {
            bool send_mablag_pardakht = false;
            mab = mab.Replace(",","");
            // On the serial path port is the COM number, so 2 gives "COM2".
            String port_name = "COM" + port.ToString().Trim();
            POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
            if (baudrate == "0")
            {
                conn.CommunicationType = "TCP/IP";
                // Convert.ToInt16 throws OverflowException for a port above 32767.
                conn.POS_PORTtcp = (Int32)Convert.ToInt16(port);
                conn.POS_IP = ip;
                // Both links wait up to 180000 ms, three minutes, for the terminal's answer.
                conn.POSPC_TCPCOMMU_SocketRecTimeout = 180000;

            }
            else
            {
                conn.CommunicationType = "SERIAL";
                conn.PC_PORT_Name = port_name;
                conn.PC_PORT_BaudRate = Int32.Parse(baudrate);
                conn.PC_PORT_ReadTimeout = 180000;
            }
            POS_PC_v3.Transaction p_n = new POS_PC_v3.Transaction(conn);
            POS_PC_v3.Result res = new POS_PC_v3.Result();
            what_for_pos_respone wt = new what_for_pos_respone();
            wt.Show();
            res = p_n.Debits_Goods_And_Service("1", mab, "55555", "222", "");
            wt.Close();
            wt.Dispose();
            // Any other code shows a fixed notice that the software sends to the terminal on port
            // 1024, then the code itself, and returns false.
            if (res.ReturnCode == 100)
            {
                send_mablag_pardakht = true;
            }
            else
            {
                string err_1="کاربر گرامی نر م افزار صبا جهت ارسال اطلاعات به دستگاه پوز ملت از پورت 1024 استفاده می کند \r\n  در صورتی که شما جهت ارسال اطلاعات از پورت دیگری استفاده می کنید باید آن را به پورت 1024 تغییر دهید ";
                MessageBox.Show(err_1, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          
                err_1=":کد خطا" + res.ReturnCode.ToString();
                MessageBox.Show(err_1);
                send_mablag_pardakht = false;
            }
            return send_mablag_pardakht;




        }
    }
}
