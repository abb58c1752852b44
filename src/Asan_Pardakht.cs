using System.Windows.Forms;
using PosInterface;
namespace CYVELIN
{
    /// <summary>
    /// Handler for the second bank's terminal; the transaction result and finish message it
    /// receives are not acted on here.
    /// </summary>
    public class Asan_Pardakht : ITransactionDoneHandler
    {
        /// <summary>
        /// تابع گرفتن پاسخ تراکنش 
        /// </summary>
        /// <param name="result">نتیجه پاسخ</param>
        public void OnTransactionDone(TransactionResult result)
        {
        }

        /// <summary>
        /// تابع گرفتن پیغام مربوط به پایان فرایند
        /// </summary>
        /// <param name="message">پیام</param>
        public void OnFinish(string message)
        {
        }
    }



}
