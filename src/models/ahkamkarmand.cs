/*
 * Holds one ahkamkarmand record: a Shamsi start and end date, many long amounts each followed by
 * an int mb property, and related objects that the constructor creates. Two getters call the
 * stored procedure ahkamkarmand_sp on a new connection each time they are read: canEdit with @st
 * 13 and idhokm with @st 5. hokmShamsiDayes expands the date pair into one string per day, and
 * isindaterange searches that list. IsDaterangeValid checks the same two dates and writes its
 * messages into ownedErrors. ConvertIntToBool and ConvertBoolToint map a code from 0 to 3 to and
 * from a "bime"/"maliat" flag pair, and the display getters at the end read through the related
 * objects, falling back to "" or 0 when a reference is null.
 */
using System.Collections.Generic;
using System.Linq;
using CYVELIN.Validations;
using CYVELIN.Validations.CustomAttributes;
using CYVELIN.Validations.CustomRules;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System;
using CYVELIN.tools;
namespace CYVELIN.models
{
    [ModelCaption("احکام کارمند")]
    public class ahkamkarmand
    {
        /// <summary>
        /// Replaced with a new list on every read of hokmShamsiDayes, so it only ever holds the
        /// result of the latest read.
        /// </summary>
        private List<string> _hokmdays = new List<string>();

        /// <summary>
        /// Supplies the labels returned by tsayer1 to tsayer10; the constructor sets it.
        /// </summary>
        public titleSayer TitleSayer { get; set; }

