/*
 * Holds one karmand record as a plain data model with no database access of its own. Each input
 * property pairs a backing field with validation attributes and a Caption label, which the
 * CYVELIN.Validations code reads. A few read-only properties derive text or numbers from the
 * stored fields: two name forms, a text label for the marital-status code, a yearly count from the
 * start date, and a normalised name for matching. The only set-up is in the constructor, which
 * creates the two child lists.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using CYVELIN.Validations.CustomAttributes;
using CYVELIN.Validations;
using CYVELIN;


namespace CYVELIN.models
{
    [ModelCaption("کارمند")]
    public class karmand
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can Add to them at once. LastHokm is
        /// not set and stays null until assigned. The public setters can still put null into either
        /// list.
        /// </summary>
        public karmand()
        {
            kosoratList = new List<kosorat>();
            AhkamList = new List<ahkamkarmand>();
        }
        ahkamkarmand _lastHokm;
        /// <summary>
        /// Held apart from AhkamList. Nothing in this class keeps the two in step or picks the last
        /// entry of the list.
        /// </summary>
        public ahkamkarmand LastHokm
        {
            get { return _lastHokm; }
            set { _lastHokm = value; }
        }
        List<ahkamkarmand> _ahkamList;
        public List<ahkamkarmand> AhkamList
        {
            get { return _ahkamList; }
            set { _ahkamList = value; }
        }
        int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        int _idhokm;
        public int idhokm
        {
            get { return _idhokm; }
            set { _idhokm = value; }
        }
        string _codmeli;
        /// <summary>
        /// MinLength and MaxLength are both 10, so only a value of exactly ten characters passes
        /// the length checks. The Codmeli and IsUnique checks run on top of that, in the attribute
        /// code.
        /// </summary>
        [Codmeli]
        [IsRequired]
        [MinLength(10)]
        [MaxLength(10)]
        [IsUnique("karmand_sp", 3, "codmeli")]
        [Caption("کد ملی")]
        public string codmeli
        {
            get { return _codmeli; }
            set
            {
                _codmeli = value;
            }
        }
        string _nam;
        [MinLength(2)]
        [Caption("نام کارمند")]
        [IsRequired]
        public string nam
        {
            get { return _nam; }
            set
            {
                _nam = value;
            }
        }
        string _family;
        [IsRequired]
        [Caption("نام خانوادگی")]
        public string family
        {
            get { return _family; }
            set
            {
                _family = value;
            }
        }

        /// <summary>
        /// Joins nam and family with no separator and then passes the result through mainclass.uch.
        /// String concatenation treats a null part as empty, so "ab" and null give "ab" before uch
        /// runs.
        /// </summary>
        public string ufullname
        {
            get
            {
                return mainclass.uch(nam + family);
            }
        }
        string _nampedar;
        [IsRequired]
        [Caption("نام پدر")]
        public string nampedar
        {
            get { return _nampedar; }
            set { _nampedar = value; }
        }
        int _vaziattaahol;
        /// <summary>
        /// As an int this field always holds a value. A new record reads 0, so IsRequired cannot
        /// tell an unset status from code 0.
        /// </summary>
        [IsRequired]
        [Caption("وضعیت تاهل")]
        public int vaziattaahol
        {
            get { return _vaziattaahol; }
            set { _vaziattaahol = value; }
        }
        /// <summary>
        /// Maps only codes 0 and 1 to fixed labels. Any other value, such as 2 or -1, yields an
        /// empty string instead of an error.
        /// </summary>
        public string strvaziattaahol
        {
            get
            {
                if (vaziattaahol == 0)
                {
                    return "مجرد";
                }
                else if (vaziattaahol == 1)
                {
                    return "متاهل";
                }
                else
                    return "";
            }
        }
        string _shomarebime;
        [Caption("شماره بیمه")]
        [IsRequired]
        public string shomarebime
        {
            get { return _shomarebime; }
            set { _shomarebime = value; }
        }
        string _shomareshenasname;
        [Caption("شماره شناسنامه")]
        [IsRequired]
        public string shomareshenasname
        {
            get { return _shomareshenasname; }
            set { _shomareshenasname = value; }
        }
        string _sryshenasname;
        [IsRequired]
        [Caption("سری شناسنامه")]
        public string sryshenasname
        {
            get { return _sryshenasname; }
            set { _sryshenasname = value; }
        }
        string _sryalshenasname;
        [Caption("سریال شناسنامه")]
        [IsRequired]
        public string sryalshenasname
        {
            get { return _sryalshenasname; }
            set { _sryalshenasname = value; }
        }
        string _mahalsodor;
        [Caption("محل صدور")]
        [IsRequired]
        public string mahalsodor
        {
            get { return _mahalsodor; }
            set { _mahalsodor = value; }
        }
        string _tarikhtavalod;
        /// <summary>
        /// Has a date-format check but, unlike tarikhshoro, no IsRequired, so an empty birth date
        /// is accepted here.
        /// </summary>
        [DateShamsiFormat]
        [Caption("تاریخ تولد")]
        public string tarikhtavalod
        {
            get { return _tarikhtavalod; }
            set { _tarikhtavalod = value; }
        }
        string _mahaltavalod;
        [Caption("محل تولد")]
        [IsRequired]
        public string mahaltavalod
        {
            get { return _mahaltavalod; }
            set { _mahaltavalod = value; }
        }
        string _codkeshvar;

        [IsRequired]
        [Caption("کد کشور")]
        public string codkeshvar
        {
            get
            {
                return _codkeshvar;
            }

            set
            {
                _codkeshvar = value;
            }
        }
        string _meliat;
        [Caption("ملیت")]
        [IsRequired]
        public string meliat
        {
            get { return _meliat; }
            set { _meliat = value; }
        }
        string _din;
        [IsRequired]
        [Caption("دین")]
        public string din
        {
            get { return _din; }
            set { _din = value; }
        }
        string _mazhab;
        [IsRequired]
        [Caption("مذهب")]
        public string mazhab
        {
            get { return _mazhab; }
            set { _mazhab = value; }
        }
        string _phone;
        [IsRequired]
        [Caption("موبایل")]
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        string _shobebime;
        [Caption("شعبه بیمه")]
        [IsRequired]
        public string shobebime
        {
            get { return _shobebime; }
            set { _shobebime = value; }
        }
        string _codposti;
        [Caption("کد پستی")]
        [IsRequired]
        public string codposti
        {
            get { return _codposti; }
            set { _codposti = value; }
        }
        string _telmahalkar;
        /// <summary>
        /// One of the few contact fields without IsRequired, so it may be left empty.
        /// </summary>
        [Caption("تلفن محل کار")]
        public string telmahalkar
        {
            get { return _telmahalkar; }
            set { _telmahalkar = value; }
        }
        string _adress;
        [IsRequired]
        [Caption("آدرس")]
        public string adress
        {
            get { return _adress; }
            set { _adress = value; }
        }
        string _madrak;
        [IsRequired]
        [Caption("مدرک تحصیلی")]
        public string madrak
        {
            get { return _madrak; }
            set { _madrak = value; }
        }
        string _reshtetahsili;
        [IsRequired]
        [Caption("رشته تحصیلی")]
        public string reshtetahsili
        {
            get { return _reshtetahsili; }
            set { _reshtetahsili = value; }
        }
        string _vaziatvazife;
        [IsRequired]
        [Caption("وضعیت وظیفه")]
        public string vaziatvazife
        {
            get { return _vaziatvazife; }
            set { _vaziatvazife = value; }
        }

        string _tarikhshoro;
        [Caption("تاریخ شروع به کار")]
        [DateShamsiFormat]
        [IsRequired]
        public string tarikhshoro
        {
            get { return _tarikhshoro; }
            set { _tarikhshoro = value; }
        }

        string _codsandogh;
        /// <summary>
        /// Neither fund field is marked required.
        /// </summary>
        [Caption("کد صندوق")]
        public string codsandogh
        {
            get { return _codsandogh; }
            set { _codsandogh = value; }
        }
        string _namsandogh;
        [Caption("نام صندوق")]
        public string namsandogh
        {
            get { return _namsandogh; }
            set { _namsandogh = value; }
        }
        int _vaziatkar;
        [Caption("وضعیت کار")]
        public int vaziatkar
        {
            get { return _vaziatkar; }
            set { _vaziatkar = value; }
        }
        string _vaziatisargari;
        [Caption("وضعیت ایثارگری")]
        public string vaziatisargari
        {
            get { return _vaziatisargari; }
            set { _vaziatisargari = value; }
        }
        string _darsadjanbazi;
        [Caption("درصد جانبازی")]
        [IsRequired]
        public string darsadjanbazi
        {
            get { return _darsadjanbazi; }
            set { _darsadjanbazi = value; }
        }

        string _shomaregharardad;
        [IsRequired]
        [Caption("شماره قرارداد")]
        public string shomaregharardad
        {
            get { return _shomaregharardad; }
            set { _shomaregharardad = value; }
        }
        string _codkarmand;
        [IsRequired]
        [Caption("کد کارمند")]
        public string codkarmand
        {
            get { return _codkarmand; }
            set { _codkarmand = value; }
        }



        /// <summary>
        /// Unlike ufullname, puts a space between the parts. With both parts null the result is a
        /// single space.
        /// </summary>
        public string fullname
        {
            get { return nam + " " + family; }

        }

        /// <summary>
        /// Controls that show objects through ToString, such as a WinForms list without a
        /// DisplayMember, display this name.
        /// </summary>
        public override string ToString()
        {
            return fullname;
        }
        /// <summary>
        /// Counts calendar years only: today's year minus the start year. A start in December and a
        /// today in January of the next year gives 1. An empty or null tarikhshoro gives 0. The
        /// string is parsed with DateTime.TryParse under the current culture. When parsing fails,
        /// date stays DateTime.MinValue, year 1, so the result is the current year minus 1.
        /// </summary>
        public int sabeghe
        {
            get
            {
                if (!string.IsNullOrEmpty(tarikhshoro) || !string.IsNullOrEmpty(tarikhshoro))
                {
                    DateTime date;
                    DateTime.TryParse(this.tarikhshoro.ToString(), out date);
                    DateTime now = DateTime.Today;
                    return (now.Year - date.Year);
                }
                else
                    return 0;
            }
        }
        int _tedadafradtahtposhesh;
        /// <summary>
        /// A plain count with no validation attribute and no link to other fields.
        /// </summary>
        public int tedadafradtahtposhesh
        {
            get { return _tedadafradtahtposhesh; }
            set { _tedadafradtahtposhesh = value; }
        }
        List<kosorat> _kosoratList;
        public List<kosorat> kosoratList
        {
            get { return _kosoratList; }
            set { _kosoratList = value; }
        }

        /// <summary>
        /// Builds on ufullname and then swaps the Arabic forms of yeh and kaf for the Persian
        /// forms. A name typed with either form of these letters then yields the same text.
        /// </summary>
        public string uf
        {
            get
            {
                return ufullname.Replace('ي', 'ی').Replace('ك', 'ک');
            }
        }

    }
}
