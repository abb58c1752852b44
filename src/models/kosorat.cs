/*
 * Describes one kosorat entry for a karmand. It has a kind (onvankosorat), an instalment count, a
 * start date, a total, a period and a creditor code, plus its kosoratinfo lines. Each link is held
 * twice, as an id and as an object, and nothing here keeps the pair in step. The constructor
 * builds empty related objects so their members can be read without null checks.
 */
using System.Collections.Generic;
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    public class kosorat
    {
        /// <summary>
        /// The new karmand runs its own constructor and gets fresh empty lists. That constructor
        /// does not create a kosorat, so the nesting stops after one level.
        /// </summary>
        public kosorat()
        {
            karmand = new karmand();
            onvankosorat = new onvankosorat();
            kosoratinfoList = new List<kosoratinfo>();
        }
        int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        int _idkarmand;
        public int idkarmand
        {
            get { return _idkarmand; }
            set { _idkarmand = value; }
        }
        karmand _karmand;
        public karmand karmand
        {
            get { return _karmand; }
            set { _karmand = value; }
        }
        /// <summary>
        /// Pairs with the onvankosorat object below. Setting one does not update the other.
        /// </summary>
        int _idonvarnkosorat;
        public int idonvarnkosorat
        {
            get { return _idonvarnkosorat; }
            set { _idonvarnkosorat = value; }
        }
        onvankosorat _onvankosorat;
        public onvankosorat onvankosorat
        {
            get { return _onvankosorat; }
            set { _onvankosorat = value; }
        }
        int _tedadghest;
        [NotNegative]
        [Caption("تعداد قسط")]
        public int tedadghest
        {
            get { return _tedadghest; }
            set { _tedadghest = value; }
        }
        string _tarikhshoro;
        [IsRequired]
        [Caption("تاریخ شروع")]
        [DateShamsiFormat]
        public string tarikhshoro
        {
            get { return _tarikhshoro; }
            set { _tarikhshoro = value; }
        }
        long _mablagh;
        [NumberSeprator]
        [Caption("مبلغ کل")]
        [NotNegative]
        public long mablagh
        {
            get { return _mablagh; }
            set { _mablagh = value; }
        }
        int _dore;
        [Caption("دوره")]
        [NotNegative]
        public int dore
        {
            get { return _dore; }
            set { _dore = value; }
        }

        /// <summary>
        /// An int is never empty, so an unset code reads 0 rather than missing.
        /// </summary>
        int _idtafbas;
        [Caption("کد تفضیل بستانکار")]
        [IsRequired]
        public int idtafbas
        {
            get { return _idtafbas; }
            set { _idtafbas = value; }
        }
        /// <summary>
        /// Starts empty from the constructor and holds the per-instalment lines.
        /// </summary>
        List<kosoratinfo> _kosoratinfoList;
        public List<kosoratinfo> kosoratinfoList
        {
            get { return _kosoratinfoList; }
            set { _kosoratinfoList = value; }
        }


    }
}
