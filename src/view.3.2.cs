using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
namespace CYVELIN
{
    public partial class view : orginal1
    {
       
    }
}
