/*
 * Holds one record whose properties carry validation attributes: a required key, a name checked
 * for uniqueness and length, and a code string with length and number checks. The constructor
 * fills the nested taghsimatkargah and the Shakhe list, so a new instance starts with both
 * non-null.
 */
using CYVELIN.Validations.CustomAttributes;
using System.Collections.Generic;

namespace CYVELIN.models
{
    public class zirhoze
    {
        List<Shakhe> shakheList;
        public List<Shakhe> ShakheList
        {
            get { return shakheList; }
            set { shakheList = value; }
        }
        /// <summary>
        /// Callers can add to ShakheList or set Hozekargah's members right after construction
        /// without null checks. Both setters still accept null afterwards.
        /// </summary>
        public zirhoze()
        {
            Hozekargah = new taghsimatkargah();
            ShakheList = new List<Shakhe>();
        }
        /// <summary>
        /// Nullable, so a new instance starts with no id, while idhoze defaults to 0.
        /// </summary>
        int? _id;
        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }
        int _idhoze;
        [IsRequired]
        [Caption("کد حوزه")]
        public int idhoze
        {
            get { return _idhoze; }
            set { _idhoze = value; }
        }
        string _namzirhoze;
        [IsUnique("zirhoze_sp", 2, "namzirmajmoe")]
        [IsRequired]
        [MinLength(1)]
        [Caption("نام بخش ")]
        public string namzirhoze
        {
            get { return _namzirhoze; }
            set { _namzirhoze = value; }
        }
        /// <summary>
        /// Backing field for codmarkazhazineZirhoize. The validation attributes sit on that
        /// property, not on this field.
        /// </summary>
        string _codmarkazhazine;
        [Caption("کد مرکز هزینه")]
        [IsRequired]
        [MaxLength(11)]
        [ContainNumber]
        [MinLength(1)]
        public string codmarkazhazineZirhoize
        {
            get { return _codmarkazhazine; }
            set { _codmarkazhazine = value; }
        }
        taghsimatkargah _Hozekargah;
        public taghsimatkargah Hozekargah
        {
            get { return _Hozekargah; }
            set { _Hozekargah = value; }
        }
    }
}
