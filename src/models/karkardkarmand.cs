/*
 * Holds one employee's work record for a period (hours, leave, shift counts and allowance amounts)
 * and checks it against the order it belongs to. Allowance amounts can be copied from an
 * ahkamkarmand order with getdefaultdatafromhokm. The date range aztarikh–tatarikh is checked
 * against the order's start and end dates, and expanded day by day so two records can be compared
 * for overlapping days. Every check appends a message to the shared ownErrors list instead of
 * throwing, and haserror reports whether that list holds anything. canEdit asks the database
 * through the karkardkarmand_sp procedure whether a saved record may still be changed.
 */
using CYVELIN.Validations;
using CYVELIN.Validations.CustomAttributes;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.models
{
    [ModelCaption("کارکرد کارمند")]
   public class karkardkarmand
    {
        /// <summary>
        /// Shared error sink filled by karkarddays, checkdaterange and checkuniquedays; nothing in
        /// this class removes entries, so messages add up over the object's lifetime.
        /// </summary>
        public List<string> ownErrors = new List<string>();
      

        /// <summary>
        /// hokm is created here so that checkdaterange and ToString, which read hokm's members, do
        /// not meet a null reference on a fresh record.
        /// </summary>
        public karkardkarmand()
        {
            hokm = new ahkamkarmand();
            TitleSayer = new titleSayer();
            karmozdiinfolist = new List<karmozdiinfo>();
        }

        /// <summary>
        /// A record with id 0 is treated as unsaved and always editable; for a saved record the
        /// answer comes from the database.
        /// </summary>
        public bool canEdit
        {
            get
            {
                if (id == 0)
                    return true;
                else
                {
                    System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                    System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
                    cm.Connection = sc;
                    // CommandTimeout is counted in seconds, so this allows the procedure a very
                    // long run before timing out.
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.CommandTimeout = 15000;
                    cm.CommandText = "karkardkarmand_sp";
                    try
                    {

                        sc.Open();
                        // Mode 9 of the procedure is asked about this id; the code only checks
                        // whether any row comes back, not what it contains.
                        cm.Parameters.AddWithValue("@st", 9);
                        cm.Parameters.AddWithValue("@id", id);

                        System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                        // The first row read ends the check with false; a reader that yields no
                        // rows falls through to return true.
                        while (dr.Read())
                        {
                            return false;
                        }

                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {

                        // Database errors and any other exception are logged and answered with
                        // false, so a failed lookup blocks editing rather than allowing it.
                        run_sp.set_exception_log("can edit karkard", "CYVELIN_kargah_sp", ex.Message, "2");
                        return false;
                    }
                    catch (Exception exx)
                    {

                        run_sp.set_exception_log("can edit karkard", "CYVELIN_kargah_sp", exx.Message, "2");
                        return false;
                    }
                    finally
                    {
                        // Runs on every path, including the early return from inside the read
                        // loop, so the connection is closed whichever answer is given.
                        sc.Close();
                    }
                    return true;
                }
            }
        }
      

        /// <summary>
        /// Copies the order's allowance amounts and the ten sayer values onto this record as
        /// starting values; it does not set this.hokm, so the caller assigns that separately.
        /// </summary>
        public void getdefaultdatafromhokm(ahkamkarmand hokm)
        {
            this.maskansazmani = hokm.maskansazmani;
            this.khodroshakhsi = hokm.khodroshakhsi;
            this.motalebatkhodroshakhsi = hokm.motalebatkhodroshakhsi;
            this.moafiatmaliat1 = hokm.moafiatmaliat1;
            this.moafiatmaliat2 = hokm.moafiatmaliat2;
            this.bimesahmkarmand = hokm.bimesahmkarmand;
            this.mozdrotbe = hokm.mozdrotbe;
            this.haghjazb = hokm.haghjazb;
            this.haghsarparasti = hokm.haghsarparasti;
            this.bahrevari = hokm.bahrevari;
            this.saranevarzeshi = hokm.saranevarzeshi;
            this.haghpost = hokm.haghpost;
            this.mandegaripost = hokm.mandegaripost;
            this.fogholademantaghe = hokm.fogholademantaghe;
            this.fogholadejanbazi = hokm.fogholadejanbazi;
            this.fogholadeisargari = hokm.fogholadeisargari;
            this.sayer1 = hokm.sayer1;
            this.sayer2 = hokm.sayer2;
            this.sayer3 = hokm.sayer3;
            this.sayer4 = hokm.sayer4;
            this.sayer5 = hokm.sayer5;
            this.sayer6 = hokm.sayer6;
            this.sayer7 = hokm.sayer7;
            this.sayer8 = hokm.sayer8;
            this.sayer9 = hokm.sayer9;
            this.sayer10 = hokm.sayer10;
        }
        [Caption("کد ملی کارمند")]
        public String CodMeliKarmand { get; set; }

        [Caption("مدت کارکرد")]
        [NotNegative]
        public int modatkarkard { get; set; }


        [Caption("ساعت غیبت")]
        [NotNegative]
        public int gheibat { get; set; }

        [Caption("مرخصی استعلاجی")]
        [NotNegative]
        public int morkhasiestehlaji { get; set; }


        [Caption("مرخصی استحقاقی")]
        [NotNegative]
        public int morkhasiestehghaghi { get; set; }

        [Caption("ساعت اضافه کار")]
        [NotNegative]
        public int saatezafekar { get; set; }

        [Caption("ساعت ماموریت")]
        [NotNegative]
        public int mamoriat { get; set; }

        [Caption("تعداد نوبت کاری")]
        [NotNegative]
        public int tedadnobatkari { get; set; }

        [Caption("درصد نوبت کاری")]
        [NotNegative]
        public int darsadnobatkari { get; set; }

        /// <summary>
        /// Days are turned into hours at 7.33 each and added to the extra hours, e.g. rozjomekari 2
        /// and saatjomekari 3 give 14.66 + 3 = 17.66. The double product goes through its string
        /// form before decimal.Parse.
        /// </summary>
        public decimal jomekari
        {
            get
            {
                return (decimal.Parse(((rozjomekari * 7.33).ToString())) + saatjomekari);
            }
        }
        /// <summary>
        /// Same day-to-hours conversion as jomekari, using the in-shift Friday day and hour counts.
        /// </summary>
        public decimal jomekaridarshift
        {
            get
            {
                return (decimal.Parse(((rozjomekaridarshift * 7.33).ToString())) + saatjomekaridarshift);
            }
        }

        /// <summary>
        /// Same day-to-hours conversion as jomekari, using the holiday day and hour counts.
        /// </summary>
        public decimal tatilkari
        {
            get
            {
                return (decimal.Parse(((roztatilkari * 7.33).ToString())) + saattatilkari);
            }
        }

        [Caption("ساعت شب کاری")]
        [NotNegative]
        public int saatshabkari { get; set; }

        [Caption("واحد کارکرد خودرو")]
        public string vahedkarkardkhodro { get; set; }


        [Caption("مزد واحد خودرو")]
        [NotNegative]
        public int mozdvahedkhodro { get; set; }

        [Caption("تعداد کارکرد واحد دوره")]
        [NotNegative]
        public int tedadkarkardvaheddore { get; set; }

        [Caption("استفاده از مسکن سازمانی")]
        [NotNegative]
        [NumberSeprator]
        public long maskansazmani { get; set; }

        [Caption("خودرو شخصی")]
        [NotNegative]
        [NumberSeprator]
        public long khodroshakhsi { get; set; }

        [Caption("مطالبات خودرو شخصی")]
        [NotNegative]
        [NumberSeprator]
        public long motalebatkhodroshakhsi { get; set; }


        [Caption("معافیت مالیات 1")]
        [NotNegative]
        [NumberSeprator]
        public long moafiatmaliat1 { get; set; }

        [Caption("درصد معافیت مالیاتی")]
        [NotNegative]
        [NumberSeprator]
        public long moafiatmaliat2 { get; set; }

        [Caption("درصد معافیت بیمه سهم کارمند")]
        [NotNegative]
        [NumberSeprator]
        public long bimesahmkarmand { get; set; }

        [Caption("حق جذب")]
        [NotNegative]
        [NumberSeprator]
        public long haghjazb { get; set; }

        [Caption("حق سرپرستی")]
        [NotNegative]
        [NumberSeprator]
        public long haghsarparasti { get; set; }

        [Caption("بهره وری")]
        [NotNegative]
        [NumberSeprator]
        public long bahrevari { get; set; }

        [Caption("سرانه ورزشی")]
        [NotNegative]
        [NumberSeprator]
        public long saranevarzeshi { get; set; }

        [Caption("حق پست")]
        [NotNegative]
        [NumberSeprator]
        public long haghpost { get; set; }

        [Caption("ماندگاری پست")]
        [NotNegative]
        [NumberSeprator]
        public long mandegaripost { get; set; }

        [Caption("مزد رتبه")]
        [NotNegative]
        [NumberSeprator]
        public long mozdrotbe { get; set; }

        [Caption("فوق العاده منطقه")]
        [NotNegative]
        [NumberSeprator]
        public long fogholademantaghe { get; set; }

        [Caption("فوق العاده جانبازی")]
        [NotNegative]
        [NumberSeprator]
        public long fogholadejanbazi { get; set; }

        [Caption("فوق العاده ایثارگری")]
        [NotNegative]
        [NumberSeprator]
        public long fogholadeisargari { get; set; }

        /// <summary>
        /// Builds a new list on every read, one entry per day from aztarikh through tatarikh
        /// inclusive, each day converted back through tools.DatetimeTools.etop. If either date is
        /// empty the list is empty; if conversion fails, an error is added to ownErrors and
        /// whatever days were already added are returned.
        /// </summary>
        public List<string> karkarddays
        {
            get
            {
                _karkarddays = new List<string>();
                if(!String.IsNullOrEmpty(this.aztarikh) && !String.IsNullOrEmpty(this.tatarikh))
                {
                    try
                    {
                        DateTime ta = main.ptoe(this.aztarikh);
                        DateTime tt = main.ptoe(this.tatarikh);
                        // An end date before the start date makes this loop run zero times, which
                        // gives an empty list rather than an error.
                        while (ta <= tt)
                        {
                            _karkarddays.Add(tools.DatetimeTools.etop(ta.ToString()));
                            ta=ta.AddDays(1);
                        }
                    }
                    catch
                    {
                        this.ownErrors.Add("تاریخ وارد شده نادرست است");
                    }
                }
                return _karkarddays;
            }
        }

        public int id { get; set; }

        public ahkamkarmand hokm { get; set; }

        [Caption("کد حکم")]
        public int idhokm { get; set; }

        /// <summary>
        /// Backing list rebuilt by each read of karkarddays; it holds only the most recent result.
        /// </summary>
        List<string> _karkarddays = null;

        [Caption("سال")]
        [NotNegative]
        public int sal
        {
            get
            {
                return _sal;
            }
            set
            {
                // The check counts the characters of the number's text, so 1402 is accepted while
                // 99 or 14020 shows an error dialog and leaves the previous year in place.
                if (value.ToString().Length != 4)
                    MessageBox.Show("عدد وارد شده برای سال نامعتبر میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    _sal = value;

            }
        }
        /// <summary>
        /// The setter accepts any value; the 1–12 range is only declared through the attribute.
        /// </summary>
        [Caption("ماه")]
        [BetweenNumbers(1, 12)]
        [NotNegative]
        public int mah
        {
            get
            {
                return _mah;
            }
            set
            {
                _mah = value;
            }
        }

        [Caption("دوره")]
        [NotNegative]
        public int dore { get; set; }

        string _aztarikh;
        [DateShamsiFormat]
        [Caption("ازتاریخ")]
        [IsRequired]
        public string aztarikh
        {
            get
            {
                return _aztarikh;
            }
            set
            {
                _aztarikh = value;
            }
        }


        string _tatarikh;
        [DateShamsiFormat]
        [Caption("تا تاریخ")]
        [IsRequired]
        public string tatarikh
        {
            get
            {
                return _tatarikh;
            }
            set
            {
                _tatarikh = value;
            }
        }


        

        
	    /// <summary>
	    /// Year and month start from the current date through tools.DatetimeTools, so a new record
	    /// defaults to the present period.
	    /// </summary>
	    int _sal = tools.DatetimeTools.currentyear(DateTime.Now);
        int _mah = tools.DatetimeTools.currentmonth(DateTime.Now);

       

        /// <summary>
        /// Reading this property runs checkdaterange first, which may append to ownErrors, so each
        /// read can add the same message again.
        /// </summary>
        public bool haserror
        {
            get
            {
                checkdaterange();
                return ownErrors.Any();
            }

        }

        [NotNegative]
        [Caption("عنوان سایر 1")]
        [NumberSeprator]
        [BetweenNumbers(0,999999999999)]
        public long sayer1 { get; set; }

        [NumberSeprator]
        [Caption("عنوان سایر 2")]
        [NotNegative]
        [BetweenNumbers(0, 999999999999)]
        public long sayer2 { get; set; }

        [Caption("عنوان سایر 3")]
        [NumberSeprator]
        [NotNegative]
        [BetweenNumbers(0, 999999999999)]
        public long sayer3 { get; set; }

        [BetweenNumbers(0, 999999999999)]
        [NumberSeprator]
        [Caption("عنوان سایر 4")]
        [NotNegative]
        public long sayer4 { get; set; }

        [Caption("عنوان سایر 5")]
        [NumberSeprator]
        [BetweenNumbers(0, 999999999999)]
        [NotNegative]
        public long sayer5 { get; set; }

        [NumberSeprator]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 6")]
        [NotNegative]
        public long sayer6 { get; set; }

        [NumberSeprator]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 7")]
        [NotNegative]
        public long sayer7 { get; set; }

        [NotNegative]
        [NumberSeprator]
        [BetweenNumbers(0, 999999999999)]
        [Caption("عنوان سایر 8")]
        public long sayer8 { get; set; }

        [BetweenNumbers(0, 999999999999)]
        [NumberSeprator]
        [Caption("عنوان سایر 9")]
        [NotNegative]
        public long sayer9 { get; set; }


        [BetweenNumbers(0, 999999999999)]
        [NumberSeprator]
        [Caption("عنوان سایر 10")]
        [NotNegative]
        public long sayer10 { get; set; }

   

        /// <summary>
        /// The try block is entered when either work date is filled in or either order date is
        /// empty; only when both work dates are empty and both order dates are filled does it
        /// report that start and end dates are required. Inside, all four dates go through
        /// main.ptoe, and any conversion failure is reported as an invalid range.
        /// </summary>
        void checkdaterange()
        {
            if (!String.IsNullOrEmpty(this.aztarikh) || !String.IsNullOrEmpty(this.tatarikh) 
                || String.IsNullOrEmpty(this.hokm.tarikhshoro) || String.IsNullOrEmpty(this.hokm.tarikhpayan))
            {
                try
                {
                    DateTime hkmaz = main.ptoe(this.hokm.tarikhshoro);
                    DateTime hkmta = main.ptoe(this.hokm.tarikhpayan);
                    DateTime kkaz = main.ptoe(this.aztarikh);
                    DateTime kkta = main.ptoe(this.tatarikh);
                    // The range passes only if the order start ≤ work start, work end ≤ order end,
                    // and work start ≤ work end; e.g. with an order covering a whole year, one
                    // month inside it passes, while a range that begins before the order starts
                    // gets the invalid-range message.
                    if (hkmaz <= kkaz)
                        if (hkmta >= kkta)
                            if (kkta >= kkaz)
                                return;
                            else
                                ownErrors.Add("بازه زمانی وارد شده جهت ثبت کارکرد معتبر نمی باشد");
                        else
                            ownErrors.Add("بازه زمانی وارد شده جهت ثبت کارکرد معتبر نمی باشد");
                    else
                        ownErrors.Add("بازه زمانی وارد شده جهت ثبت کارکرد معتبر نمی باشد");
                }
                catch (Exception)
                {
                    ownErrors.Add("بازه زمانی وارد شده جهت ثبت کارکرد معتبر نمی باشد");
                }
            }
            else
            {
                ownErrors.Add("تاریخ شروع و پایان باید مقدار داشته باشند");
            }
        }

        /// <summary>
        /// Compares this record's days with those of kk and adds one overlap message at the first
        /// shared day, then stops. Empty ranges on either side produce no message.
        /// </summary>
        public void checkuniquedays(karkardkarmand kk)
        {
            string r;
            foreach (string j in kk.karkarddays)
            {
               
            // this.karkarddays rebuilds the whole day list on every pass of the loop, so the cost
            // grows with both ranges.
            r = this.karkarddays.FirstOrDefault(e => e == j);
            if (!String.IsNullOrEmpty(r))
            {
                    ownErrors.Add("بازه زمانی وارد شده جهت ثبت کارکرد با بازه زمانی کارکرد های ثبت شده دارای تداخل زمانی میباشد");
                    return;
                }
            }
        }

      

        public models.titleSayer TitleSayer { get; set; }

        public List<models.karmozdiinfo> karmozdiinfolist { get; set; }

        bool _isSelected = false;
        /// <summary>
        /// Plain flag kept in _isSelected; setting it has no other effect in this class.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }

        [NotNegative]
        [Caption("روز جمعه کاری")]
        public int rozjomekari { get;  set; }

        [NotNegative]
        [Caption("ساعت جمعه کاری")]
        public int saatjomekari { get;  set; }

        [Caption("روز جمعه کاری در شیفت")]
        [NotNegative]
        public int rozjomekaridarshift { get;  set; }

        [NotNegative]
        [Caption("ساعت جمعه کاری در شیفت")]
        public int saatjomekaridarshift { get;  set; }

        [NotNegative]
        [Caption("روز تعطیل کاری")]
        public int roztatilkari { get;  set; }

        [NotNegative]
        [Caption("ساعت تعطیل کاری")]
        public int saattatilkari { get;  set; }

        /// <summary>
        /// Shows the employee's full name taken from hokm.karmand with the period number and date
        /// range; when the name is empty a single space is returned instead.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(hokm.karmand.fullname))
                return hokm.karmand.fullname + " | دوره" + dore + " |  از تاریخ : " + this.aztarikh + " تا تاریخ : " + this.tatarikh;
            else
                return " " ;
        }
    }
}
