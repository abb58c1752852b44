/*
 * Declares the static Boolean rw on sabtf_aghsat, starting as false.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using Janus.Windows.GridEX ;

namespace CYVELIN 
{
    public partial class sabtf_aghsat:orginal1
    {
        private static Boolean rw=false;
    }
}
