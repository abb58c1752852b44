/*
 * Sends one HTTP GET request to a base address read from settings, with the trimmed mobile number
 * appended. It reads the whole response body and then discards it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace CYVELIN.myclass
{
    class sendsms_new
    {
        public static void send_web_service(string mob)
        {
            string _url = mainclass.DLookup("url_sms", "cyvelin_id", "");
            // A null mob throws here, before any request is made.
            _url += mob.Trim();
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(_url);
            System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse();
            string content = new StreamReader(resp.GetResponseStream()).ReadToEnd();
        }
    }
}
