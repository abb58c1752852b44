/*
 * Runs a sale by filling the controls of a parsian_new form and calling its send button handler
 * directly, without showing the form.
 */
using System;

namespace CYVELIN
{
    class send_to_parsian_new
    {
        public send_to_parsian_new()
        {
        }

        /// <summary>
        /// baudrate "0" selects LAN with ip; otherwise the COM port comes from serial, not from
        /// port. The result is read from res, then the method waits one second before closing and
        /// disposing the form.
        /// </summary>
        public static bool send(string ip, int port, string mab, string baudrate, string serial, string pno)
        {
            parsian_new p_n = new parsian_new();
            if (baudrate == "0")
            {
                p_n.rb_lan.Checked = true;
                p_n.txtIp.Text = ip;
            }
            else
            {
                p_n.rb_serial.Checked = true;
                p_n.cmb_comport.Text = "COM" + serial.ToString().Trim();
            }
            p_n.txt_amount.Text = mab.Replace(",", "");
            p_n.btn_sendToPos_Click(null, null);
            bool s = p_n.res;
            System.Threading.Thread.Sleep(1000);
            p_n.Close();
            p_n.Dispose();
            return s;

        }
    }
}
