/*
 * Holds an id plus ten editable title strings, each starting from a preset default and marked
 * required with its own caption. The numbering 1 to 10 matches the sayer1 to sayer10 amounts on
 * mohasebehoghogh.
 */
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    public class titleSayer
    {
        /// <summary>
        /// 0 until assigned.
        /// </summary>
        private int _id;
        /// <summary>
        /// Every title starts non-empty, so a new instance has a non-null value in all ten titles
        /// before any assignment. The numbered suffix keeps the ten defaults distinct from one
        /// another.
        /// </summary>
        private string _title1 = "سایر 1";
        private string _title2 = "سایر 2";
        private string _title3 = "سایر 3";
        private string _title4 = "سایر 4";
        private string _title5 = "سایر 5";
        private string _title6 = "سایر 6";
        private string _title7 = "سایر 7";
        private string _title8 = "سایر 8";
        private string _title9 = "سایر 9";
        private string _title10 = "سایر 10";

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
        /// The required mark does not stop the setter. Assigning null or an empty string replaces
        /// the default and is stored as given.
        /// </summary>
        [IsRequired , Caption("1عنوان")]
        public string title1
        {
            get
            {
                return _title1;
            }

            set
            {
                _title1 = value;
            }
        }

        [IsRequired, Caption("2عنوان") ]
        public string title2
        {
            get
            {
                return _title2;
            }

            set
            {
                _title2 = value;
            }
        }
        [IsRequired, Caption("3عنوان")]
        public string title3
        {
            get
            {
                return _title3;
            }

            set
            {
                _title3 = value;
            }
        }

        /// <summary>
        /// Attribute order differs among the titles, with Caption first here. Both attributes are
        /// applied either way.
        /// </summary>
        [Caption("4عنوان"), IsRequired]
        public string title4
        {
            get
            {
                return _title4;
            }

            set
            {
                _title4 = value;
            }
        }


        [IsRequired , Caption("5عنوان")]
        public string title5
        {
            get
            {
                return _title5;
            }

            set
            {
                _title5 = value;
            }
        }


        [Caption("6عنوان"), IsRequired]
        public string title6
        {
            get
            {
                return _title6;
            }

            set
            {
                _title6 = value;
            }
        }


        [Caption("7عنوان"), IsRequired]
        public string title7
        {
            get
            {
                return _title7;
            }

            set
            {
                _title7 = value;
            }
        }

        [Caption("8عنوان"), IsRequired]
        public string title8
        {
            get
            {
                return _title8;
            }

            set
            {
                _title8 = value;
            }
        }

        [IsRequired , Caption("9عنوان")]
        public string title9
        {
            get
            {
                return _title9;
            }

            set
            {
                _title9 = value;
            }
        }

        [IsRequired , Caption("10عنوان")]
        public string title10
        {
            get
            {
                return _title10;
            }

            set
            {
                _title10 = value;
            }
        }
    }
}
