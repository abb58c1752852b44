/*
 * Converts Gregorian dates into Persian calendar values and measures differences between Persian
 * date strings. Each method builds its own PersianCalendar, so no state is shared.
 */
using System;
using System.Globalization;

namespace CYVELIN.tools
{
    public static class DatetimeTools
    {
        //تابع تاریخ میلادی به شمسی
        public static string etop(string edate)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime dt = System.Convert.ToDateTime(edate);
            // Month and day are zero-padded but the year is not; for example, 20 March 2020
            // becomes 1399/01/01.
            return pc.GetYear(dt) + "/" + pc.GetMonth(dt).ToString("00") + "/" + pc.GetDayOfMonth(dt).ToString("00");
        }

        public static int yeardiff(string startdate, string enddate)
        {
            if (!string.IsNullOrEmpty(startdate) && !string.IsNullOrEmpty(enddate))
            {
                int syear = 0, eyear = 0;
                // The year is the first four characters. A prefix that does not parse gives 0 and
                // so a result of 0, and a string shorter than four characters throws. For example,
                // 1399/05/10 to 1402/01/01 returns 3.
                int.TryParse(startdate.Substring(0, 4), out syear);
                int.TryParse(enddate.Substring(0, 4), out eyear);
                if (syear != 0 && eyear != 0)
                {
                    return checked(eyear - syear);
                }
            }
            return 0;
        }

        public static int daysdiff(string startdate, string enddate)
        {
            if (!string.IsNullOrEmpty(startdate) && !string.IsNullOrEmpty(enddate))
            {
                DateTime sdate = main.ptoe(startdate);
                // Days drops any partial day and is negative when the end comes before the start.
                return main.ptoe(enddate).Subtract(sdate).Days;
            }
            return 0;
        }

        public static int currentyear(DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(dt);
        }

        public static int currentmonth(DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetMonth(dt);
        }

        public static int monthdays(int sal, int month)
        {
            PersianCalendar pc = new PersianCalendar();
            if (month != 0 && sal != 0)
                return pc.GetDaysInMonth(sal, month);
            else
                return 0;
        }
    }
}
