// Stand-in for the TINY hardware lock library (TINYLib); not the maker's code.
// It is a licence check: no lock is attached here, so the stand-in always reports that no lock
// was found and never grants the key.
namespace TINYLib
{
    public interface Tiny
    {
        string ServerIP { get; set; }
        bool NetWorkINIT { get; set; }
        string UserPassWord { get; set; }
        bool ShowTinyInfo { get; set; }
        /// <summary>0 would mean the lock answered; the stand-in always gives 2, lock not found.</summary>
        int TinyErrCode { get; }
    }

    public class TinyClass : Tiny
    {
        const int LockNotFound = 2;

        public string ServerIP { get; set; }
        public bool NetWorkINIT { get; set; }
        public string UserPassWord { get; set; }
        public bool ShowTinyInfo { get; set; }

        public int TinyErrCode
        {
            get { return LockNotFound; }
        }
    }
}
