/*
 * Holds one record with an id, a title marked required and unique, and an idtafseal int, all as
 * plain stored values with no logic.
 */
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    [ModelCaption("عنوان کسورات")]
    public class onvankosorat
    {
        private int _id;
        private string _title;
        private int _idtafseal;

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

        [Caption("عنوان کسورات"), IsRequired, IsUnique("onvankosorat_sp", 4, "title")]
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
        /// Carries no attributes, so unlike codtafseal on onvankari it has no non-negative mark.
        /// Any int, 0 included, is accepted.
        /// </summary>
        public int idtafseal
        {
            get
            {
                return _idtafseal;
            }

            set
            {
                _idtafseal = value;
            }
        }
    }
}
