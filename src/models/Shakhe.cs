/*
 * Holds one record with an integer key, an optional link key, a linked zirhoze object, a title and
 * a string code. The setters only store values; the attributes on title and codmarkazhazine carry
 * captions and limits for validation code to read.
 */
using CYVELIN.Validations.CustomAttributes;
namespace CYVELIN.models
{
    public class Shakhe
    {
        private int _id;
        /// <summary>
        /// Nullable, so null means no link and is distinct from a key of 0.
        /// </summary>
        private int? _idzirhoze;
        private zirhoze _zirhoze;
        private string _title;
        private string _codmarkazhazine;

        /// <summary>
        /// Starts with no link key but a fresh zirhoze, so Zirhoze is non-null on a new instance.
        /// The key and the object are not kept in sync, so setting one leaves the other unchanged.
        /// </summary>
        public Shakhe()
        {            
            this.idzirhoze = null;
            _zirhoze = new zirhoze();            
        }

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

        public int? idzirhoze
        {
            get
            {
                return _idzirhoze;
            }

            set
            {
                _idzirhoze = value;
            }
        }

        public zirhoze Zirhoze
        {
            get
            {
                return _zirhoze;
            }

            set
            {
                _zirhoze = value;
            }
        }

        [Caption("عنوان بخش"), IsRequired]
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
        /// The 1 to 11 length bounds exist only in the attributes. The setter stores any string,
        /// including null or a 12-character one.
        /// </summary>
        [Caption("کد مرکز هزینه"), MaxLength(11), MinLength(1)]
        public string codmarkazhazine
        {
            get
            {
                return _codmarkazhazine;
            }

            set
            {
                _codmarkazhazine = value;
            }
        }
    }
}
