/*
 * Holds one instalment line of a kosorat: its amount, its date string and whether it has been
 * paid. It also keeps a link to the karkardkarmand it belongs to, and its period, year and month.
 * There is no constructor, so the kosorat and karkard references stay null until assigned, unlike
 * kosorat, which creates its related objects up front.
 */
using CYVELIN.Validations;
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    public class kosoratinfo
    {
        int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        int _idkosorat;
        public int idkosorat
        {
            get { return _idkosorat; }
            set { _idkosorat = value; }
        }
        kosorat _kosorat;
        public kosorat kosorat
        {
            get { return _kosorat; }
            set { _kosorat = value; }
        }
        string _tarikh;
        public string tarikh
        {
            get { return _tarikh; }
            set { _tarikh = value; }
        }
        /// <summary>
        /// False on a new object, so a line counts as unpaid until set.
        /// </summary>
        bool _pay;
        public bool pay
        {
            get { return _pay; }
            set { _pay = value; }
        }
        int _idkarkard;
        public int idkarkard
        {
            get { return _idkarkard; }
            set { _idkarkard = value; }
        }
        karkardkarmand _karkard;
        public karkardkarmand karkard
        {
            get { return _karkard; }
            set { _karkard = value; }
        }
        /// <summary>
        /// dore, sal and mah are plain ints with no range checks. A month of 0 or 13 is stored as
        /// given.
        /// </summary>
        int _dore;
        public int dore
        {
            get { return _dore; }
            set { _dore = value; }
        }
        int _sal;
        public int sal
        {
            get { return _sal; }
            set { _sal = value; }
        }
        int _mah;
        public int mah
        {
            get { return _mah; }
            set { _mah = value; }
        }
        long _mablagh;
        public long mablagh
        {
            get { return _mablagh; }
            set { _mablagh = value; }
        }
    }
}
