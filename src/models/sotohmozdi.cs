/*
 * Stores one row of long amounts keyed by an id and tagged with goruh and sal values. It only
 * holds data and checks nothing.
 */
namespace CYVELIN.models
{
    public class sotohmozdi
    {
        private int _id;
        /// <summary>
        /// goruh and sal are plain ints, and nothing here stops two rows from carrying the same
        /// pair.
        /// </summary>
        private int _goruh;
        private int _sal; 
        /// <summary>
        /// Amounts are whole numbers in long, so no fraction can be stored. In an unchecked
        /// context, a sum past long.MaxValue wraps to a negative number instead of failing.
        /// </summary>
        private long _mozdrozane;
        private long _mozdarshadiat;
        /// <summary>
        /// hagholad, haghmaskan, bonkala and haghhamsar share names with decimal properties on
        /// mohasebehoghogh. Copying them there needs no cast.
        /// </summary>
        private long _hagholad;
        private long _haghmaskan;
        private long _bonkala;
        private long _haghhamsar;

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

        public int goruh
        {
            get
            {
                return _goruh;
            }

            set
            {
                _goruh = value;
            }
        }

        public int sal
        {
            get
            {
                return _sal;
            }

            set
            {
                _sal = value;
            }
        }

        public long mozdrozane
        {
            get
            {
                return _mozdrozane;
            }

            set
            {
                _mozdrozane = value;
            }
        }

        public long mozdarshadiat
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

        public long hagholad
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

        public long haghmaskan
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

        public long bonkala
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

        public long haghhamsar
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
    }
}
