/*
 * Sends a purchase amount to a card terminal on a serial port through the Commander.POSManager
 * singleton. It returns true only for an approved transaction. send initialises the port and calls
 * Purchase, then reads ReasonCode, ActionCode and RRN from the response. Each known failure pair
 * shows its own message and yields false. ParseHexString turns the hexadecimal reason codes into
 * numbers, so they can be compared against the codes listed in the table comment.
 */
using System;
using System.IO.Ports;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    class send_fanava
    {
        public send_fanava()
        { }

 
        /// <summary>
        /// Baudrate goes to Init as text. port is a number such as 3, which becomes "COM3". mab is
        /// the purchase amount as a string.
        /// </summary>
        public static bool send(string Baudrate, int port, string mab, int type,
            string serial,string pno, int sink)
        {
            bool rf;
            string com ="COM" +  port.ToString ().Trim ();
           
           string baud = Baudrate;
            // The third argument, 60, is passed unchanged to Init. If Init returns false, the
            // method shows a message and returns false before any purchase is attempted.
            bool  r = Commander.POSManager.Instance.Init
                (com , baud , 60);
              if (r == true)
              {
              }
              else
              {
                  MessageBox.Show("ارتباط با دستگاه بر قرار نشد");
                  rf = false;
                  return rf;
              }
 

                Commander.Bean.ResponseBean ResponseBean;
                TosanProtocol.Enums.CodePages c = TosanProtocol.Enums.CodePages.English;
                TosanProtocol.Enums.PrintTypes t = TosanProtocol.Enums.PrintTypes.NoPrint;
                // The arguments are the amount, an empty string, English as the code page, no
                // printing, and true.
                ResponseBean = Commander.POSManager.Instance.Purchase
                    (mab, "", c, t, true);
                if (ResponseBean.Success)
                {
                    // Success only means a response came back. rf starts false, and only the first
                    // branch below changes it, so every message branch ends at the final return
                    // with false.
                    rf = false;
               // 00-01 00-00  ;          03-00         ;   01-00                   ;         e3-4                  ;            e2-04        ;                cb-04         ;          e6-04     ;                ea-04             ;             e7-04       ;       b6-04          ;              e0-07      ;            d0-04                  ;            ca-04        ;            65-04          ;              D3-04            ; 
              // ok          ; عدم برقراری ارتباط ;  تراکنش قبل از کشیدن کارت ;  تراکنش بعد از کشیدن کارت ;   تراکنش تکراری ; تاریخ انقضای کارت سپری شده ;       خطای امنیتی      ;     کارت   غیر فعال شده       ;   تعداد دفعات ورود رمزغ ;    مبلغ تراکنش اصلاحیه      ;       timeout             ;          مبلغ تراکنش بیش از حد مجاز         ;              موجودی کافی نمی باشد       ;             رمز کارت نامعتبر است           ;    مبلغ تراکنش بیش از حد مجاز است    

                    if(ResponseBean.TransactionInfo.ReasonCode=="00" && ResponseBean.TransactionInfo.ActionCode=="01"
                        && ResponseBean.TransactionInfo.RRN.Length==12
                        )
                    {
                        // Approval needs ReasonCode "00", ActionCode "01" and an RRN of exactly 12
                        // characters. A "00"/"01" response with any other RRN length matches none
                        // of the following tests and reaches the last else.
                        rf = true;
                        return rf;
                    }
                    else if(ResponseBean.TransactionInfo.ReasonCode=="00" && ResponseBean.TransactionInfo.ActionCode=="00"
                        && ResponseBean.TransactionInfo.RRN.Length!=12)
                    {
                        // This branch needs "00"/"00" with an RRN that is not 12 characters. A
                        // "00"/"00" response with a 12-character RRN falls through to the last
                        // else instead.
                        MessageBox.Show("عدم ارتباط با مرکز");
                    }
                    else  if(ResponseBean.TransactionInfo.ReasonCode=="03" && ResponseBean.TransactionInfo.ActionCode=="00")
                    {
                        MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                    }
                    else if(ResponseBean.TransactionInfo.ReasonCode=="01" && ResponseBean.TransactionInfo.ActionCode=="00")
                    {
                        MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)== 227  && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        // From this branch on, ReasonCode is parsed as hexadecimal, so "E3" and
                        // "e3" both give 227, which matches the e3 entry of the table above.
                        // ActionCode must still match the string exactly.
                        MessageBox.Show(" ارسال تراکنش تکراری ");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)== 203  && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==226 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" خطای امنیتی");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==234 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" کارت غیرفعال شده است");
                    }
                     else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==231 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                    }
                     else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==182 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==224 && ResponseBean.TransactionInfo.ActionCode=="07")
                    {
                        // This is the only pair that expects ActionCode "07". Every other
                        // hex-parsed case expects "04".
                        MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==208  && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==202 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show(" موجودی کافی نمی باشد");
                    }
                    else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==101  && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show("رمز کارت نامعتبر است");
                    }
                     else if(ParseHexString(ResponseBean.TransactionInfo.ReasonCode)==211 && ResponseBean.TransactionInfo.ActionCode=="04")
                    {
                        MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                    }
                    else
                    
                    {
                        // Any pair not listed above lands here, including codes that
                        // ParseHexString could not parse.
                        MessageBox.Show("خطای نامشخص");
                    }

                    

                   

                }
                else
                {
                    // When Success is false, the response's ErrorCode is shown, and the method
                    // returns false without checking any transaction fields.
                    MessageBox.Show("Error Code =" + ResponseBean.ErrorCode.ToString());
                    rf = false;
                }

                return rf;
        }

        /// <summary>
        /// Converts a hex code string to its numeric value, returned as decimal through the
        /// implicit conversion from Int64.
        /// </summary>
        static decimal ParseHexString(string hexNumber)
        {
            // NumberStyles.HexNumber accepts no "0x" prefix, so lowercase x is removed first:
            // "0xE3" becomes "0E3", which parses to 227. An uppercase "0X" is left in place, and
            // that string fails to parse.
            hexNumber = hexNumber.Replace("x", string.Empty);
            Int64 dec;

            // On failure TryParse leaves dec at 0. No branch in send compares against 0, so an
            // unparseable code reaches the last else.
            Int64.TryParse(hexNumber, System.Globalization.NumberStyles.HexNumber, null, out dec);
            return dec;
        }

    }
}
