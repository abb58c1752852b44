/*
 * Reveals the filter panels a report needs before it runs, keyed by a numeric report id, as one
 * part of the partial report form class. The single method ende maps each id to the group boxes it
 * needs: a start or end date, a customer, a bank, a document, gb_mab or gb_kala. It only switches
 * controls on, except for id 290, which also hides gb_ta_date. So the panels left visible after
 * several calls are the union of every id passed in, unless other code hides them. Any exception
 * raised while setting visibility goes to the shared handler main.global_exception rather than
 * back to the caller.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars ;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CYVELIN
{
    public partial class report : orginal1
    {
        /// <summary>
        /// Takes a report id and, for known ids, sets Visible = true on the group boxes that report
        /// filters by. It neither reads nor returns data, and touches no field other than the
        /// controls' Visible property. Ids with no case, such as 10, 55, 273, 288, 177 to 255,
        /// anything above 290, zero and negatives, leave every control as it was. A second call
        /// with the same id changes nothing new, because it assigns the same true values again.
        /// Callers that want a clean panel layout for a new report must hide the boxes themselves
        /// before calling, since only id 290 hides anything here.
        /// </summary>
        private void ende(int id)
        {
            // Wraps the whole switch so that a failure while setting any control's Visible
            // property is routed to the handler in the catch block. Any panel already switched on
            // before the failure stays visible, because none of the earlier assignments are
            // undone.
            try
            {
                // C# matches exactly one case label, and a stack of empty labels shares the body
                // that follows it. There is no default branch, so an id outside the listed labels
                // skips the switch and the method returns with no visible change. When adding a
                // report, a new case label is needed, or its filter panels will never appear.
                // Reusing an existing label makes the file fail to compile, because duplicate case
                // values are rejected.
                switch (id)
                {
                    // Worked example: ende(1) sets gb_az_date and gb_ta_date visible and leaves
                    // gb_customer, gb_bank, gb_az_sanad, gb_mab and gb_kala as they were. Most of
                    // the later ids follow this same two-date pattern.
                    case 1:
                        // موجودی دارو

                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Adds gb_customer to the two date boxes. With id 2 all three panels end
                    // visible, so this report can be narrowed to one customer as well as to a date
                    // range.
                    case 2:
                        // خرید مشتری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 3:
                        // تجمیعی پورسانتی
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Id 4 is one of the few cases with no date panel at all. Only gb_customer is
                    // switched on, so if an earlier call showed the date boxes they remain on
                    // screen after this call.
                    case 4:
                        // پزشک تجمیعی
                        gb_customer.Visible = true;
                        break;
                    // Id 5 has exactly the same effect as id 4: gb_customer alone becomes visible.
                    case 5:
                        // گزارش پزشک آرشیو
                        gb_customer.Visible = true;
                        break;
                    // Ids 6 and 7 repeat the plain two-date layout of id 1, with no customer, bank
                    // or goods panel.
                    case 6:
                        // فروش نسبی پزشک
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 7:
                        // گم شده عضو
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // The case 8 label has only a comment under it, and a comment is not a
                    // statement, so C# lets it fall straight into case 9. Both ids therefore show
                    // gb_az_sanad and gb_customer. Giving case 8 its own body would require its
                    // own break, or the compiler would reject the fall-through. These are the only
                    // ids in the method that show gb_az_sanad, and neither shows a date box.
                    case 8:
                        // گزارش پورسانت پزشک
                    case 9:
                        // صورتحساب پزشک
                        gb_az_sanad.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // No case handles id 10, so ende(10) changes nothing. Id 11 shows gb_bank
                    // alone, with no date range, making it one of the few bank-only layouts.
                    case 11:
                        // جستجو تاریخچه چک

                        gb_bank.Visible = true;
                        break;
                    case 12:
                        // لیست مشتریان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 13:
                        // داینامیک مشتری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // Ids 13 and 14 share the date-plus-customer layout of id 2, each written out
                    // as its own case.
                    case 14:
                        // سند ها
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // Labels 15 and 16 are stacked with no statements between them, so both run
                    // the body below and show the two date boxes plus gb_customer.
                    case 15:
                    case 16:
                        // سند ها تجمیعی
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 17:
                        // پورسانت مشتری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 18:
                        // سرجمع سند ها
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Id 19 combines the date range with gb_bank. The same three-panel set appears
                    // again for ids 23 to 25 and 285.
                    case 19:
                        //پورسانت مشتری چک
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        break;
                    case 20:
                        // پورسانت مربوط به سرجمع سند
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 21:
                        // چک پورسانت مربوط به سرجمع سند
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // For id 22 the statements set tb_az_date and gb_ta_date. No statement in this
                    // case sets gb_az_date, so whether gb_az_date is on screen depends on earlier
                    // calls or other code.
                    case 22:
                        // جستجوی موجودی دارو
                       tb_az_date.Visible  =true;
                        gb_ta_date.Visible = true;
                        break;
                    // Ids 23, 24 and 25 each show the two date boxes and gb_bank, the same layout
                    // as id 19.
                    case 23:
                        // جستجو پرداخت متفرقه
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        break;
                    case 24:
                        // پورسانتی داینامیک چک
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        break;
                    case 25:
                        // لیست چک های فیش دار
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        break;
                    case 26:
                        // داینامیک غیر فعال
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 27:
                        // مشتریان قابل پیگیری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 28:
                        // فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 29:
                        // تجمیعی فروش مشتریان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 30:
                        // تجمیعی داروی مشتریان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 31:
                        // تجمیعی فروش داروی مشتری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Ids 32 to 37 each turn on four panels: both dates, gb_bank and gb_customer.
                    // Worked example: ende(33) leaves gb_az_date, gb_ta_date, gb_bank and
                    // gb_customer visible, while gb_kala, gb_mab and gb_az_sanad stay as they
                    // were.
                    case 32:
                        // تجمیع چک مربوط به فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 33:
                        // چک مربوط به فاکتور فروش مشتری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // Ids 34 through 37 repeat the four-panel body of ids 32 and 33 exactly. They
                    // are kept as separate cases rather than stacked labels, so any one of them
                    // can be changed on its own.
                    case 34:
                        // فروش تجمیعی پزشکان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 35:
                        // فروش پزشک مربوط به فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 36:
                        // فروش جنس پزشک مربوط به فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 37:
                        // فروش پزشک مربوط به قبل سرجمع شده فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // The fourteen stacked labels 38 through 51 all share the single body below,
                    // which shows only gb_mab. None of them shows a date box, so reports in this
                    // range take no date filter from this method.
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 47:
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                        gb_mab.Visible = true;
                       
                        break;
                    // Ids 52 and 53 also show only gb_mab, the same as the stacked range above,
                    // but each has its own case body.
                    case 52:
                        // تریاک  خارجی
                        gb_mab.Visible = true;
                        
                        break;
                    case 53:
                        // تریاک  داخلی
                        gb_mab.Visible = true;
                      
                        break;
                    // Id 54 is the last gb_mab-only case. There is no label for 55, so that id
                    // falls outside the switch and changes nothing.
                    case 54:
                        gb_mab.Visible = true;
                  
                        break;

                    // Ids 56 to 61 switch on gb_az_date alone, without gb_ta_date, so these
                    // reports offer a single date rather than a range. An end-date box left
                    // showing by an earlier call stays visible here.
                    case 56:
                        gb_az_date.Visible = true;
                       
                        break;
                    case 57:
                        // چک های در جریان وصول
                        gb_az_date.Visible = true;
                      
                        break;
                    case 58:
                        // گزیده عملکرد فروش فروشندگان
                        gb_az_date.Visible = true;
                         
                        break;
                    case 59:
                         gb_az_date.Visible = true;
                     
                        break;
                    case 60:
                        gb_az_date.Visible = true;
                   
                        break;
                    case 61:
                        gb_az_date.Visible = true;
                     
                        break;
                    // From id 62 the two-date layout returns and continues unchanged through id
                    // 80.
                    case 62:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                           
                        break;
                    case 63:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                                   
                        break;
                    case 64:
                        // فروش تجمیعی عطاری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                             
                        break;
                    case 65:
                        // لیست اقلام عطاری فعال
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                              
                        break;
                    case 66:
                        // فروش تجمیعی داروی عطاری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                              
                        break;
                    case 67:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 68:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 69:
                        // گردش همکاران (فاکتور)
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 70:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 71:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 72:
                        // مانتاژ متصدیان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 73:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                            
                        break;
                    case 74:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 75:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 76:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 77:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 78:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 79:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    case 80:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;

                        break;
                    // Ids 81 to 99 form a long run with identical bodies: both dates plus
                    // gb_customer. Worked example: ende(90) leaves exactly those three panels
                    // switched on by this call.
                    case 81:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 82:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 83:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 84:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 85:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 86:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 87:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 88:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 89:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 90:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 91:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 92:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 93:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 94:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 95:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 96:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 97:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 98:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 99:
                        // بیمه چهارگانه
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // Ids 100 to 118 introduce gb_kala next to the two dates. gb_kala appears only
                    // with both date boxes, here, at 157 to 176, 263 to 265 and at 274, 275 and
                    // 278.
                    case 100:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 101:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 102:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 103:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 104:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 105:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 106:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 107:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 108:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 109:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 110:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 111:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 112:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 113:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 114:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 115:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                    case 116:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;

                     case 117:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 118:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    // Ids 119 to 138 fall back to the two date boxes only, with no customer, bank
                    // or goods panel.
                    case 119:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 120:
                        // بررسی مالی مشتریان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 121:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 122:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 123:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 124:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 125:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 126:
                        // سهامداران
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 127:
                        // مانتاژ بیمه ای
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 128:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 129:
                        // فروش بیمه
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 130:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 131:
                         //کاردکس همکاران
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 132:
                         // پورسانت فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 133:
                        // نسخ فاکتور
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 134:
                        // وصولی کدسپاری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 135:
                        // کدسپاری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 136 :
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 137 :
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 138:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Ids 139 to 156 repeat the date-plus-customer layout of ids 81 to 99.
                    case 139:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 140:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 141:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 142:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 143:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 144:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 145:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 146:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 147:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 148:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 149:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 150:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                     case 151:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 152:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 153:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 154:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                     case 155:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                     case 156:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                     // Ids 157 to 176 are the second goods run: two dates plus gb_kala. Case 176
                     // is the last label before the jump to 256.
                     case 157:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                      case 158:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                       case 159:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 160:
                         // شیر خشک
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 161:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 162:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                     case 163:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                     case 164:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 165:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 166:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 167:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 168:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 169:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 170:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 171:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                         case 172:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 173:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 174:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 175:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        case 176:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                        // No labels exist for 177 through 255, so any id in that gap falls past
                        // the switch with no visible change. Ids 256 to 259 use the two-date
                        // layout.
                        case 256:
                        // گزارش تناقضات ارزش افزوده مشتریان و ارزش افزوده داروهای فروخته شده به مشتریان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 257:
                        // گزارش تناقضات ارزش افزوده مشتریان 
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 258:
                        // گزارش تناقضات ارزش افزوده داروهای فروخته شده به مشتریان 
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 259:
                        // گزارش فاکتورهای باز شده به تفکیک افراد باز کننده
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Ids 260, 261 and 262 each add gb_customer to the date range.
                    case 260:
                        // ازکارافتادگان کارگری
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 261:
                        // ازکارافتادگان بسیج
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 262:
                        // ازکارافتادگان مستضعفان
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // Ids 263 to 265 use the dates plus gb_kala layout again.
                    case 263:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 264:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 265:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    // Ids 266 to 269 show only the two date boxes.
                    case 266:
                        // مجازی
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 267 :
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 268 :
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 269 :
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 270:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 271:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 272:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    // No case handles id 273. Ids 274 and 275 pair the dates with gb_kala, id 276
                    // uses dates only, id 277 adds gb_customer, and id 278 adds gb_kala.
                    case 274:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 275:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible =true;
                        break;
                    case 276:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 277:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 278:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_kala.Visible = true;
                        break;
                    case 279:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 280:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 281:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible =true;
                        break;
                    case 282:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    case 283:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_customer.Visible = true;
                        break;

                    case 284:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Id 285 shows the dates with gb_bank, the same set as ids 19 and 23 to 25.
                    case 285:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible =true;
                        gb_bank.Visible  = true;
                        break;
                    // Id 286 repeats the four-panel layout of ids 32 to 37: both dates, gb_bank
                    // and gb_customer.
                    case 286:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        gb_bank.Visible = true;
                        gb_customer.Visible = true;
                        break;
                    case 287:
                        // تجمیعی آمار فاکتور های فروش
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // There is no case for 288, so that id changes nothing. Id 289 shows the two
                    // date boxes.
                    case 289:
                        gb_az_date.Visible = true;
                        gb_ta_date.Visible = true;
                        break;
                    // Id 290 is the only case in the method that hides a control. After ende(290),
                    // gb_az_date is visible and gb_ta_date is hidden, even if an earlier call had
                    // shown it. For example, ende(1) followed by ende(290) leaves only the start
                    // date box on screen.
                    case 290:
                        gb_az_date.Visible = true;
                        // Assigning false here, rather than leaving the line out, matters because
                        // most other cases switch gb_ta_date on. Without it, a panel shown by a
                        // previous report would still be on screen for id 290.
                        gb_ta_date.Visible = false;
                        break;
                }

         
            }
            catch (Exception exception)
            {
                // The exception is passed, with the fixed number 9874, to main.global_exception
                // instead of being rethrown. ende therefore always returns normally to its caller,
                // and any panels set visible before the failure keep their new state.
                main.global_exception(exception, 9874);
            }
          
        }
    }
}
