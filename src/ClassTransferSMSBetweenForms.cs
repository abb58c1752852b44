using System.Collections.Generic;
using System.Data;

namespace CYVELIN
{
    /// <summary>
    /// What frm_SMS_Setting.PrepareSms_Detail_Form hands to frm_SendSMSDetails: the table to send,
    /// its column names, the phone and text column numbers, the query number and the columns to hide.
    /// </summary>
    public static class ClassTransferSMSBetweenForms
    {
        public static List<string> ColumnsName = new List<string>();
        public static List<int> ColumnNumbersToHide = new List<int>();
        public static int PhoneNumberColumnNumber;
        public static int SMS_Body_ColumnNumber;
        public static int QueryNumber;
        public static DataTable dataTable;
    }
}
