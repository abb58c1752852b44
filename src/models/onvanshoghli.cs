/*
 * Holds one record with an id, a title marked required and unique, and a coddarayei string, all as
 * plain stored values.
 */
using CYVELIN.Validations.CustomAttributes;
namespace CYVELIN.models
{
    public class onvanshoghli
    {
        private int _id;
        private string _title;
        private string _coddarayei;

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

        [IsRequired, Caption("عنوان"), IsUnique("onvanshoghli_sp", 5, "title")]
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
        /// Has only a caption and no required mark. A new instance holds null here until assigned.
        /// </summary>
        [Caption("کد دارایی")]
        public string coddarayei
        {
            get
            {
                return _coddarayei;
            }

            set
            {
                _coddarayei = value;
            }
        }
    }
}
