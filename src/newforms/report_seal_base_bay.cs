/*
 * Report form whose constructor only builds the designer controls; no button has a handler.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN.newforms
{
    public partial class report_seal_base_bay : CYVELIN.orginal1
    {
        public report_seal_base_bay()
        {
            InitializeComponent();
        }
    }
}
