/*
 * Runs a payment through the POS_PC library and returns true only on Payment_Success; any other
 * result shows the code's name and returns false.
 */
using System;
using System.Windows.Forms;
using POS_PC;
namespace CYVELIN
{
    class send_to_melat
    {

        public static bool send(string ip, int port, string mab, string baudrate, string serial, string pno)
        {

            String port_name = "COM" + port.ToString().Trim();
            // port 0 selects TCP on socket port 1024, and any other value is the COM number for
            // serial. These are process-wide POS_PC.Globals settings, set before the Transaction
            // is created.
            if (port != 0)
            {
                POS_PC.Globals.POSPC_CommunicationType = "serial";
            }
            else
            {
                POS_PC.Globals.POSPC_CommunicationType = "tcp/ip";
                POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = "1024";
            }
            POS_PC.Transaction pos = new POS_PC.Transaction();
            POS_PC.Transaction.return_codes ResultCode = (Transaction.return_codes)200;
            if (port != 0)
            {
                pos.PC_PORT_Name = port_name;
                pos.PC_PORT_BaudRate = System.Convert.ToInt32(baudrate);
                // Serial reads wait up to 180000 ms, and baudrate must parse as an integer or
                // Convert throws.
                pos.PC_PORT_ReadTimeout = 180000;

            }
            else
            {

            }
            string Printedinfo = "111111";

            string DataBuffers = "111111";

                ResultCode = pos.Payment(mab, "111111", "123456");

            if (ResultCode == POS_PC.Transaction.return_codes.Payment_Success)
                return true;
            else
            {
                MessageBox.Show(ResultCode.ToString());
                return false;

            }
        }
    }
}
