/*
 * Builds and prints a sales invoice from a DataSet through Stimulsoft reports, choosing the layout
 * by the global globalvarable.selected_print_type and the paper size in FactorPaperSize. When
 * globalvarable.print_tozihfactor is set, it first composes two text lines (m_tozih1, m_tozih2)
 * from two payment-term rows and their discount amounts, and stores or reconciles them through
 * run_sp. For types 1 and 3 it fills the sti_mainfactor_a4/a5 reports with variables and layout
 * settings from table 6, then previews or prints. Type 2 uses the darai reports with the raw
 * DataSet, and type 4 hands everything to print_mainfactor_8cm. The type is reset to 1 after a
 * successful run, and any exception is shown with the last progress marker and logged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.GridEX.EditControls;
using System.Threading;
using System.Security.Policy;
using Stimulsoft.Report;
using System.Drawing.Imaging;


namespace CYVELIN
{
    partial class main
    {
        // تابع برای چاپ فاکتور
        public static void print_Stimul_mainfactor(DataSet pds, int shiftstate, int ncopy, int pri,int show_message)
        {
            #region try1
            // Progress marker reported by the catch block. Each stage sets it before risky calls,
            // so the number shown to the user narrows the failure to a region. Several values are
            // reused in different branches (73 to 75 and 79 to 86 appear in more than one place),
            // so a number alone does not always identify a single statement.
            int errline = 0;

            // One try block covers the whole method. Any failure in text building, report setup,
            // rendering or printing jumps to the catch below, and every remaining step is skipped,
            // including the reset of selected_print_type at the end.
            try
            {
                #region FactorPaperSize == null
                // اطلاعات راجب فاکتور  را با توجه فاکتور فوق پیش فرض چاپگر می گیریم
                if (FactorPaperSize == "")
                {
                    // FactorPaperSize is referenced from a static method, so it is a static member
                    // shared by every call. It is loaded from mainclass.getFactorPaperSize only
                    // while it is still empty, and later calls reuse the cached value. The rest of
                    // the method compares it against exactly "A4" and "A5"; any other value means
                    // no report is registered or printed in the type 1, 2 and 3 branches.
                    FactorPaperSize = mainclass.getFactorPaperSize();
                }
                #endregion

                // Holds the current time as hh:mm:ss. Each print-type branch sets it just before
                // it is used, so it stays empty when no branch runs.
                string ftime = "";

                // The message form is always created, but it is shown only when show_message is 1.
                // Every later Close call is guarded by the same test, so the form is never closed
                // unless it was shown.
                print_msg pmsg = new print_msg();
                errline = 1;
                // Refresh after Show forces the label to paint before the long, blocking report
                // work that follows on the same UI thread. Without it, the window could appear
                // blank until printing ends.
                if (show_message == 1)
                {
                    pmsg.lbl_txt.Text = "در حال چاپ..........";
                    pmsg.Show();
                    pmsg.BringToFront();
                    pmsg.Refresh();
                }
                // Called before any component or variable on the main invoice reports is touched.
                // Whatever state this call resets must come before the settings applied below, or
                // it would wipe them out.
                objstimal.reset_stimalReport_mainfactor();
                errline = 2;
                #region tozih
                // These texts default to empty strings. They stay empty whenever the text section
                // is skipped: print_tozihfactor is off, pri is 5 or 4, stut_factor is not 1, or
                // table 7 has no rows. In those cases the report variables tozih1 and tozih2
                // receive empty text.
                string m_tozih1 = "", m_tozih2 = "", m_txt1 = "", m_txt2 = "";
                // mab1 and mab2 are the signed amounts for the two payment terms. A positive value
                // is a discount and a negative value is an amount added to the invoice. The
                // _if_print values are the invoice total after that amount, rounded down to a
                // whole number.
                decimal mab1 = 0, mab1_if_print = 0, mab2 = 0, mab2_if_print = 0;
                errline = 2;
                // تنظیم توضیحات فاکتور
                if (globalvarable.print_tozihfactor)
                {
                    // اگر توسط نمایشگر فاکتور فروش و یا پیش فاکتور فروش هر برنامه ای چاپ فاکتور انجام شود
                    // متن راجب حالت تخفیف در ابتدای فاکتور با مقدار محاسبه شده در فاکتور مقایسه می شوند
                    if (pri != 5)
                    {
                        #region if pri!=5
                        // stut_factor from the first row of table 1 selects whether the computed
                        // text is used. shfactor is the invoice number used as the key when the
                        // text is written back through run_sp.
                        int use_tozihfactor = 0;
                        long shfactor = 0;

                        // If table 1 is empty, both values stay 0. use_tozihfactor is then not 1,
                        // so no text is built and nothing is stored.
                        if (pds.Tables[1].Rows.Count > 0)
                        {
                            // The column is read as text, defaults to "0" through mainclass.Nz,
                            // and is then parsed. A non-integer value such as "1.5" makes
                            // Convert.ToInt32 throw, which ends the whole print in the outer
                            // catch.
                            use_tozihfactor = Convert.ToInt32(mainclass.Nz(pds.Tables[1].Rows[0]["stut_factor"].ToString(), "0"));
                            shfactor = Convert.ToInt64(mainclass.Nz(pds.Tables[1].Rows[0]["shfactor"].ToString(), "0")); // شماره فاکتور           
                        }

                        // Only the value 1 enables automatic text. Any other stut_factor value
                        // leaves both texts empty.
                        if (use_tozihfactor == 1) // نمایش توضیح به شکل پیش فرض است که با کوری از فرمول استفاده می شود
                        {

                            #region 1

                            #region txt

                            // With pri equal to 4, the whole text-building and storage block is
                            // skipped, and the report receives empty texts.
                            if (pri != 4)
                            {
                                // Table 7 is read as two rows: row 0 for the first payment term
                                // and row 1 for the second. Only the row count above zero is
                                // tested, and row 1 is then indexed directly.
                                if (pds.Tables[7].Rows.Count > 0)
                                {


                                    // متن توضیح فاکتور
                                    m_txt1 = " در صورت پرداخت " + pds.Tables[7].Rows[0]["tadad_roz"].ToString();
                                    // Only the day suffix is guarded here. If mainclass.isint
                                    // throws, the failure is logged and the text keeps the day
                                    // count without the suffix, while the rest of the method
                                    // continues.
                                    try
                                    {
                                        if (mainclass.isint(pds.Tables[7].Rows[0]["tadad_roz"].ToString()) == true)
                                            m_txt1 = m_txt1 + " روزه ";
                                    }
                                    catch (Exception err1)
                                    {
                                        run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_mainfactor()", err1.Message.setlenformsg(), "");
                                    }


                                    // The amount is filled in only when use_sumf is 2. Otherwise
                                    // mab1 stays 0, and the check further down then clears
                                    // m_tozih1, so no first line is printed.
                                    if (Convert.ToInt32(mainclass.Nz(pds.Tables[7].Rows[0]["use_sumf"].ToString(), "0")) == 2) // برای حالتی است که درصد تخفیف را در متن قرار دهید
                                    {
                                        // Reads the first discount total from table 9 without
                                        // checking its row count. An empty table 9 throws and ends
                                        // the print in the outer catch.
                                        mab1 = Convert.ToDecimal(pds.Tables[9].Rows[0]["totf_takh1"]);
                                        // The total before rounding comes from totf_bakasr in
                                        // table 2. For example, with totf_bakasr 2,345,678.40 and
                                        // mab1 150,000, the result is floor(2,195,678.40) =
                                        // 2,195,678. Because a negative mab1 is subtracted, it
                                        // raises the total: for -40,000 on 1,000,000.75 the result
                                        // is 1,040,000.
                                        mab1_if_print = System.Math.Floor(((Convert.ToDecimal(pds.Tables[2].Rows[0]["totf_bakasr"])) - mab1));
                                    }


                                    // The amount is always shown as a positive number. Its sign is
                                    // expressed only by which phrase is appended next, so -40,000
                                    // and 40,000 print the same digits.
                                    m_txt1 = m_txt1 + "- مبلغ " + mainclass.num_format(Convert.ToString(System.Math.Abs(mab1)));


                                    // A negative amount selects the wording that adds to the
                                    // invoice. Zero or a positive amount selects the discount
                                    // wording. A zero amount is then cleared anyway by the check
                                    // further down.
                                    if (mab1 < 0)
                                    {
                                        m_txt1 = m_txt1 + " ریال  به فاکتور اضافه می شود ";
                                        m_txt1 = m_txt1 + " و مبلغ فاکتور " + mainclass.num_format(mab1_if_print.ToString().Trim()) + " ریال می شود ";
                                    }
                                    else
                                    {
                                        m_txt1 = m_txt1 + " ریال  تخفیف اعمال می گردد ";
                                        m_txt1 = m_txt1 + " و مبلغ فاکتور " + mainclass.num_format(mab1_if_print.ToString().Trim()) + " ریال می شود ";
                                    }
                                    // m_txt1 is only a builder. m_tozih1 is what later reaches the
                                    // report and run_sp, and it may still be cleared or replaced
                                    // by stored text below.
                                    m_tozih1 = m_txt1;

                                    // متن توضیح فاکتور
                                    m_txt2 = " در صورت پرداخت " + pds.Tables[7].Rows[1]["tadad_roz"].ToString();

                                    // Same day-suffix step as for row 0, applied to row 1. A
                                    // failure here is logged under a different location label from
                                    // the first one, so the log tells which row failed.
                                    try
                                    {
                                        // این حالت زمانی است که روش دوم تخفیف در تب تخفیف برنامه وجود نداشت
                                        if (mainclass.isint(pds.Tables[7].Rows[1]["tadad_roz"].ToString()) == true)
                                            m_txt2 = m_txt2 + " روزه ";
                                    }
                                    catch (Exception err1)
                                    {
                                        run_sp.set_exception_log("main", "no_sp,print_Stimul_factor_Click()", extention.setlenformsg(err1.Message), "");

                                    }


                                    // Same rule as for row 0: mab2 is set only when row 1 has
                                    // use_sumf equal to 2. Otherwise it stays 0 and the second
                                    // line is cleared.
                                    if (Convert.ToInt32(mainclass.Nz(pds.Tables[7].Rows[1]["use_sumf"].ToString(), "0")) == 2) // برای حالتی است که درصد تخفیف را در متن قرار دهید
                                    {
                                        // The second amount comes from table 11, not table 9, and
                                        // the rounded total uses the same table 2 value. For
                                        // example, totf_bakasr 500,000.90 with mab2 25,000 gives
                                        // floor(475,000.90) = 475,000.
                                        mab2 = Convert.ToDecimal(pds.Tables[11].Rows[0]["totf_takh2"]);
                                        mab2_if_print = System.Math.Floor(((Convert.ToDecimal(pds.Tables[2].Rows[0]["totf_bakasr"])) - mab2));
                                    }

                                    // Built the same way as the first line: the absolute amount,
                                    // then the add or discount phrase, then the resulting total.
                                    m_txt2 = m_txt2 + "- مبلغ " + mainclass.num_format(Convert.ToString(System.Math.Abs(mab2)));
                                    if (mab2 < 0)
                                    {
                                        m_txt2 = m_txt2 + " ریال  به فاکتور اضافه می شود ";
                                        m_txt2 = m_txt2 + " و مبلغ فاکتور " + mainclass.num_format(mab2_if_print.ToString().Trim()) + " ریال می شود ";
                                    }
                                    else
                                    {
                                        m_txt2 = m_txt2 + " ریال  تخفیف اعمال می گردد ";
                                        m_txt2 = m_txt2 + " و مبلغ فاکتور " + mainclass.num_format(mab2_if_print.ToString().Trim()) + " ریال می شود ";
                                    }
                                    // The second text is assigned here. Like the first, it is
                                    // still subject to the zero-amount clearing and to
                                    // reconciliation with stored text.
                                    m_tozih2 = m_txt2;
                                }
                                else
                                {
                                    // When table 7 has no rows, both texts are explicitly empty.
                                    // mab1 and mab2 also stay 0, so the clearing below changes
                                    // nothing.
                                    m_tozih1 = "";
                                    m_tozih2 = "";
                                }
                                // A zero amount means the term has nothing to state, either
                                // because use_sumf was not 2 or because the stored total was 0.
                                // The text is dropped even though it was built above.
                                if (mab1 == 0) m_tozih1 = "";
                                if (mab2 == 0) m_tozih2 = "";
                            #endregion txt

                            #region sh=0
                                // The storage step runs only when table 13 has a row. Without one,
                                // the computed texts are printed but never saved.
                                if (pds.Tables[13].Rows.Count > 0)
                                {
                                    // A value of 0 in column c of table 13 sends the computed
                                    // texts and amounts to insert_tozihfactor_print for this
                                    // invoice number. Any other value goes to the comparison with
                                    // the saved amounts in table 14.
                                    if (Convert.ToInt32(pds.Tables[13].Rows[0]["c"]) == 0)
                                    {
                                        // The texts are inserted exactly as computed, including
                                        // empty strings for cleared lines together with amounts of
                                        // 0.
                                        run_sp.insert_tozihfactor_print(shfactor, m_tozih1, m_tozih2, mab1, mab2);
                                    }
                                    else
                                    {
                                        #region sh>0
                                        // If table 14 is empty, nothing is compared or written,
                                        // and the freshly computed texts are printed.
                                        if (pds.Tables[14].Rows.Count > 0)
                                        {
                                            //بررسی تغیر در مبلغ تخفیف

                                            if (mab1 != Convert.ToDecimal(mainclass.Nz(pds.Tables[14].Rows[0]["mabtakh1"].ToString(), "0")) ||
                                                mab2 != Convert.ToDecimal(mainclass.Nz(pds.Tables[14].Rows[0]["mabtakh2"].ToString(), "0")))
                                            {
                                                // The prompt appears only when either saved amount
                                                // differs from the computed one, and No is the
                                                // default button. If both amounts match, the new
                                                // texts are printed without touching the stored row,
                                                // even if their wording differs.
                                                if (System.Windows.Forms.MessageBox.Show("برای این فاکتور قبلا توضیحات فاکتور ثبت شده است و متن محاسبه شده در حال حاضر با متن ثبت شده اختلاف دارد\n\nآیا مایل هستید که متن جدید جایگزین متن قبل شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                        MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    // On Yes, the stored texts and amounts are
                                                    // overwritten with the current ones, and the current
                                                    // texts are printed.
                                                    run_sp.update_tozihfactor_print(shfactor, m_tozih1, m_tozih2, mab1, mab2);
                                                }
                                                else
                                                {
                                                    // On No, the computed texts are discarded and the
                                                    // saved tozih1 and tozih2 columns are printed
                                                    // instead. This keeps the printout consistent with
                                                    // what was recorded earlier.
                                                    m_tozih1 = ""; m_tozih2 = "";

                                                    m_tozih1 = mainclass.Nz(pds.Tables[14].Rows[0]["tozih1"].ToString(), "");
                                                    m_tozih2 = mainclass.Nz(pds.Tables[14].Rows[0]["tozih2"].ToString(), "");
                                                }

                                            }
                                        }
                                        #endregion sh>0
                                    }
                                }
                            }
                        #endregion sh=0

                        #endregion 1

                    }
                }
            }
                        #endregion if pri!=5
                #endregion

                #region selected_print_type==1
                // This branch covers types 1 and 3 and drives only the sti_mainfactor_a4 and
                // sti_mainfactor_a5 reports.
                errline = 3;
                if (globalvarable.selected_print_type == 1 || globalvarable.selected_print_type == 3)
                {
                    // مخفی کردن فیلد هایی که در حالت نسخه ی پرداخت خرید باید مخفی شوند
                    if (pri == 2)
                    {
                        // With pri equal to 2, six named text components are disabled in both the
                        // A4 and A5 reports, whichever paper size is active. Each name must exist
                        // in both report templates, or GetComponentByName returns nothing and
                        // setting Enabled fails.
                        errline = 3;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text41").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text41").Enabled = false; 
                        errline = 4;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text42").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text42").Enabled = false;
                        errline = 5;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text43").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text43").Enabled = false;
                        errline = 6;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text47").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text47").Enabled = false;
                        errline = 7;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text37").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text37").Enabled = false;
                        errline = 8;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text54").Enabled = false;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text54").Enabled = false;
                    }
                    else
                    {
                        // Every other pri value re-enables the same six components. This matters
                        // because the report objects live in objstimal and keep their state
                        // between calls, so a pri 2 print would otherwise leave them hidden for
                        // later prints.
                        errline = 8;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text41").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text41").Enabled = true;
                        errline = 9;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text42").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text42").Enabled = true;
                        errline = 10;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text43").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text43").Enabled = true;
                        errline = 11;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text47").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text47").Enabled = true;
                        errline = 12;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text37").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text37").Enabled = true;
                        errline = 13;
                        objstimal.sti_mainfactor_a4.GetComponentByName("Text54").Enabled = true;
                        objstimal.sti_mainfactor_a5.GetComponentByName("Text54").Enabled = true;

                    }
                    errline = 14;
                    // Printer options are applied to both reports before their variables are set,
                    // regardless of FactorPaperSize.
                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_mainfactor_a4);
                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_mainfactor_a5);
                    errline = 5;
                    #region SetProperty
                    errline = 16;
                    // TimeOfDay formats as hh:mm:ss followed by an optional fraction, so the first
                    // eight characters are the clock time. For example, 14:05:09.1234567 becomes
                    // "14:05:09", and a value with no fraction is already eight characters long.
                    ftime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                    errline = 17;
                    // The user name, time and both texts are written to both reports. Each
                    // variable name used here must be defined in each report's dictionary.
                    objstimal.sti_mainfactor_a4.Dictionary.Variables["usernam"].Value = (rpti.curusernam()).ToString();
                    objstimal.sti_mainfactor_a5.Dictionary.Variables["usernam"].Value = (rpti.curusernam()).ToString();
                    errline = 18;
                    objstimal.sti_mainfactor_a4.Dictionary.Variables["tim"].Value = ftime.ToString();
                    objstimal.sti_mainfactor_a5.Dictionary.Variables["tim"].Value = ftime.ToString();
                    errline = 19;
                    // These are the final texts after zero-clearing and reconciliation with stored
                    // text. They are empty whenever the text section was skipped.
                    objstimal.sti_mainfactor_a4.Dictionary.Variables["tozih1"].Value = m_tozih1.ToString();
                    objstimal.sti_mainfactor_a5.Dictionary.Variables["tozih1"].Value = m_tozih1.ToString();
                    errline = 20;
                    objstimal.sti_mainfactor_a4.Dictionary.Variables["tozih2"].Value = m_tozih2.ToString();
                    objstimal.sti_mainfactor_a5.Dictionary.Variables["tozih2"].Value = m_tozih2.ToString();
                    errline = 21;
                    // printtozih passes the same flag that gated text building, as "1" or "0", so
                    // the report can hide the text area when the feature is off.
                    if (globalvarable.print_tozihfactor)
                    {
                        objstimal.sti_mainfactor_a4.Dictionary.Variables["printtozih"].Value = "1";
                        objstimal.sti_mainfactor_a5.Dictionary.Variables["printtozih"].Value = "1";
                    }
                    else
                    {
                        objstimal.sti_mainfactor_a4.Dictionary.Variables["printtozih"].Value = "0";
                        objstimal.sti_mainfactor_a5.Dictionary.Variables["printtozih"].Value = "0";
                    }
                    errline = 21;
                    // Layout settings are applied only when table 6 has a row. Otherwise the
                    // reports keep whatever values their dictionaries already hold, which can
                    // include values from an earlier call.
                    if (pds.Tables[6].Rows.Count > 0)
                    {
                        // Only the report that matches the paper size receives layout settings.
                        // The A4 report reads the unprefixed columns of table 6.
                        if (FactorPaperSize == "A4")
                        {
                            errline = 22;
                            // Each value is parsed and then turned back into a string, so the
                            // report always gets a normalized number. For example, a database
                            // value "01" becomes "1". A value that does not parse throws and
                            // aborts the print.
                            objstimal.sti_mainfactor_a4.Dictionary.Variables["pset_active"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["pset_active"].ToString(), "0"))).ToString();
                            errline = 23;
                            objstimal.sti_mainfactor_a4.Dictionary.Variables["pcolor_title"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["pcolor_title"].ToString(), "0"))).ToString();
                            errline = 24;
                            objstimal.sti_mainfactor_a4.Dictionary.Variables["p_yadnaghd"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_yadnaghd"].ToString(), "0"))).ToString();
                            errline = 25;
                            objstimal.sti_mainfactor_a4.Dictionary.Variables["p_yadke"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_yadke"].ToString(), "0"))).ToString();
                            errline = 26;
                            objstimal.sti_mainfactor_a4.Dictionary.Variables["p_visitornam"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_visitornam"].ToString(), "0"))).ToString();
                            errline = 27;
                            // The detailed column settings apply only when pset_active is 1. This
                            // column is converted directly, without the Nz fallback used on the
                            // lines around it.
                            if (Convert.ToInt32(pds.Tables[6].Rows[0]["pset_active"]) == 1)
                            {
                                errline = 28;
                                // The two font sizes come from globalvarable, not from table 6.
                                // They pass through Single so they reach the report as plain
                                // numeric text.
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["fontsizetxt"].Value = (Convert.ToSingle(globalvarable.fontsizetxt_factor)).ToString();
                                errline = 29;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["fontsizenumber"].Value = (Convert.ToSingle(globalvarable.fontsizenumber_factor)).ToString();
                                errline = 30;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_avma"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_avma"].ToString(), "0"))).ToString();
                                errline = 31;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_yadkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_yadkala"].ToString(), "0"))).ToString();
                                errline = 32;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_takhkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_takhkala"].ToString(), "0"))).ToString();
                                errline = 33;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_ptk"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_ptk"].ToString(), "0"))).ToString();
                                errline = 34;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_box"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_box"].ToString(), "0"))).ToString();
                                errline = 35;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_unit"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_unit"].ToString(), "0"))).ToString();
                                errline = 36;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_numbtxt"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_numbtxt"].ToString(), "0"))).ToString();
                                errline = 37;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_euprice"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_euprice"].ToString(), "0"))).ToString();
                                errline = 38;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_namkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_namkala"].ToString(), "0"))).ToString();
                                errline = 39;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_fjoz"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_fjoz"].ToString(), "0"))).ToString();
                                errline = 40;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_fkol"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_fkol"].ToString(), "0"))).ToString();
                                errline = 41;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_fbox"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_fbox"].ToString(), "0"))).ToString();
                                errline = 42;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["p_mabkol"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["p_mabkol"].ToString(), "0"))).ToString();
                                errline = 43;
                                // w_ columns are parsed as Single rather than Int32, so fractional
                                // values such as 12.5 are accepted. p_ columns only accept whole
                                // numbers.
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_avma"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_avma"].ToString(), "0"))).ToString();
                                errline = 44;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_yadkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_yadkala"].ToString(), "0"))).ToString();
                                errline = 45;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_takhkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_takhkala"].ToString(), "0"))).ToString();
                                errline = 46;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_ptk"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_ptk"].ToString(), "0"))).ToString();
                                errline = 47;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_box"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_box"].ToString(), "0"))).ToString();
                                errline = 48;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_unit"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_unit"].ToString(), "0"))).ToString();
                                errline = 49;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_numbtxt"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_numbtxt"].ToString(), "0"))).ToString();
                                errline = 50;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_numbjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_numbjoz"].ToString(), "0"))).ToString();
                                errline = 51;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_numbkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_numbkol"].ToString(), "0"))).ToString();
                                errline = 52;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_euprice"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_euprice"].ToString(), "0"))).ToString();
                                errline = 53;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_namkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_namkala"].ToString(), "0"))).ToString();
                                errline = 54;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_fjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_fjoz"].ToString(), "0"))).ToString();
                                errline = 55;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_fkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_fkol"].ToString(), "0"))).ToString();
                                errline = 56;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_fbox"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_fbox"].ToString(), "0"))).ToString();
                                errline = 57;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["w_mabkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["w_mabkol"].ToString(), "0"))).ToString();
                                errline = 58;
                                // The l_ series follows the same Single parsing as the w_ series,
                                // one value per column kind.
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_avma"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_avma"].ToString(), "0"))).ToString();
                                errline = 59;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_yadkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_yadkala"].ToString(), "0"))).ToString();
                                errline = 60;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_takhkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_takhkala"].ToString(), "0"))).ToString();
                                errline = 61;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_ptk"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_ptk"].ToString(), "0"))).ToString();
                                errline = 62;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_box"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_box"].ToString(), "0"))).ToString();
                                errline = 63;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_unit"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_unit"].ToString(), "0"))).ToString();
                                errline = 64;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_numbtxt"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_numbtxt"].ToString(), "0"))).ToString();
                                errline = 65;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_numbjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_numbjoz"].ToString(), "0"))).ToString();
                                errline = 66;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_numbkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_numbkol"].ToString(), "0"))).ToString();
                                errline = 67;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_euprice"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_euprice"].ToString(), "0"))).ToString();
                                errline = 68;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_namkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_namkala"].ToString(), "0"))).ToString();
                                errline = 69;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_fjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_fjoz"].ToString(), "0"))).ToString();
                                errline = 70;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_fkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_fkol"].ToString(), "0"))).ToString();
                                errline = 70;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_fbox"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_fbox"].ToString(), "0"))).ToString();
                                errline = 71;
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["l_mabkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["l_mabkol"].ToString(), "0"))).ToString();
                                errline = 72;
                                // show_cod_agh receives the current print type. Inside this
                                // branch, that can only be 1 or 3.
                                objstimal.sti_mainfactor_a4.Dictionary.Variables["show_cod_agh"].Value = (Convert.ToInt32(mainclass.Nz(globalvarable.selected_print_type.ToString(), "0"))).ToString();

                            }
                        }
                        else if (FactorPaperSize == "A5")
                        {
                            // The A5 report reads the columns with the A5 prefix, except
                            // pset_active, which this line fills from the unprefixed column used
                            // for A4.
                            objstimal.sti_mainfactor_a5.Dictionary.Variables["pset_active"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["pset_active"].ToString(), "0"))).ToString();
                            objstimal.sti_mainfactor_a5.Dictionary.Variables["pcolor_title"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5pcolor_title"].ToString(), "0"))).ToString();
                            objstimal.sti_mainfactor_a5.Dictionary.Variables["p_yadnaghd"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_yadnaghd"].ToString(), "0"))).ToString();
                            objstimal.sti_mainfactor_a5.Dictionary.Variables["p_yadke"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_yadke"].ToString(), "0"))).ToString();
                            objstimal.sti_mainfactor_a5.Dictionary.Variables["p_visitornam"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_visitornam"].ToString(), "0"))).ToString();
                            // The detailed A5 settings are gated by A5pset_active. This column is
                            // converted directly without a fallback.
                            if (Convert.ToInt32(pds.Tables[6].Rows[0]["A5pset_active"]) == 1)
                            {
                                // The A5 font sizes come from their own globals, separate from the
                                // A4 values.
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["fontsizetxt"].Value = (Convert.ToSingle(globalvarable.A5fontsizetxt_factor)).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["fontsizenumber"].Value = (Convert.ToSingle(globalvarable.A5fontsizenumber_factor)).ToString();
                                // This line starts the same p_, w_ and l_ series as the A4 path,
                                // read from the A5-prefixed columns with the same Int32 and Single
                                // parsing.
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_avma"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_avma"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_yadkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_yadkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_takhkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_takhkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_ptk"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_ptk"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_box"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_box"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_unit"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_unit"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_numbtxt"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_numbtxt"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_euprice"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_euprice"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_namkala"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_namkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_fjoz"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_fjoz"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_fkol"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_fkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_fbox"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_fbox"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["p_mabkol"].Value = (Convert.ToInt32(mainclass.Nz(pds.Tables[6].Rows[0]["A5p_mabkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_avma"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_avma"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_yadkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_yadkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_takhkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_takhkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_ptk"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_ptk"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_box"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_box"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_unit"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_unit"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_numbtxt"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_numbtxt"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_numbjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_numbjoz"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_numbkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_numbkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_euprice"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_euprice"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_namkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_namkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_fjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_fjoz"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_fkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_fkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_fbox"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_fbox"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["w_mabkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5w_mabkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_avma"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_avma"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_yadkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_yadkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_takhkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_takhkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_ptk"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_ptk"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_box"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_box"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_unit"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_unit"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_numbtxt"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_numbtxt"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_numbjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_numbjoz"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_numbkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_numbkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_euprice"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_euprice"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_namkala"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_namkala"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_fjoz"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_fjoz"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_fkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_fkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_fbox"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_fbox"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["l_mabkol"].Value = (Convert.ToSingle(mainclass.Nz(pds.Tables[6].Rows[0]["A5l_mabkol"].ToString(), "0"))).ToString();
                                objstimal.sti_mainfactor_a5.Dictionary.Variables["show_cod_agh"].Value = (Convert.ToInt32(mainclass.Nz(globalvarable.selected_print_type.ToString(), "0"))).ToString();

                            }
                        }
                    }
                    #endregion

                    #region RegData
                    errline = 73;
                    // Only the report for the active paper size gets the DataSet. Compile runs
                    // after all variables and component states are set, so the compiled report
                    // includes them.
                    if (FactorPaperSize == "A4")
                    {
                        objstimal.sti_mainfactor_a4.RegData(pds);
                        // With any paper size other than A4 or A5, neither report is registered or
                        // compiled, and the print steps below do nothing.
                        objstimal.sti_mainfactor_a4.Compile();
                    }
                    if (FactorPaperSize == "A5")
                    {
                        objstimal.sti_mainfactor_a5.RegData(pds);
                        objstimal.sti_mainfactor_a5.Compile();
                    }
                    #endregion

                    // The progress form is closed before any print dialog or printing starts. From
                    // here on, no message is shown even during the delays between copies.
                    if (show_message == 1)
                    {
                        pmsg.Close();
                    }
                    #region print
                    // With shiftstate 1, the user gets the print dialog form instead of direct
                    // printing, and ncopy is not used.
                    if (shiftstate == 1)
                    {
                        // shiftstate is a by-value parameter, so resetting it affects only later
                        // tests inside this call, never the caller.
                        shiftstate = 0;
                        if (FactorPaperSize == "A4")
                        {
                            // This path passes the compiled report to frm_PrintDialog without
                            // calling Render here, unlike the type 2 path. It opens the form
                            // through myclass.s.showf.
                            frm_PrintDialog f = new frm_PrintDialog(objstimal.sti_mainfactor_a4);
                            myclass.s.showf(f);

                        }
                        if (FactorPaperSize == "A5")
                        {
                            frm_PrintDialog f = new frm_PrintDialog(objstimal.sti_mainfactor_a5);
                            myclass.s.showf(f);
                        }
                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() returns a value
                        // above zero. Otherwise nothing is printed and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            if (FactorPaperSize == "A4")
                            {
                                #region A4
                                errline = 73;
                                // The printer dialog is suppressed so the job goes straight to the
                                // configured printer.
                                objstimal.sti_mainfactor_a4.PrinterSettings.ShowDialog = false;//<---محاوره ای که برای انتخاب پرینتر و تنظیم آن نمایش داده می شود
                                errline = 74;
                                // Copies is fixed at 1 because the loop below sends one job per
                                // copy.
                                objstimal.sti_mainfactor_a4.PrinterSettings.Copies = 1;//<---تعداد پرینت
                                errline = 74;
                                // The report is rendered once, before the loop, and every Print
                                // call reuses that rendering.
                                objstimal.sti_mainfactor_a4.Render(false);
                                errline = 75;
                                // An ncopy of 0 or less prints nothing. For example, ncopy 3 sends
                                // three separate jobs.
                                for (int i = 1; i <= ncopy; i++)
                                {
                                    objstimal.sti_mainfactor_a4.Print();
                                    // The 3-second pause after every job, including the last,
                                    // blocks the UI thread. For example, ncopy 3 keeps the form
                                    // frozen for about 9 seconds plus print time.
                                    Thread.Sleep(3000);
                                }

                                #endregion
                            }
                            if (FactorPaperSize == "A5")
                            {
                                #region A5
                                errline = 73;
                                // Same direct-print sequence as for A4, applied to the A5 report.
                                objstimal.sti_mainfactor_a5.PrinterSettings.ShowDialog = false;//<---محاوره ای که برای انتخاب پرینتر و تنظیم آن نمایش داده می شود
                                errline = 74;
                                objstimal.sti_mainfactor_a5.PrinterSettings.Copies = 1;//<---تعداد پرینت
                                errline = 74;
                                objstimal.sti_mainfactor_a5.Render(false);
                                errline = 75;
                                // One job per copy with a 3-second pause after each, so with ncopy
                                // 2 the form is blocked for about 6 seconds.
                                for (int i = 1; i <= ncopy; i++)
                                {
                                    objstimal.sti_mainfactor_a5.Print();
                                    Thread.Sleep(3000);
                                }

                                #endregion
                            }
                        }
                    }
                    #endregion


                }
                #endregion

                #region 2
                // Type 2 uses the darai reports with no variables, component changes or Compile
                // call. It registers the DataSet and renders it as is.
                if (globalvarable.selected_print_type == 2)
                {
                    errline = 76;
                    // An empty or blank printer name is replaced by the literal "default printer",
                    // which is then used as the signal to leave PrinterName unchanged. The change
                    // is written to the global, so it persists for later calls.
                    if (string.IsNullOrEmpty(globalvarable.printer_name_temp.Trim()))
                    {
                        errline = 77;
                        globalvarable.printer_name_temp = "default printer";
                    }
                    // Any other name is applied to both darai reports, whichever paper size is
                    // active.
                    if (globalvarable.printer_name_temp != "default printer")
                    {
                        errline = 78;
                        // The explicit name is set on the A4 darai report here and on the A5 one
                        // in the next statement.
                        objstimal.sti_mainfactor_darai_a4.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                        objstimal.sti_mainfactor_darai_a5.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                    }

                    errline = 78;
                    // ftime is set here but not passed to anything in this branch.
                    ftime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                    // The progress form is closed before rendering here, earlier than in the type
                    // 1 and 3 path.
                    if (show_message == 1)
                    {
                        pmsg.Close();
                    }
                    // As in the type 1 and 3 branch, a paper size other than A4 or A5 means
                    // nothing is printed.
                    if (FactorPaperSize == "A4")
                    {
                        #region if A4
                        errline = 79;
                        // The full DataSet is registered directly, with no Compile call, unlike
                        // the type 1 and 3 path.
                        objstimal.sti_mainfactor_darai_a4.RegData(pds);
                        // With shiftstate 1, the report is rendered and shown in a modal print
                        // dialog.
                        if (shiftstate == 1)
                        {
                            errline = 80;
                            shiftstate = 0;
                            errline = 81;
                            // Rendering happens before the dialog is created, so the form receives
                            // a report with pages ready.
                            objstimal.sti_mainfactor_darai_a4.Render(false);
                            errline = 82;
                            frm_PrintDialog f = new frm_PrintDialog(objstimal.sti_mainfactor_darai_a4);
                            // showf_showdialog is used here instead of showf. Dispose follows
                            // immediately, which assumes the call returns only after the form has
                            // closed.
                            myclass.s.showf_showdialog(f);
                            // Disposing the form releases it once the user has finished with the
                            // dialog.
                            f.Dispose();
                        }
                        else
                        {
                            // Same gate as the other branches: no printing unless
                            // printer_Option.IPC() returns a positive value.
                            if (printer_Option.IPC() > 0)
                            {
                                errline = 83;
                                objstimal.sti_mainfactor_darai_a4.PrinterSettings.ShowDialog = false;//<---محاوره ای که برای انتخاب پرینتر و تنظیم آن نمایش داده می شود
                                errline = 84;
                                objstimal.sti_mainfactor_darai_a4.PrinterSettings.Copies = 1;//<---تعداد پرینت
                                errline = 85;
                                objstimal.sti_mainfactor_darai_a4.Render(false);
                                errline = 86;
                                // One job per copy at Copies 1, with a 3-second blocking pause
                                // after each job.
                                for (int i = 1; i <= ncopy; i++)
                                {
                                    objstimal.sti_mainfactor_darai_a4.Print();
                                    Thread.Sleep(3000);
                                }
                            }
                        }
                        #endregion
                    }
                    if (FactorPaperSize == "A5")
                    {
                        #region if a5
                        errline = 79;
                        // Same sequence as the A4 darai path: register, then either show the
                        // dialog or print directly.
                        objstimal.sti_mainfactor_darai_a5.RegData(pds);
                        // With shiftstate 1, the A5 darai report goes to the modal dialog and the
                        // form is disposed afterwards.
                        if (shiftstate == 1)
                        {
                            errline = 80;
                            shiftstate = 0;
                            errline = 81;
                            objstimal.sti_mainfactor_darai_a5.Render(false);
                            errline = 82;
                            frm_PrintDialog f = new frm_PrintDialog(objstimal.sti_mainfactor_darai_a5);
                            myclass.s.showf_showdialog(f);
                            f.Dispose();
                        }
                        else
                        {
                            // Direct A5 printing follows the same IPC gate, single-copy jobs and
                            // 3-second pauses.
                            if (printer_Option.IPC() > 0)
                            {
                                errline = 83;
                                objstimal.sti_mainfactor_darai_a5.PrinterSettings.ShowDialog = false;//<---محاوره ای که برای انتخاب پرینتر و تنظیم آن نمایش داده می شود
                                errline = 84;
                                objstimal.sti_mainfactor_darai_a5.PrinterSettings.Copies = 1;//<---تعداد پرینت
                                errline = 85;
                                objstimal.sti_mainfactor_darai_a5.Render(false);
                                errline = 86;
                                for (int i = 1; i <= ncopy; i++)
                                {
                                    objstimal.sti_mainfactor_darai_a5.Print();
                                    Thread.Sleep(3000);
                                }
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                #region 4
                // Type 4 sets the darai printer names like type 2 but prints nothing with them
                // itself. The work is delegated to print_mainfactor_8cm.
                if (globalvarable.selected_print_type == 4)
                {
                    errline = 90;
                    // The same "default printer" rule as type 2 applies: a blank name becomes the
                    // literal "default printer", stored in the global.
                    if (string.IsNullOrEmpty(globalvarable.printer_name_temp.Trim()))
                    {
                        errline = 91;
                        globalvarable.printer_name_temp = "default printer";
                    }
                    if (globalvarable.printer_name_temp != "default printer")
                    {
                        errline = 92;
                        // Both darai reports receive the explicit name before print_mainfactor_8cm
                        // is called.
                        objstimal.sti_mainfactor_darai_a4.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                        objstimal.sti_mainfactor_darai_a5.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                    }
                    errline = 94;
                    // Here the time is actually passed on, as the last argument to
                    // print_mainfactor_8cm.
                    ftime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);

                    // Receives pri, the DataSet, the current shiftstate and the reconciled texts.
                    // Stored-text handling has therefore already happened before the call.
                    print_mainfactor_8cm(pri, pds, shiftstate, m_tozih1, m_tozih2, ftime);
                    if (show_message == 1)
                    {
                        pmsg.Close();
                    }
                    // This reset only changes the local copy, since shiftstate is passed by value.
                    shiftstate = 0;
                }
                #endregion
                errline = 87;
                // Resetting to 1 makes the next call default to the sti_mainfactor path unless the
                // caller sets the type again. This runs only after a successful run, so after an
                // exception the chosen type stays in effect.
                globalvarable.selected_print_type = 1;
            }
            catch (Exception errbug)
            {
                // The progress marker is shown first, in its own box, so the user can report how
                // far the print got.
                string m1 = "err_line=" + errline.ToString();
                MessageBox.Show(m1, "cyvelin");
                // The exception text is shortened by setlenformsg before it is displayed.
                MessageBox.Show(errbug.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign);
                // The failure is also written to the exception log with the same shortened
                // message.
                run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_mainfactor()", errbug.Message.setlenformsg(), "");
            }
            #endregion
        }
    }
}