        public bool canEdit
        {
            get {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                // SqlCommand.CommandTimeout is measured in seconds.
                cmd.CommandTimeout = (int)15000;
                cmd.CommandText = "ahkamkarmand_sp";
                try
                {
                    // This check sits inside the try, so the finally still calls Close on a
                    // connection that was never opened, which SqlConnection allows.
                    if (id == 0)
                        return true;
                    con.Open();
                    cmd.Parameters.AddWithValue("@st", 13);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataReader dr = cmd.ExecuteReader();

                    // The loop returns on its first row, so this is only an existence test: row
                    // count and row contents are never read.
                    while (dr.Read())
                    {
                        return false;
                    }
                    return true;
                }
                catch (SqlException ex)
                {
                    // Both catch blocks log with level "2" and deny editing; they differ only in
                    // the exception type they catch.
                    run_sp.set_exception_log("include hokm", "CYVELIN_kargah_sp", ex.Message, "2");
                    return false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("includ hokm", "CYVELIN_kargah_sp", ex.Message, "2");
                    return false;
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Both ends are inclusive. The dates go to Gregorian with main.ptoe, step one day at a
        /// time, and each day goes back to a string through DatetimeTools.etop. Equal start and end
        /// give one entry, and an end before the start gives an empty list. An empty date returns
        /// an empty list and queries nothing.
        /// </summary>
        public List<string> hokmShamsiDayes
        {
            get {
                _hokmdays = new List<string>();
                if (!string.IsNullOrEmpty(tarikhshoro) && !string.IsNullOrEmpty(tarikhpayan))
                {
                    var endDate = main.ptoe(tarikhpayan);
                    for (var date = main.ptoe(tarikhshoro); date <= endDate; date = date.AddDays(1))
                    {
                        _hokmdays.Add(DatetimeTools.etop(date.ToString()));
                    }
                }
                return _hokmdays;
            }
        }
        /// <summary>
        /// Matches by exact string equality, so tarikh must be written in the same form that etop
        /// produces. Each call rebuilds the whole day list, so the cost grows with the length of
        /// the range.
        /// </summary>
        [Caption("آزمایشی")]
        public bool isindaterange(string tarikh)
        {
            return hokmShamsiDayes.Any(t => t == tarikh);
        }
        public List<karkardkarmand> karkardList { get; set; }

        public int id { get; set; }

        public int idkarmand { get; set; }

        [IsRequired()]
        [Caption("تاریخ شروع")]
        [DateShamsiFormat()]
        public string tarikhshoro { get { return _tarikhshoro; } set { _tarikhshoro = value; } }
        private string _tarikhshoro;
        [IsRequired()]
        [Caption("تاریخ پایان")]
        [DateShamsiFormat()]
        public string tarikhpayan { get; set; }

        [Caption("کد نوع حکم")]
        public int? idtypehokm { get; set; }

        public typehokm Typehokm { get; set; }

        /// <summary>
        /// Starts at 10000 and is returned unchanged whenever id is nonzero, the query fails, or no
        /// row comes back, unless the setter has replaced it.
        /// </summary>
        private long _idhokm = 10000;

        public long idhokm
        {
            get {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandTimeout = (int)15000;
                cmd.CommandText = "ahkamkarmand_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    con.Open();
                    if (id == 0)
                    {
                        cmd.Parameters.AddWithValue("@st", 5);
                        SqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // If parsing fails, TryParse writes 0, so the result becomes 10001. If
                            // several rows come back, each overwrites the last, so the final row
                            // wins.
                            long.TryParse(dr["countid"].ToString(), out _idhokm);
                            _idhokm += 10001;
                        }
                    }
                }
                catch (Exception)
                {
                    return _idhokm;
                }
                finally
                {
                    con.Close();
                }
                return _idhokm;
            }
            set { _idhokm = value; }
        }
        /// <summary>
        /// Defaults to 1 and changes only through the idgrouhshoghli setter.
        /// </summary>
        int _idshoghli = 1;
        public int idgrouhshoghli
        {
            get { return _idshoghli; }
            set
            {
                // A value outside 1 to 20 is silently ignored and the previous value is kept, with
                // no error raised.
                if (value <= 0 || value > 20)
                    return;
                _idshoghli = value;
            }
        }

        /// <summary>
        /// The initial year comes from DatetimeTools.currentyear for the moment the object is
        /// constructed.
        /// </summary>
        int _sal = DatetimeTools.currentyear(DateTime.Now);
        public int sal
        {
            get { return _sal; }
            set
            {
                // Only the number of characters in the decimal string is checked, so 1402 passes
                // and 999 fails. The minus sign counts as a character, so -123 also passes. On
                // rejection a MessageBox is shown and _sal keeps its old value, which ties this
                // setter to the UI thread.
                if (value.ToString().Length != 4)
                    MessageBox.Show("عدد وارد شده برای سال نامعتبر میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                else
                    _sal = value;
            }
        }
        [NotNegative()]
        [Caption("مزد ثابت")]
        [NumberSepratorAttribute()]
        public long mozdsabet { get; set; }

        public int mbmozdsabet { get; set; }

        [Caption("مزد ارشدیت")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long mozdarshadiat { get; set; }

        public int mbmozdarshadiat { get; set; }

        [NumberSepratorAttribute()]
        [Caption("حق مسکن")]
        [NotNegative()]
        public long haghmaskan { get; set; }

        public int mbhaghmaskan { get; set; }

        /// <summary>
        /// Computed on every read and never stored; for example, mozdsabet 5000000 plus
        /// mozdarshadiat 300000 gives 5300000. It has no setter.
        /// </summary>
        [NumberSepratorAttribute()]
        public long mozdmabna { get { return mozdsabet + mozdarshadiat; } }

        [Caption("بن کالا")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long bonkala { get; set; }

        public int mbbonkala { get; set; }

        [Caption("حق اولاد")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long hagholad { get; set; }

        public int mbhagholad { get; set; }

        [NumberSepratorAttribute()]
        [Caption("حق همسر")]
        [NotNegative()]
        public long haghhamsar { get; set; }

        public int mbhaghhamsar { get; set; }

        [NumberSepratorAttribute()]
        [Caption("حق مدیریت")]
        [NotNegative()]
        public long haghmodiriat { get; set; }

        public int mbhaghmodiriat { get; set; }

        [NumberSepratorAttribute()]
        [Caption("حق ناهار")]
        [NotNegative()]
        public long haghnahar { get; set; }

        public int mbhaghnahar { get; set; }

        [NotNegative()]
        [Caption("حق فوق العاده حقوق")]
        [NumberSepratorAttribute()]
        public long fogholadehoghogh { get; set; }

        public int mbfogholadehoghogh { get; set; }

        [NotNegative()]
        [Caption("ایاب ذهاب")]
        [NumberSepratorAttribute()]
        public long ayabzahab { get; set; }

        public int mbayabzahab { get; set; }

        [Caption("سختی کار")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long sakhtikar { get; set; }

        public int mbsakhtikar { get; set; }

        [IsRequired()]
        [Caption("بخش")]
        public int idshakhe { get; set; }

        public string shahrmahalkhedmat { get; set; }

        [Caption("عنوان شغل")]
        public onvanshoghli onvanshoghl { get; set; }

        public int idonvanshoghl { get; set; }

        public bool isazmayeshi { get; set; }

        /// <summary>
        /// A public field filled only by IsDaterangeValid; callers read it after evaluating that
        /// property to get the reasons for a false result.
        /// </summary>
        public List<string> ownedErrors = new List<string>();

        /// <summary>
        /// Dates are compared with daysdiff, and a negative difference fails. If yeardiff is 0, the
        /// range passes, except that when isazmayeshi is set a span over 89 days fails (89 passes,
        /// 90 fails). A nonzero yeardiff reaches the final message and returns false. Empty dates
        /// skip the Clear call, so repeated reads on that path append the same message again.
        /// </summary>
        public bool IsDaterangeValid
        {
            get {
                if (!string.IsNullOrEmpty(tarikhshoro) && !string.IsNullOrEmpty(tarikhpayan))
                {
                    try
                    {
                        // Clearing first means that each evaluation with both dates present
                        // reports only its own messages.
                        ownedErrors.Clear();
                        var dd = DatetimeTools.daysdiff(tarikhshoro, tarikhpayan);
                        if (dd < 0)
                        {
                            ownedErrors.Add("تاریخ پایان حکم از شروع حکم بزرگتر است");
                            return false;
                        }
                        else if (DatetimeTools.yeardiff(tarikhshoro, tarikhpayan) == 0)
                        {
                            if (isazmayeshi)
                            {
                                if (dd > 89)
                                {
                                    ownedErrors.Add("در حکم آزمایشی مدت حکم نباید بیشتر از 89 روز باشد");
                                    return false;
                                }

                            }
                            return true;
                        }
                    }
                    catch
                    {
                        // Any exception from daysdiff or yeardiff is reported as an invalid date
                        // and gives false.
                        ownedErrors.Add("تاریخ وارد شده نامعتبر می باشد");
                        return false;
                    }
                }
                ownedErrors.Add("تاریخ شروع و پایان حکم باید مقدار داشته باشند ");
                return false;
            }
        }

        public Shakhe shakhe { get; set; }

        public karmand karmand { get; set; }

        public override string ToString()
        {
            // Unlike karmandFullname, this reads karmand without a null check; it relies on
            // karmand not having been set to null after the constructor ran.
            return karmand.fullname + " | " + tarikhshoro + " الی " + tarikhpayan;
        }

        private List<karmozdiinfo> _karmozdiinfo = new List<karmozdiinfo>();
        public List<karmozdiinfo> karmozdiinfolist
        {
            get {
                return _karmozdiinfo;
            }
            set {
                _karmozdiinfo = value;
            }
        }


        /// <summary>
        /// Creates every related object, so the display getters and ToString see non-null
        /// references unless a caller later assigns null.
        /// </summary>
        public ahkamkarmand()
        {
            karmand = new karmand();
            shakhe = new Shakhe();
            karmozdiinfolist = new List<karmozdiinfo>();
            karkardList = new List<karkardkarmand>();
            Typehokm = new typehokm();
            onvanshoghl = new onvanshoghli();
            TitleSayer = new titleSayer();
        }

        [NumberSepratorAttribute()]
        [Caption("حق پست")]
        [NotNegative()]
        public long haghpost { get; set; }

        public int mbhaghpost { get; set; }

        [NumberSepratorAttribute()]
        [Caption("ماندگاری پست")]
        [NotNegative()]
        public long mandegaripost { get; set; }

        public int mbmandegaripost { get; set; }

        [Caption("مزد رتبه")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long mozdrotbe { get; set; }

        public int mbmozdrotbe { get; set; }

        [Caption("فوق العاده منطقه")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long fogholademantaghe { get; set; }

        public int mbfogholademantaghe { get; set; }

        [NumberSepratorAttribute()]
        [Caption("فوق العاده جانبازی")]
        [NotNegative()]
        public long fogholadejanbazi { get; set; }

        public int mbfogholadejanbazi { get; set; }

        [Caption("فوق العاده ایثارگری")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long fogholadeisargari { get; set; }

        public int mbfogholadeisargari { get; set; }

        [NumberSepratorAttribute()]
        [Caption("استفاده از مسکن سازمانی")]
        [NotNegative()]
        public long maskansazmani { get; set; }

        public int mbmaskansazmani { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [Caption("خودرو شخصی")]
        public long khodroshakhsi { get; set; }

        public int mbkhodroshakhsi { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [Caption("مطالبات خودرو شخصی")]
        public long motalebatkhodroshakhsi { get; set; }

        public int mbmotalebatkhodroshakhsi { get; set; }

        [NumberSepratorAttribute()]
        [Caption("معافیت مالیات 1")]
        [NotNegative()]
        public long moafiatmaliat1 { get; set; }

        public int mbmoafiatmaliat1 { get; set; }

        /// <summary>
        /// Bounded from 0 to 100 by BetweenNumbers, while the other amounts carry NotNegative and
        /// NumberSepratorAttribute.
        /// </summary>
        [Caption("درصد معافیت مالیات")]
        [BetweenNumbers(0, 100)]
        public long moafiatmaliat2 { get; set; }

        public int mbmoafiatmaliat2 { get; set; }

        [Caption("درصد معافیت بیمه سهم کارمند")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long bimesahmkarmand { get; set; }

        public int mbbimekarmand { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [Caption("حق جذب")]
        public long haghjazb { get; set; }

        public int mbhaghjazb { get; set; }

        [Caption("حق سرپرستی")]
        [NumberSepratorAttribute()]
        [NotNegative()]
        public long haghsarparasti { get; set; }

        public int mbhaghsarparasti { get; set; }

        [NumberSepratorAttribute()]
        [NotNegative()]
        [Caption("بهره وری")]
        public long bahrevari { get; set; }

        public int mbbahrevari { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [Caption("سرانه ورزشی")]
        public long saranevarzeshi { get; set; }

        public int mbsaranevarzeshi { get; set; }

        public string sharh { get; set; }

        /// <summary>
        /// sayer1 to sayer10 share the same bounds; the labels shown for them come from tsayer1 to
        /// tsayer10 through TitleSayer.
        /// </summary>
        [NumberSepratorAttribute()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 1")]
        [NotNegative()]
        public long sayer1 { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 2")]
        public long sayer2 { get; set; }

        [BetweenNumbers(0, 999999999999)]
        [NumberSepratorAttribute()]
        [NotNegative()]
        [Caption("عنوان سایر 3")]
        public long sayer3 { get; set; }

        [NumberSepratorAttribute()]
        [NotNegative()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 4")]
        public long sayer4 { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 5")]
        public long sayer5 { get; set; }

        [Caption("عنوان سایر 6")]
        [NotNegative()]
        [BetweenNumbers(0, 999999999999)]
        [NumberSepratorAttribute()]
        public long sayer6 { get; set; }

        [BetweenNumbers(0, 999999999999)]
        [NumberSepratorAttribute()]
        [NotNegative()]
        [Caption("عنوان سایر 7")]
        public long sayer7 { get; set; }

        [NotNegative()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 8")]
        [NumberSepratorAttribute()]
        public long sayer8 { get; set; }

        [NotNegative()]
        [NumberSepratorAttribute()]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 9")]
        public long sayer9 { get; set; }

        [Caption("عنوان سایر 10")]
        [NotNegative()]
        [BetweenNumbers(0, 999999999999)]
        [NumberSepratorAttribute()]
        public long sayer10 { get; set; }


        public int mbsayer1 { get; set; }

        public int mbsayer2 { get; set; }

        public int mbsayer3 { get; set; }

        public int mbsayer4 { get; set; }

        public int mbsayer5 { get; set; }

        public int mbsayer6 { get; set; }

        public int mbsayer7 { get; set; }

        public int mbsayer8 { get; set; }

        public int mbsayer9 { get; set; }

        public int mbsayer10 { get; set; }

        /// <summary>
        /// Bit 0 of the code sets "bime" and bit 1 sets "maliat", so 1 gives bime only, 2 gives
        /// maliat only and 3 gives both. Zero, negative values and anything above 3 leave both
        /// false.
        /// </summary>
        public Dictionary<string, bool> ConvertIntToBool(int num)
        {
            Dictionary<string, bool> col = new Dictionary<string, bool>();
            // Both keys are added first so that the indexer assignments below update existing
            // entries; each call returns a new dictionary.
            col.Add("bime", false);
            col.Add("maliat", false);
            switch (num)
            {
                case 0:
                    col["bime"] = false;
                    col["maliat"] = false;
                    break;
                case 1:
                    col["bime"] = true;
                    col["maliat"] = false;
                    break;
                case 2:
                    col["bime"] = false;
                    col["maliat"] = true;
                    break;
                case 3:
                    col["bime"] = true;
                    col["maliat"] = true;
                    break;
                default:
                    col["bime"] = false;
                    col["maliat"] = false;
                    break;
            }
            return col;
        }

        /// <summary>
        /// The inverse of ConvertIntToBool: for example, (true, false) gives 1 and (true, true)
        /// gives 3. Codes 0 to 3 survive a round trip through both methods, while other codes come
        /// back as 0.
        /// </summary>
        public int ConvertBoolToint(bool bime, bool maliat)
        {
            int result = 0;
            if (bime && maliat)
            {
                result = 3;
            }
            else if (bime && !maliat)
            {
                result = 1;
            }
            else if (!bime && maliat)
            {
                result = 2;
            }
            return result;
        }

        public string titleshoghli
        {
            get { return onvanshoghl != null ? onvanshoghl.title : ""; }
        }

        public string karmandFullname
        {
            get { return karmand != null ? karmand.fullname : ""; }
        }

        public int afradtahtposhesh
        {
            get { return karmand != null ? karmand.tedadafradtahtposhesh : 0; }
        }
        public int sabeghekar
        {
            get { return karmand != null ? karmand.sabeghe : 0; }
        }
        public string codmeli
        {
            get { return karmand != null ? karmand.codmeli : ""; }
        }
        public string vaziattaahol
        {
            get { return karmand != null ? karmand.strvaziattaahol : ""; }
        }


        public string strtypehokm
        {
            get { return Typehokm != null ? Typehokm.title : ""; }
        }
        /// <summary>
        /// Guards shakhe.Zirhoze but not shakhe itself, so it relies on shakhe keeping the instance
        /// that the constructor created.
        /// </summary>
        public string strbakhsh
        {
            get { return shakhe.Zirhoze != null ? shakhe.Zirhoze.namzirhoze : ""; }
        }

        /// <summary>
        /// tsayer1 to tsayer10 each return the matching titleN from TitleSayer, or "" when
        /// TitleSayer is null.
        /// </summary>
        public string tsayer1
        {
            get { return TitleSayer != null ? TitleSayer.title1 : ""; }
        }

        public string tsayer2
        {
            get { return TitleSayer != null ? TitleSayer.title2 : ""; }
        }

        public string tsayer3
        {
            get { return TitleSayer != null ? TitleSayer.title3 : ""; }
        }

        public string tsayer4
        {
            get { return TitleSayer != null ? TitleSayer.title4 : ""; }
        }

        public string tsayer5
        {
            get { return TitleSayer != null ? TitleSayer.title5 : ""; }
        }

        public string tsayer6
        {
            get { return TitleSayer != null ? TitleSayer.title6 : ""; }
        }

        public string tsayer7
        {
            get { return TitleSayer != null ? TitleSayer.title7 : ""; }
        }

        public string tsayer8
        {
            get { return TitleSayer != null ? TitleSayer.title8 : ""; }
        }

        public string tsayer9
        {
            get { return TitleSayer != null ? TitleSayer.title9 : ""; }
        }

        public string tsayer10
        {
            get { return TitleSayer != null ? TitleSayer.title10 : ""; }
        }
    }
}
