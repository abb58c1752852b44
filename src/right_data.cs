/*
 * Checks the accounting data for consistency: get_data runs the stored procedure right_data_sp and
 * returns its result tables, and chk_data reads an error code from the first row of the first
 * table. Each known code maps to a message and to false, except that some codes are dropped to 0
 * when globalvarable.ac_type or globalvarable.show_tolid does not meet their condition. For a
 * failing code chk_data shows either a grid form (err_obdato or err_naghd) filled from the second
 * table or a message box, then returns false. Code 0 or any unlisted code returns true without
 * showing anything.
 */
using System;

using System.Data.SqlClient;

using System.Windows.Forms;
using System.Data;


namespace CYVELIN
{
    /// <summary>
    /// chk_data and get_data are static and keep no state between calls, so each check runs the
    /// procedure afresh.
    /// </summary>
    class right_data
    {
        public right_data()
        {
        }
        /// <summary>
        /// Returns true when the data passes, false after the problem has been shown. It needs
        /// Tables[0] with at least one row holding err_no; codes that open a grid form also need
        /// Tables[1]. rd starts true and only a matched case whose condition holds sets it to
        /// false.
        /// </summary>
        public static bool chk_data()
        {
            bool rd = true;
            // The empty DataSet created here is replaced by get_data's result.
            DataSet ds = new DataSet();

            // get_data catches its own exceptions, so this call returns a DataSet rather than
            // throwing.
            ds = get_data();

            // err_no is read through ToString and Convert.ToInt32, so a DBNull value gives an
            // empty string and throws FormatException.
            int err_no = Convert.ToInt32(ds.Tables[0].Rows[0]["err_no"].ToString());
            // msg stays empty for code 0 or an unlisted code; those paths keep rd true and nothing
            // is shown.
            string msg = "";
            // Each case either sets msg and rd = false or, for a conditional code whose condition
            // fails, clears err_no to 0. For example err_no 5 sets both and later opens err_obdato
            // in mode 1, while err_no 0 matches no case and returns true.
            switch (err_no)
            {
                // Codes 1 to 23 each name one group of headings whose subsidiary accounts belong
                // to a general heading of the wrong kind, temporary or permanent, and refer the
                // user to the subsidiary heading settings.
                case 1:
                    msg = "سر فصلهای صندوق نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 2:
                    msg = "سر فصلهای بانک نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 3:
                    msg = "سر فصلهای درامد نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 4:
                    msg = "سر فصلهای هزینه نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 5:
                    msg = "سر فصلهای خرید نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 6:
                    msg = "سر فصلهای فروش نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 7:
                    // Code 7 counts only when globalvarable.ac_type is 0. Otherwise err_no is set
                    // to 0 and rd stays true, so chk_data returns true without showing anything;
                    // for example ac_type 1 with code 7 returns true.
                    if (globalvarable.ac_type == 0)
                    {
                        msg = "سر فصلهای برگشت خرید نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    // Leaving msg empty here does no harm, because rd is still true and the
                    // display checks below are skipped.
                    break;
                case 8:
                    msg = "سر فصلهای برگشت فروش نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 9:
                    msg = "سر فصلهای برگشت تخفیف خرید نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 10:
                    msg = "سر فصلهای برگشت تخفیف فروش نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 11:
                    msg = "سر فصلهای عوارض ومالیات نمی تواند دارای معینهای مربوط به سر فصلهای کل موفت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 12:

                    // Code 12 has the opposite condition to code 7: it counts only when ac_type is
                    // 1, as do codes 23, 35 and 36.
                    if (globalvarable.ac_type == 1)
                    {
                        msg = "سر فصلهای قیمت تمام شده کالای فروش رفته نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 13:
                    msg = "سر فصلهای چک پرداختنی نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 14:
                    msg = "سر فصلهای اسناد در جریان وصول نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 15:
                    msg = "سر فصلهای کارپرداز نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 16:
                    // Codes 16 to 19 and 31 to 34 count only when globalvarable.show_tolid equals
                    // 1392. For code 16 with show_tolid 1392, msg is set, rd becomes false and the
                    // second display check below opens err_obdato in mode 1; with any other
                    // show_tolid, err_no becomes 0 and true is returned.
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصلهای کالای در جریان ساخت نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 17:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصلهای کالای ساخته شده نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 18:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصلهای سربار تولید کالا نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 19:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصلهای دستمزد تولید کالا نمی تواند دارای معینهای مربوط به سر فصلهای کل دائم باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 20:
                    msg = "سر فصلهای اسناد انتظامی نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 21:
                    msg = "سر فصلهای طرف حساب انتظامی نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 22:
                    msg = "سر فصلهای کارکنان نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                    rd = false;
                    break;
                case 23:
                    // Like code 12, code 23 is dropped unless ac_type is 1.
                    if (globalvarable.ac_type == 1)
                    {
                        msg = "سر فصلهای موجودی کالا نمی تواند دارای معینهای مربوط به سر فصلهای کل موقت باشد \r\n  شما می توانید با مراجعه به تنظیمات سرفصلهای معین این سرفصلها را اصلاح کنید \r\n  ";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;

                // Codes 24 to 36 report detail headings chosen for goods that have the wrong
                // nature; Tables[1] supplies the list of those goods.
                case 24:
                    // From this code on, the messages send the user to the accounting coding or to
                    // a settings menu instead of the subsidiary heading settings.
                    msg = "سر فصل تفضیل در نظر گرفته شده برای فروش کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    rd = false;
                    break;
                case 25:
                    // Code 25 uses the same ac_type 0 condition as code 7.
                    if (globalvarable.ac_type == 0)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای خرید کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 26:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای برکشت فروش کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    // Codes 24 and 26 to 30 have no condition and always fail the check when
                    // returned.
                    rd = false;
                    break;
                case 27:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای برگشت خرید کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    rd = false;
                    break;
                 case 28:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفیف فروش کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    rd = false;
                    break;
                case 29:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفیف خرید کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    rd = false;
                    break;
                 case 30:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای عوارض و مالیات کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                    rd = false;
                    break;
                case 31:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای کالای در جریان ساخت کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 32:

                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای کالای ساخته شده  کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 33:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای دستمزد کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 34:
                    if (globalvarable.show_tolid == 1392)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای سربار کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 35:

                    // Codes 35 and 36 use the ac_type 1 condition; with any other ac_type they
                    // fall back to err_no 0.
                    if (globalvarable.ac_type == 1)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای  قیمت تمام شده کالای فروش رفته کالاهای زیر دارای ماهیت دائمی است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;
                case 36:
                    if (globalvarable.ac_type == 1)
                    {
                        msg = "سر فصل تفضیل در نظر گرفته شده برای موجودی کالای کالاهای زیر دارای ماهیت موقت است و باید با مراجعه به کدینگ حسابداری یا منوی تنظیمات معین آن را اصلاح کنید";
                        rd = false;
                    }
                    else
                    {
                        err_no = 0;
                    }
                    break;

                    
                case 37:
                    // Codes 37 to 67 report a single detail heading setting with the wrong nature,
                    // have no condition on ac_type or show_tolid, and are shown only as a message
                    // box, so Tables[1] is not read for them.
                    msg = "سر فصل تفضیل در نظر گرفته شده برای فروش  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 38:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای خرید  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 39:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای برگشت فروش  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 40:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای برگشت خرید  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 41:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفیف فروش  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 42:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفیف خرید دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 43:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای چک دریافتنی دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 44:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای سرمایه دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 45:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تراز افتتاحیه دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 46:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تراز اختتامیه دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 47:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای موجودی مواد و کالا دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 48:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای کالای ساخته شده دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 49:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای کالای در جریان ساخت دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 50:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای عوارض و مالیات دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 51:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای انبار گردانی دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 52:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای سود وزیان در سند اختتامیه دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 53:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای قیمت تمام شده كالای فروش رفته دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 54:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای سربار جذبی برای كالا دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 55:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای دستمزد جذبی برای كالا دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 56:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای هزینه سرباز جذبی برای كالا دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 57:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای هزینه دستمزد جذبی برای كالا دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 58:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای حق الزحمه ديزيتور دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 59:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفيف نقدی فروش دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 60:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تخفيف نقدی خرید دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 61:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای کسورات بانکی دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 62:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای سود وزیان سنواتی دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 63:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای تبديل پيش درآمد به درآمد در فروش اقساطي دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 64:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای ثبت ديرکرد در فروش اقساطي  دارای ماهیت دائم است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 65:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای ثبت چک تضمینی دریافتنی  دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 66:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای سود وربان انباشته در سند اختتامیه  دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;

                case 67:
                    msg = "سر فصل تفضیل در نظر گرفته شده برای ثبت ذخیره مالیات در سند اختتامیه  دارای ماهیت موقت است و باید با مراجعه به  منوی تنظیمات سرفصلهای تفضیل آن را اصلاح کنید";
                    rd = false;
                    break;
                case 68:
                    // Codes 68 to 75 report problems in recorded rows or documents rather than in
                    // a heading setting; all but 71 and 74 list the offending rows from Tables[1].
                    msg = "سرفصل تفضیل ردیفهای ثبت شده در لیست زیر مشخص نیست";
                    rd = false;
                    break;
                case 69:
                    msg = "سند افتتاحیه نمی تواند شامل ردیفهایی باشد که سرفصلهای تفضیل آن دارای ماهیت موقت باشد . اما ردیفهای زیر در سند افتتاحیه آمده است و دارای مایت موقت هستند";
                    rd = false;
                    break;
                case 70:
                    msg = "ردیفهای نشان داده شده در لیست مربوط به لیست کالاهاست ، در حالی که در لیست انبار گردشی مربوط به آنها ثبت نشده است لطفا این ردیفها را از ثبتهای نشان داده شده حذف کنید";
                    rd = false;
                    break;
                case 71:
                    msg = "سر فصل انبار گردانی برای سیستم مشخص نشده است در حالی که انبارگردانی ثبت شده در سیستم وجود دارد";
                    rd = false;
                    break;
                case 72:
                    msg = "سرفصل تفضیل ثبتهای زیر در سیستم کدینگ وجود ندارد ";
                    rd = false;
                    break;
                case 73:
                    msg = "مبلغ هزینه سرشکن ثبت شده با مبلغ سرشکن شده در لیست کالاها همخوانی ندارد  ";
                    rd = false;
                    break;
                case 74:
                    msg = "تعدادی سند غیر تراز در سیستم وجود دارد  ";
                    // Code 74 reports unbalanced documents and is the only code shown with a stop
                    // icon.
                    rd = false;
                    break;
                case 75:
                    msg = "برخی از سرفصلهای استفاده شده در سر شکن هزینه ها مربوط به کالاها نیست  ";
                    rd = false;
                    break;
            }
            // Display depends only on err_no here; msg was already chosen by the switch, and the
            // ranges below do not overlap, so at most one check matches a given code.
            if (!rd)
            {
                // Codes 1 to 4, 13 to 15 and 20 to 22 open err_obdato in mode 0 with the rows from
                // Tables[1].
                if (err_no <= 4 || err_no == 13 || err_no == 14 || err_no == 15 || err_no == 20 || err_no == 21 || err_no == 22)
                {
                    // ShowDialog blocks until the user closes the form, so chk_data returns only
                    // after the problem has been seen.
                    err_obdato frm = new err_obdato(ds.Tables[1], msg, 0);
                    frm.ShowDialog();
                }
                // && binds tighter than ||, so this covers 5 to 12, 16 to 19, or 23, shown in
                // err_obdato mode 1.
                if (err_no >= 5 && err_no <= 12 || err_no == 16 || err_no == 17 || err_no == 18 || err_no == 19 || err_no == 23)
                {
                    err_obdato frm = new err_obdato(ds.Tables[1], msg, 1);
                    frm.ShowDialog();
                }

                // Codes 24 to 36 list the affected goods in err_obdato mode 2.
                if (err_no >= 24 && err_no <= 36)
                {
                    // Mode 2 again reads Tables[1], here as the list of goods the messages from
                    // code 24 on refer to.
                    err_obdato frm = new err_obdato(ds.Tables[1], msg, 2);
                    frm.ShowDialog();
                }
                // Codes 37 to 67 need no row list, so only msg is shown, in a message box with
                // default buttons and icon.
                if (err_no >= 37 && err_no <= 67)
                {
                    MessageBox.Show(msg, "آرتا");
                }
                // These row-level codes open err_naghd in mode 0 with the rows from Tables[1].
                if (err_no==68 || err_no==69 || err_no==70 || err_no==72 || err_no==73  || err_no==75)
                {
                    // err_naghd receives the same table, message and mode 0 arguments that
                    // err_obdato gets in the first display check.
                    err_naghd frm = new err_naghd(ds.Tables[1], msg, 0);
                    frm.ShowDialog();
                }
                // Code 74 uses a stop icon and right-aligned text instead of a grid.
                if (err_no == 74)
                {
                    MessageBox.Show(msg, "آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
            }
            // rd is false exactly when a switch case was hit and its condition, if any, held.
            return rd;
        }
        /// <summary>
        /// Runs right_data_sp with no parameters and returns every result set it produces, one
        /// DataTable per result set, in order; Tables[0] carries err_no and Tables[1] the rows
        /// chk_data shows.
        /// </summary>
        private static DataSet get_data()
        {
            DataSet ds = new DataSet();
            // The connection string comes from mainclass.ConString(); the connection is opened
            // explicitly, so Fill leaves it open and the finally block closes it.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = con;
                // CommandTimeout is in seconds, so 1500000 lets the procedure run for about 17
                // days before ADO.NET cancels it.
                cmd.CommandTimeout = 1500000;
                // CommandType.StoredProcedure makes CommandText a procedure name rather than SQL
                // text.
                cmd.CommandType=System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "right_data_sp";
                // Open can throw a SqlException, which lands in the first catch and is logged with
                // right_data_sp as the procedure name.
                con.Open();
                // The adapter uses cmd as its select command; Fill runs the procedure once.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill creates one table per result set, named Table, Table1 and so on.
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // A database error is shown to the user and also logged through
                // run_sp.set_exception_log.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("right_data", "right_data_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                
                // Any other exception is only logged, with no message to the user.
                run_sp.set_exception_log("right_data", "no_sp,get_data()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                // Close runs on every path; closing a connection that never opened does nothing.
                con.Close();
            }
            // After a caught error ds can come back with no tables.
            return ds;
        }
    }
}
