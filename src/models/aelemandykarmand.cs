/*
 * Holds one family-member record tied to an employee: it keeps an employee id and national code, a
 * relation id and a nested relation object, and personal details. The attributes on each property
 * declare captions and validation rules, read through the project's custom attribute types. The
 * class itself checks nothing.
 */
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    [ModelCaption("عائله مندی")]
    public class aelemandykarmand
    {
        private int _id;
        private int _idkarmand;
        private string _codmeliKarmand;
        private string _nam;
        private string _family;
        private string _namkarmand;
        private string _codmeli;
        private int _idnesbat;
        private nesbat _nesbat;
        private string _tarikhtavalod;
        private string _shoghlfeli;
        private bool _govahieshteghal;
        private string _marjasaderkonande;
        private karmand _karmand;

        /// <summary>
        /// A new instance starts with empty karmand and Nesbat objects, so code that reads nested
        /// members right after construction meets no null. The public setters can still replace
        /// either object with null.
        /// </summary>
        public aelemandykarmand()
        {
            _karmand = new karmand();
            Nesbat = new nesbat();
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

        /// <summary>
        /// The employee is held twice, as this int and as the karmand object. Nothing in this class
        /// keeps the two in step, so whoever fills the record must set both.
        /// </summary>
        public int idkarmand
        {
            get
            {
                return _idkarmand;
            }
            set
            {
                _idkarmand = value;
            }
        }

        [Caption("کد ملی کارمند")]
        public string CodmeliKarmand
        {
            get { return _codmeliKarmand; }
            set { _codmeliKarmand = value; }
        }

        /// <summary>
        /// Marked both required and at least 2 long; the custom attributes decide how empty or
        /// whitespace text is treated.
        /// </summary>
        [IsRequired]
        [MinLength(2)]
        [Caption("نام")]
        public string nam
        {
            get
            {
                return _nam;
            }
            set
            {
                _nam = value;
            }
        }

        [MinLength(2)]
        [IsRequired]
        [Caption("نام خانوادگی")]
        public string family
        {
            get
            {
                return _family;
            }
            set
            {
                _family = value;
            }
        }

        [Caption("نام کارمند")]
        public string namkarmand
        {
            get { return _namkarmand; }
            set { _namkarmand = value; }
        }

        /// <summary>
        /// The national code carries four rules: a caption, required, a format check through
        /// Codmeli, and uniqueness. The uniqueness check passes the procedure name, the number and
        /// the column name exactly as written in IsUnique.
        /// </summary>
        [Caption("کد ملی")]
        [IsRequired]
        [Codmeli]
        [IsUnique("aelemandy_sp", 5, "codmeli")]
        public string codmeli
        {
            get
            {
                return _codmeli;
            }
            set
            {
                _codmeli = value;
            }
        }

        /// <summary>
        /// Like idkarmand, this id sits beside the Nesbat object with no link kept between them.
        /// </summary>
        [Caption("کد نسبت")]
        public int idnesbat
        {
            get
            {
                return _idnesbat;
            }
            set
            {
                _idnesbat = value;
            }
        }

        public nesbat Nesbat
        {
            get { return _nesbat; }
            set { _nesbat = value; }
        }
        
        /// <summary>
        /// The birth date is kept as text, not a DateTime. Its shape is checked only through the
        /// DateShamsiFormat attribute, so any string can be stored directly.
        /// </summary>
        [DateShamsiFormat]
        [Caption("تاریخ تولد")]
        public string tarikhtavalod
        {
            get
            {
                return _tarikhtavalod;
            }
            set
            {
                _tarikhtavalod = value;
            }
        }

        [Caption("شغل فعلی")]
        public string shoghlfeli
        {
            get
            {
                return _shoghlfeli;
            }
            set
            {
                _shoghlfeli = value;
            }
        }

        /// <summary>
        /// A plain bool, so a new record reads false until it is set.
        /// </summary>
        [Caption("گواهی اشتغال")]
        public bool govahieshteghal
        {
            get
            {
                return _govahieshteghal;
            }
            set
            {
                _govahieshteghal = value;
            }
        }

        [Caption("مرجع صادرکننده")]
        public string marjasaderkonande
        {
            get
            {
                return _marjasaderkonande;
            }
            set
            {
                _marjasaderkonande = value;
            }
        }

        public karmand karmand
        {
            get { return _karmand; }
            set { _karmand = value; }
        }
    }
}
