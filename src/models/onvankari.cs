/*
 * Holds one record with an id, a title marked required and unique, and an int codtafseal. All are
 * plain stored values whose rules sit in the attached validation attributes.
 */
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    [ModelCaption("عنوان کاری")]
    public class onvankari
    {
        private int _id;
        private string _title;
        private int _codtafseal;
        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        [IsRequired, Caption("عنوان"), IsUnique("onvankari_sp",5,"title")]
        public string title
        {
            get
            {
                return _title;
            }

            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// The NotNegative mark does not limit the setter, so -1 is stored as given unless
        /// something reading the attribute rejects it.
        /// </summary>
        [NotNegative, Caption("کد تفضیل هزینه")]
        public int codtafseal
        {
            get
            {
                return _codtafseal;
            }

            set
            {
                _codtafseal = value;
            }
        }
    }
}
