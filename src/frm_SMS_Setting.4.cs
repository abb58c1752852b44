/*
 * Holds a static URL template whose brace-delimited placeholders carry message text, sender line,
 * recipient, user name and password as query parameters.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;

namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        public static readonly string SMSIR_URL = "http://ip.sms.ir/sendMessage.ashx?text={@SmsText}&lineNo={@SenderNumber}&to={@ReciverNumber}&user={@UserName}&pass={@Password}";

    }
}
