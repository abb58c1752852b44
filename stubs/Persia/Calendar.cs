// Stand-in for the Persia library (Persian dates); not the maker's code.
// The dates come from System.Globalization.PersianCalendar.
using System;
using System.Globalization;
using System.Text;

namespace Persia
{
    /// <summary>The calendar a year/month/day is written in.</summary>
    public enum DateType
    {
        Persian
    }

    /// <summary>A day in the Persian (solar hijri) calendar.</summary>
    public class SunDate
    {
        static readonly string[] MonthNames =
        {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
            "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"
        };

        static readonly string[] WeekdayNames =
        {
            "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه"
        };

        internal SunDate(int year, int month, int day, DayOfWeek dayOfWeek)
        {
            Year = year;
            Month = month;
            Day = day;
            DayOfWeek = dayOfWeek;
        }

        public int Year { get; private set; }
        public int Month { get; private set; }
        public int Day { get; private set; }
        public DayOfWeek DayOfWeek { get; private set; }

        /// <summary>The date written out in Persian: weekday, day, month name and year, e.g. "شنبه ۱ فروردین ۱۴۰۳".</summary>
        public string Persian
        {
            get
            {
                return WeekdayNames[(int)DayOfWeek] + " " + PersianDigits(Day.ToString(CultureInfo.InvariantCulture)) + " "
                    + MonthNames[Month - 1] + " " + PersianDigits(Year.ToString(CultureInfo.InvariantCulture));
            }
        }

        static string PersianDigits(string latin)
        {
            StringBuilder s = new StringBuilder(latin.Length);
            foreach (char c in latin)
                s.Append(c >= '0' && c <= '9' ? (char)('۰' + (c - '0')) : c);
            return s.ToString();
        }
    }

    public static class Calendar
    {
        static readonly PersianCalendar persian = new PersianCalendar();

        /// <summary>The Gregorian DateTime of year/month/day written in the calendar dateType.</summary>
        public static DateTime ConvertToGregorian(int year, int month, int day, DateType dateType)
        {
            return persian.ToDateTime(year, month, day, 0, 0, 0, 0);
        }

        public static SunDate ConvertToPersian(DateTime date)
        {
            return new SunDate(persian.GetYear(date), persian.GetMonth(date), persian.GetDayOfMonth(date), persian.GetDayOfWeek(date));
        }
    }
}
