/*
 * Holds a nullable id and a title, with no logic.
 */
namespace CYVELIN.models
{
    public class typehokm
    {
        /// <summary>
        /// The id is int?, so an unset id is null rather than 0. Code reading it must check
        /// HasValue before using Value.
        /// </summary>
        private int? _id;
        private string _title;

        public int? id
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
