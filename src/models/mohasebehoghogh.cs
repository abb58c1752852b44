/*
 * Stores one pay record as a flat set of decimal amounts, keys for a sanad and a karkard, a linked
 * karkardkarmand object and a hoghoghsettings object. No property computes anything from another.
 * Totals such as sumbime, summaliat, summozdmazaya, sumkosorat and khalespardakhti are set from
 * outside like every component amount, so changing a component updates no total. The only logic is
 * karmandFullname, which reads a name through karkard and caches it. The constructor fills both
 * object references before any read.
 */
namespace CYVELIN.models
{
    public class mohasebehoghogh
    {
        /// <summary>
        /// Key of this record. It is 0 until assigned, as is every numeric field here.
        /// </summary>
        private int _id;
        /// <summary>
        /// Plain key values. idkarkard is not tied to the karkard object, so the caller must set
        /// both for them to agree.
        /// </summary>
        private int _idsanad;
        private int _idkarkard;
        /// <summary>
        /// Read by karmandFullname. The constructor assigns a new instance, so the first read of
        /// the name already goes through it.
        /// </summary>
        private karkardkarmand _karkard;
        /// <summary>
        /// Created in the constructor but read by no member of this class.
        /// </summary>
        private hoghoghsettings _hoghoghsettings;
        /// <summary>
        /// Amounts use decimal, which keeps base-10 fractions such as 0.1 exact. All of them start
        /// at 0.
        /// </summary>
        private decimal _mozdsabet; 
        private decimal _mozdarshadiat;
        private decimal _mozdmabna;
        private decimal _haghmaskan;
        private decimal _haghmodiriat;
        private decimal _bonkala; 
        private decimal _hagholad;
        private decimal _haghhamsar; 
        /// <summary>
        /// ezafekar, mamoriat, haghshift, shabkari, jomekari and tatilkari are plain amounts. A
        /// value never set stays 0, which looks the same as a real zero amount.
        /// </summary>
        private decimal _ezafekar;
        private decimal _mamoriat;
        private decimal _haghshift;
        private decimal _shabkari;
        private decimal _jomekari;
        /// <summary>
        /// Starts as a single space rather than empty, so a name read before any karkard is set is
        /// non-empty. string.IsNullOrEmpty is false on it, while string.IsNullOrWhiteSpace is true.
        /// </summary>
        private string _karmandfullname = " ";
        private decimal _tatilkari;
        /// <summary>
        /// Ten numbered slots with no fixed meaning in this class. titleSayer holds ten titles
        /// numbered the same way.
        /// </summary>
        private decimal _sayer1;
        private decimal _sayer2;
        private decimal _sayer3;
        private decimal _sayer4;
        private decimal _sayer5;
        private decimal _sayer6;
        private decimal _sayer7;
        private decimal _sayer8;
        private decimal _sayer9;
        private decimal _sayer10;
        private decimal _bahrevari;
        private decimal _haghsarparasti;
        private decimal _haghnahar;
        private decimal _saranevarzeshi;
        private decimal _fogholadehoghoghi;
        private decimal _ayabzahab;
        private decimal _sakhtikar;
        private decimal _haghjazb;
        private decimal _mozdrotbe;
        private decimal _haghpost;
        private decimal _mandegaripost;
        private decimal _fogholademantaghe;
        private decimal _motalebatkhodroshakhsi;
        private decimal _fogholadejanbazi;
        private decimal _fogholadeisargari;
        private decimal _bime;
        private decimal _maliat;
        /// <summary>
        /// The totals below are stored values like the rest. Nothing here sums the component fields
        /// into them.
        /// </summary>
        private decimal _sumbime;
        private decimal _summaliat;
        private decimal _kasrmaliathoghogh;
        private decimal _bimekarmand;
        private decimal _summozdmazaya;
        private decimal _sumkosorat;
        /// <summary>
        /// Carries no sign limit, so a negative amount is kept as given.
        /// </summary>
        private decimal _khalespardakhti;
        /// <summary>
        /// talabghabl and bedehighabl are separate fields, so both can be non-zero at once. Nothing
        /// nets one against the other.
        /// </summary>
        private decimal _talabghabl;
        private decimal _bedehighabl;
        private decimal _sumgheirbime;
        private decimal _sumgheirmaliat;
        private decimal _maliathoghogh;

