/*
 * Holds two static GSM status checks; as shown, each sets a flag to true and returns it without
 * further work.
 */
using System.Data.SqlClient;
using CYVELIN.myclass;
using System.Windows.Forms;
using TINYLib;
namespace CYVELIN.myclass
{
    class send_sms_shegerd
    {
        #region GSM Commands

        public static bool GSM_Test_Connect()
        {
            bool flag = true;

            return flag;
        }

        public static bool GSM_Ready()
        {
            bool flag = true;

            return flag;
        }
        #endregion
    }
}
