/*
 * Holds an id and a title as plain stored values, with no validation or logic.
 */
namespace CYVELIN.models
{
    public class nesbat
    {
        /// <summary>
        /// id is 0 and title is null until assigned.
        /// </summary>
        private int _id;
        private string _title;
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
    }
}
