/*
 * Describes one karmozdi line: a unit price and a count whose product is the total, plus links to
 * a job title, a hokm and a karkardkarmand by both id and object. The constructor creates the
 * onvanshoghli and hokm objects and the error list, but karakard stays null. nextid is the only
 * member that touches the database. It asks the karmozdi_sp stored procedure for a count whenever
 * the record has no id yet. isvalid empties ownErrors before checking it.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using CYVELIN.Validations;
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
    public class karmozdiinfo
    {
        private int _nextid = 0;

        public karmozdiinfo()
        {
            onvanshoghli = new onvankari();

            hokm = new ahkamkarmand();

            ownErrors = new List<string>();
        }

        /// <summary>
        /// Reading this property runs a query each time while id is 0, and returns id once one is
        /// set. Each row's countid plus one overwrites _nextid, so the last row wins: a countid of
        /// 41 gives 42. With no rows it returns whatever _nextid already held, 0 on a new object.
        /// Any exception, including a DBNull countid failing the int cast, yields 0. The finally
        /// block closes the connection on every path.
        /// </summary>
        public int nextid
        {
            get
            {
                if (id == 0)
                {
                    SqlConnection con = new SqlConnection(mainclass.ConString());

                    SqlCommand cmd = new SqlCommand();

                    cmd.Connection = con;

                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // CommandTimeout is in seconds, so this allows a very long wait before the
                    // query fails.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "karmozdi_sp";
                    try
                    {
                        con.Open();

                        // The procedure takes its mode through @st. The value 7 selects the count
                        // this property reads.
                        cmd.Parameters.AddWithValue("@st", 7);

                        SqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {

                            _nextid = (int)dr["countid"] + 1;


                        }
                        return _nextid;
                    }
                    catch
                    {
                        return 0;
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                else
                    return id;

            }
        }
        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }
        private int _idonvanshoghli;
        [IsRequired]
        [Caption("عنوان شغلی")]
        public int idonvanshoghli
        {
            get { return _idonvanshoghli; }
            set { _idonvanshoghli = value; }
        }

        private onvankari _onvanshoghli;
        public onvankari onvanshoghli
        {
            get { return _onvanshoghli; }
            set { _onvanshoghli = value; }
        }
        private int _idhokm;
        public int idhokm
        {
            get { return _idhokm; }
            set
            {
                _idhokm = value;
            }
        }
        private ahkamkarmand _hokm;
        public ahkamkarmand hokm
        {
            get { return _hokm; }
            set { _hokm = value; }
        }
        private int _idkarkard;
        public int idkarkard
        {
            get { return _idkarkard; }
            set { _idkarkard = value; }
        }
        private karkardkarmand _karakard;
        public karkardkarmand karakard
        {
            get { return _karakard; }
            set { _karakard = value; }
        }
        private long _feevahed;
        [Caption("فی واحد")]
        [NotNegative]
        [NumberSeprator]
        public long feevahed
        {
            get { return _feevahed; }
            set { _feevahed = value; }
        }
        private int _tedad;
        [NotNegative]
        [Caption("تعداد")]
        public int tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }

        /// <summary>
        /// Computed on every read and never stored. The int tedad is widened to long before the
        /// multiply, so 2500 × 4 gives 10000 in 64-bit arithmetic.
        /// </summary>
        [NumberSeprator]
        public long mablaghkol
        {
            get { return feevahed * tedad; }

        }
        /// <summary>
        /// isuinque runs first and clears ownErrors, so any errors added before this read are
        /// discarded before Any is tested.
        /// </summary>
        public bool isvalid
        {
            get
            {
                isuinque();
                if (ownErrors.Any())
                    return false;
                else
                    return true;
            }
        }

        private List<string> _ownErrors;
        public List<string> ownErrors
        {
            get { return _ownErrors; }
            set { _ownErrors = value; }
        }
        private void isuinque()
        {
            ownErrors.Clear();
        }
    }
}
