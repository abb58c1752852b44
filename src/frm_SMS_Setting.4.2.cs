using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frm_SMS_Setting : Form
    {
        //URL_SMSIR
        public static readonly string SMSIR_URL = @"http://ip.sms.ir/sendMessage.ashx?text={@SmsText}&lineNo={@SenderNumber}&to={@ReciverNumber}&user={@UserName}&pass={@Password}";
    }
}
