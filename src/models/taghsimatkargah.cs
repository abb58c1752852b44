/*
 * Holds one record with an id, a namhoze and a codmarkazhazine string. Attributes mark both
 * strings as required and give namhoze length bounds and a uniqueness rule.
 */
using CYVELIN.Validations.CustomAttributes;
namespace CYVELIN.models
{
    public class taghsimatkargah
    {
        private int _id;
        private string _namhoze;
        private string _codmarkazhazine;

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

        /// <summary>
        /// The setter accepts any string, so the 2 to 150 length bounds and the uniqueness mark
        /// apply only where the attributes are read.
        /// </summary>
        [IsRequired, Caption("نام حوزه"), MinLength(2), MaxLength(150),IsUnique("hozekargah_sp",3,"namhoze")]
        public string namhoze
        {
            get
            {
                return _namhoze;
            }

            set
            {
                _namhoze = value;
            }
        }

        /// <summary>
        /// Carries no length bounds here, unlike the 1 to 11 bounds on the code of the same name in
        /// Shakhe.
        /// </summary>
        [IsRequired,Caption("کد مرکز هزینه")]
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