        /// <summary>
        /// Both references are set here, so karkard and hoghoghsettings are non-null on a new
        /// instance until a caller replaces them.
        /// </summary>
        public mohasebehoghogh()
        {
            karkard = new karkardkarmand();
            this.hoghoghsettings = new hoghoghsettings();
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

        public int idsanad
        {
            get
            {
                return _idsanad;
            }

            set
            {
                _idsanad = value;
            }
        }

        public int idkarkard
        {
            get
            {
                return _idkarkard;
            }

            set
            {
                _idkarkard = value;
            }
        }

        /// <summary>
        /// Assigning null does not clear the cached name. karmandFullname then keeps returning the
        /// last name it read, or a single space if none was ever read.
        /// </summary>
        public karkardkarmand karkard
        {
            get
            {
                return _karkard;
            }

            set
            {
                _karkard = value;
            }
        }

        public hoghoghsettings hoghoghsettings
        {
            get
            {
                return _hoghoghsettings;
            }

            set
            {
                _hoghoghsettings = value;
            }
        }

        /// <summary>
        /// mozdarshadiat, hagholad, haghmaskan, bonkala and haghhamsar also exist on sotohmozdi as
        /// long. A long converts to decimal implicitly without loss. Going the other way needs an
        /// explicit cast that drops the fraction, so 12.7m becomes 12.
        /// </summary>
        public decimal mozdsabet
        {
            get
            {
                return _mozdsabet;
            }

            set
            {
                _mozdsabet = value;
            }
        }

        public decimal mozdarshadiat
        {
            get
            {
                return _mozdarshadiat;
            }

            set
            {
                _mozdarshadiat = value;
            }
        }

        public decimal mozdmabna
        {
            get
            {
                return _mozdmabna;
            }

            set
            {
                _mozdmabna = value;
            }
        }

        public decimal haghmaskan
        {
            get
            {
                return _haghmaskan;
            }

            set
            {
                _haghmaskan = value;
            }
        }

        public decimal haghmodiriat
        {
            get
            {
                return _haghmodiriat;
            }

            set
            {
                _haghmodiriat = value;
            }
        }

        public decimal bonkala
        {
            get
            {
                return _bonkala;
            }

            set
            {
                _bonkala = value;
            }
        }

        public decimal hagholad
        {
            get
            {
                return _hagholad;
            }

            set
            {
                _hagholad = value;
            }
        }

        public decimal haghhamsar
        {
            get
            {
                return _haghhamsar;
            }

            set
            {
                _haghhamsar = value;
            }
        }

        public decimal ezafekar
        {
            get
            {
                return _ezafekar;
            }

            set
            {
                _ezafekar = value;
            }
        }

        public decimal mamoriat
        {
            get
            {
                return _mamoriat;
            }

            set
            {
                _mamoriat = value;
            }
        }

        public decimal haghshift
        {
            get
            {
                return _haghshift;
            }

            set
            {
                _haghshift = value;
            }
        }

        public decimal shabkari
        {
            get
            {
                return _shabkari;
            }

            set
            {
                _shabkari = value;
            }
        }

        public decimal jomekari
        {
            get
            {
                return _jomekari;
            }

            set
            {
                _jomekari = value;
            }
        }

        /// <summary>
        /// Read-only, with a side effect. While karkard is set, each read copies
        /// karkard.hokm.karmand.fullname into the cached field and returns it, so the value follows
        /// the current karkard on every call. With karkard null, it returns whatever was cached
        /// last.
        /// </summary>
        public string karmandFullname {
            get
            {
                if (karkard != null)
                {
                    // Caching here lets a later read still return this name after karkard is set
                    // to null.
                    _karmandfullname = karkard.hokm.karmand.fullname;
                }
                return _karmandfullname;
                
            }
        }

        public decimal tatilkari
        {
            get
            {
                return _tatilkari;
            }

            set
            {
                _tatilkari = value;
            }
        }

        public decimal sayer1
        {
            get
            {
                return _sayer1;
            }

            set
            {
                _sayer1 = value;
            }
        }

        public decimal sayer2
        {
            get
            {
                return _sayer2;
            }

            set
            {
                _sayer2 = value;
            }
        }

        public decimal sayer3
        {
            get
            {
                return _sayer3;
            }

            set
            {
                _sayer3 = value;
            }
        }

        public decimal sayer4
        {
            get
            {
                return _sayer4;
            }

            set
            {
                _sayer4 = value;
            }
        }

        public decimal sayer5
        {
            get
            {
                return _sayer5;
            }

            set
            {
                _sayer5 = value;
            }
        }

        public decimal sayer6
        {
            get
            {
                return _sayer6;
            }

            set
            {
                _sayer6 = value;
            }
        }

        public decimal sayer7
        {
            get
            {
                return _sayer7;
            }

            set
            {
                _sayer7 = value;
            }
        }

        public decimal sayer8
        {
            get
            {
                return _sayer8;
            }

            set
            {
                _sayer8 = value;
            }
        }

        public decimal sayer9
        {
            get
            {
                return _sayer9;
            }

            set
            {
                _sayer9 = value;
            }
        }

        public decimal sayer10
        {
            get
            {
                return _sayer10;
            }

            set
            {
                _sayer10 = value;
            }
        }

        public decimal bahrevari
        {
            get
            {
                return _bahrevari;
            }

            set
            {
                _bahrevari = value;
            }
        }

        public decimal haghsarparasti
        {
            get
            {
                return _haghsarparasti;
            }

            set
            {
                _haghsarparasti = value;
            }
        }

        public decimal haghnahar
        {
            get
            {
                return _haghnahar;
            }

            set
            {
                _haghnahar = value;
            }
        }

        public decimal saranevarzeshi
        {
            get
            {
                return _saranevarzeshi;
            }

            set
            {
                _saranevarzeshi = value;
            }
        }

        /// <summary>
        /// The property name lacks the final i of its backing field _fogholadehoghoghi, so a text
        /// search for one name misses the other.
        /// </summary>
        public decimal fogholadehoghogh
        {
            get
            {
                return _fogholadehoghoghi;
            }

            set
            {
                _fogholadehoghoghi = value;
            }
        }

        public decimal ayabzahab
        {
            get
            {
                return _ayabzahab;
            }

            set
            {
                _ayabzahab = value;
            }
        }

        public decimal sakhtikar
        {
            get
            {
                return _sakhtikar;
            }

            set
            {
                _sakhtikar = value;
            }
        }

        public decimal haghjazb
        {
            get
            {
                return _haghjazb;
            }

            set
            {
                _haghjazb = value;
            }
        }

        public decimal mozdrotbe
        {
            get
            {
                return _mozdrotbe;
            }

            set
            {
                _mozdrotbe = value;
            }
        }

        public decimal haghpost
        {
            get
            {
                return _haghpost;
            }

            set
            {
                _haghpost = value;
            }
        }

        public decimal mandegaripost
        {
            get
            {
                return _mandegaripost;
            }

            set
            {
                _mandegaripost = value;
            }
        }

        public decimal fogholademantaghe
        {
            get
            {
                return _fogholademantaghe;
            }

            set
            {
                _fogholademantaghe = value;
            }
        }

        public decimal motalebatkhodroshakhsi
        {
            get
            {
                return _motalebatkhodroshakhsi;
            }

            set
            {
                _motalebatkhodroshakhsi = value;
            }
        }

        public decimal fogholadejanbazi
        {
            get
            {
                return _fogholadejanbazi;
            }

            set
            {
                _fogholadejanbazi = value;
            }
        }

        public decimal fogholadeisargari
        {
            get
            {
                return _fogholadeisargari;
            }

            set
            {
                _fogholadeisargari = value;
            }
        }

        /// <summary>
        /// bime, sumbime and bimekarmand are three independent values. No rule in this class
        /// relates them.
        /// </summary>
        public decimal bime
        {
            get
            {
                return _bime;
            }

            set
            {
                _bime = value;
            }
        }

        /// <summary>
        /// maliat, summaliat, kasrmaliathoghogh and maliathoghogh are likewise independent. Setting
        /// one leaves the others as they were.
        /// </summary>
        public decimal maliat
        {
            get
            {
                return _maliat;
            }

            set
            {
                _maliat = value;
            }
        }

        public decimal sumbime
        {
            get
            {
                return _sumbime;
            }

            set
            {
                _sumbime = value;
            }
        }

        public decimal summaliat
        {
            get
            {
                return _summaliat;
            }

            set
            {
                _summaliat = value;
            }
        }

        public decimal kasrmaliathoghogh
        {
            get
            {
                return _kasrmaliathoghogh;
            }

            set
            {
                _kasrmaliathoghogh = value;
            }
        }

        public decimal bimekarmand
        {
            get
            {
                return _bimekarmand;
            }

            set
            {
                _bimekarmand = value;
            }
        }

        /// <summary>
        /// summozdmazaya and sumkosorat are set separately, and khalespardakhti is not recomputed
        /// when either changes.
        /// </summary>
        public decimal summozdmazaya
        {
            get
            {
                return _summozdmazaya;
            }

            set
            {
                _summozdmazaya = value;
            }
        }

        public decimal sumkosorat
        {
            get
            {
                return _sumkosorat;
            }

            set
            {
                _sumkosorat = value;
            }
        }

        public decimal khalespardakhti
        {
            get
            {
                return _khalespardakhti;
            }

            set
            {
                _khalespardakhti = value;
            }
        }

        public decimal talabghabl
        {
            get
            {
                return _talabghabl;
            }

            set
            {
                _talabghabl = value;
            }
        }

        public decimal bedehighabl
        {
            get
            {
                return _bedehighabl;
            }

            set
            {
                _bedehighabl = value;
            }
        }

        /// <summary>
        /// sumgheirbime and sumgheirmaliat are stored as given and are not derived from the sayer
        /// amounts or any other field.
        /// </summary>
        public decimal sumgheirbime
        {
            get
            {
                return _sumgheirbime;
            }

            set
            {
                _sumgheirbime = value;
            }
        }

        public decimal sumgheirmaliat
        {
            get
            {
                return _sumgheirmaliat;
            }

            set
            {
                _sumgheirmaliat = value;
            }
        }

        public decimal maliathoghogh
        {
            get
            {
                return _maliathoghogh;
            }

            set
            {
                _maliathoghogh = value;
            }
        }
    }
}
