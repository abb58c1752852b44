/*
 * Static helpers for a Windows Forms accounting program. Data methods build SqlConnections from
 * named configuration entries and run text queries or stored procedures. On a caught SqlException
 * they show a message box, call run_sp.set_exception_log, and return a fallback: null, 0, "0",
 * -10000 or an empty DataSet. Quantity and price text is checked and converted in one of two input
 * modes held in globalvarable.gfs2; valed_tadad and valid_price accept the formats that calc_tadad
 * and calc_price read. Other groups spell numbers in Persian words, convert Persian and Gregorian
 * dates, test per-user permission rows, and set up grids, combo boxes, panels and key filters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Configuration;

namespace CYVELIN
{
    /// <summary>
    /// Every member is static, so callers use mainclass.Name without creating an instance.
    /// </summary>
    class mainclass
    {
        // The caption of the program's message boxes.
        public static string msgtitle = "نرم افزار حسابداري صبا";

        /// <summary>
        /// Returns the raw text of the configured entry that ConnectionString and
        /// ConnectionString_main also read. The ConnectionStrings indexer returns null for a
        /// missing entry, so the .ConnectionString access would then throw.
        /// </summary>
        public static string ConString()
        {
            string cs = ConfigurationManager.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString;
            return cs;
        }

        /// <summary>
        /// Returns the Persian weekday name for a Persian-calendar date string by converting it
        /// with ToMiladiDate1 and switching on DayOfWeek. ToMiladiDate1 answers DateTime.Now for
        /// text it cannot parse, so an invalid date yields today's weekday name rather than an
        /// empty string. The empty string comes back when an exception escapes the conversion.
        /// </summary>
        public static string get_day(string dat)
        {
            try
            {
                DateTime date = mainclass.ToMiladiDate1(dat);
                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Friday: return "جمعه";
                    case DayOfWeek.Monday: return "دوشنبه";
                    case DayOfWeek.Saturday: return "شنبه";
                    case DayOfWeek.Sunday: return "یکشنبه";
                    case DayOfWeek.Thursday: return "پنجشنبه";
                    case DayOfWeek.Tuesday: return "سه شنبه";
                    case DayOfWeek.Wednesday: return "چهارشنبه";
                    default: return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Inserts thousands separators into a whole number typed as text; in every other case it
        /// hands back the input unchanged. The copy a keeps the original so that each rejection
        /// returns exactly what the caller passed in. Rejected inputs are text with a decimal
        /// point, empty text, more than 19 characters (the length of long.MaxValue), text that
        /// IsNumeric refuses, or a value with a fraction. Example: "1234567" and "1,234,567" both
        /// come back as "1,234,567", "-1500" becomes "-1,500", and "12.5" is returned as "12.5".
        /// </summary>
        public static String num_format(string b)
        {
            String a = b;
            b = b.Replace(",", "");
            b = b.Trim();
            // Any dot, even in "1,000.00", returns the input untouched, so text with decimals is
            // never regrouped here.
            if (b.IndexOf(".") != -1)
                return a;
            if (b.Length > long.MaxValue.ToString().Length || b.Length == 0)
                return a;
            if (b.Length > decimal.MaxValue.ToString().Length)
                return a;
            if (!IsNumeric(b, "", 0, 0))
                return a;
            if (Math.Floor(Convert.ToDecimal(b)) != Convert.ToDecimal(b))
                return a;

            // A fresh en-US NumberFormatInfo with user overrides off fixes the group separator to
            // a comma and zero decimals, so the "N" format gives the same output whatever the
            // machine culture is.
            NumberFormatInfo nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            nfi.NumberDecimalDigits = 0;
            nfi.NumberGroupSeparator = ",";
            long N = 0;

            b = b.Replace(",", "");
            if (b == "")
                return b;
            else
            {
                // Ceiling cannot change the value because the fraction test above already returned
                // for non-whole input. A 19-digit value larger than long.MaxValue passes the
                // length test, reaches this conversion and throws OverflowException to the caller.
                N = Convert.ToInt64(System.Math.Ceiling(Convert.ToDecimal(b)));
                N = Convert.ToInt64(N);
                b = N.ToString("N", nfi);
                return b;
            }

        }

        /// <summary>
        /// Turns price text into a unit price according to the input mode in globalvarable.gfs2;
        /// commas are stripped from both prices first. In mode 0, box chooses the price: p1 when
        /// box is 1, p2 otherwise. In mode 1, p2 is ignored: a p1 that starts with "." is the price
        /// itself once the dot is dropped, otherwise p1 is divided by box. Any other mode value
        /// returns 0. valid_price is the matching check for these formats.
        /// </summary>
        public static decimal calc_price(string p1, string p2, string box)
        {
            decimal price = 0;
            p1 = p1.Replace(",", "");
            p2 = p2.Replace(",", "");
            if (globalvarable.gfs2 == 0)
            {
                if (Convert.ToInt32(box) == 1)
                {
                    price = Convert.ToDecimal(p1);
                }
                else
                {
                    price = Convert.ToDecimal(p2);
                }
            }
            if (globalvarable.gfs2 == 1)
            {
                // Mode 1 example: p1 "12,000" with box "4" gives 12000 / 4 = 3000, while ".750"
                // gives 750 with no division. A box of "0" on the division path throws
                // DivideByZeroException, and an empty p1 throws on p1[0].
                if (Convert.ToString(p1[0]) == ".")
                {
                    price = Convert.ToDecimal(p1.Substring(1, p1.Length - 1));
                }
                else
                {
                    price = Convert.ToDecimal(p1) / Convert.ToInt32(box);
                }

            }
            return price;
        }


        /// <summary>
        /// Checks that price text can be parsed in the current input mode, showing an error box
        /// before returning false. In mode 1 only p1 is tested, and the dotted form is allowed. p1
        /// passes when it parses as it stands, or when it starts with "." and the rest parses;
        /// Left(p1, p1.Length - 1) returns every character except the first. Any other mode
        /// requires both p1 and p2 to parse. Example: in mode 1 ".750" passes and "7a" fails.
        /// </summary>
        public static bool valid_price(string p1, string p2)
        {
            bool rev = true;
            p1 = p1.Replace(",", "");
            p2 = p2.Replace(",", "");
            if (globalvarable.gfs2 == 1)
            {
                if (!IsNumeric(p1, "", 0, 0) && (!IsNumeric(Left(p1, p1.Length - 1), "", 0, 0) || Convert.ToString(p1[0]) != "."))
                {
                    MessageBox.Show("لطفا قيمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            else
            {
                if (!IsNumeric(p1, "", 0, 0) || !IsNumeric(p2, "", 0, 0))
                {
                    MessageBox.Show("لطفا قيمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Validates the quantity boxes that calc_tadad later reads. In mode 0, calc_tadad
        /// multiplies t1 by box and adds t2, and fj false forbids certain part quantities. Empty t1
        /// and t2 are first set to "0" in place, so later code and calc_tadad can index their first
        /// character. Each failure shows a message, focuses and selects the offending box, and
        /// returns false.
        /// </summary>
        public static bool valed_tadad(Janus.Windows.GridEX.EditControls.EditBox t1, Janus.Windows.GridEX.EditControls.EditBox t2, Janus.Windows.GridEX.EditControls.EditBox box, bool fj)
        {
            bool rev = true;
            decimal s = 0;

            if (t1.Text.Trim() == "")
            {
                t1.Text = "0";
            }

            if (t2.Text.Trim() == "")
            {
                t2.Text = "0";
            }

            // Only the box count is refused when blank; the two count boxes were already defaulted
            // to "0" above.
            if (box.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("تعداد در واحد نمی تواند صفر باشد", "صبا");
                return false;
            }
            string o = t1.Text.Trim();
            // A leading "/" is the form that calc_tadad divides by ghamat. The slash makes t1
            // itself unparseable, so the test reduces to whether the text after the slash parses.
            // A valid slash form returns true at once and skips every mode-specific rule below.
            // Example: "/50000" passes and "/5x" fails.
            if (o[0] == '/')
            {
                if (!IsNumeric(t1.Text, "", 0, 0) && (!IsNumeric(t1.Text.Substring(1), "", 0, 0) || t1.Text[0] != '/'))
                {
                    MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    t1.Focus();
                    t1.SelectAll();
                    return false;
                }
                else
                    return true;
            }

            else
            {
                // Mode 0 keeps the two counts in separate boxes. Both must parse and t2 must be a
                // whole number. t1 must also be whole unless box is 1, so a fractional t1 is only
                // accepted when there is one part per unit. With fj false, any nonzero t2 is
                // refused.
                if (globalvarable.gfs2 == 0)
                {
                    if (!IsNumeric(t1.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد کل را اصلاح کنید", "صبا");
                        t1.Focus();
                        t1.SelectAll();
                        return false;
                    }
                    if (!IsNumeric(t2.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد جزء را اصلاح کنید", "صبا");
                        t2.Focus();
                        t2.SelectAll();
                        return false;
                    }
                    // box is converted with Convert.ToInt32 after removing commas, so box text
                    // with a fraction throws FormatException out of this method instead of showing
                    // a message.
                    if (Convert.ToInt32(box.Text.Replace(",", "")) != 1)
                    {
                        if (!isint(t1.Text))
                        {
                            MessageBox.Show("تعداد کل نمی تواند عدد اعشاری باشد", "صبا");
                            t1.Focus();
                            t1.SelectAll();
                            return false;
                        }
                    }

                    if (!isint(t2.Text))
                    {
                        MessageBox.Show("تعداد جزء نمی تواند عدد اعشاری باشد", "صبا");
                        t2.Focus();
                        t2.SelectAll();
                        return false;
                    }

                    if (!fj && Convert.ToInt32(t2.Text) != 0)
                    {
                        MessageBox.Show(" این کالا امکان فروش جزء ندارد", "cyvelin");
                        t2.Focus();
                        t2.SelectAll();
                        return false;
                    }

                    // Rejects counts of opposite sign: the sign difference is 2 only when one
                    // value is positive and the other negative. Example: t1 3 and t2 -2 give |1 -
                    // (-1)| = 2 and fail, while t1 0 with t2 -2 gives 1 and passes, as does 3 with
                    // 0.
                    if (Math.Abs((Math.Sign(Convert.ToDecimal(t1.Text)) - Math.Sign(Convert.ToDecimal(t2.Text)))) == 2)
                    {
                        MessageBox.Show(" هردو عدد باید مثبت یا منفی باشد", "cyvelin");
                        t1.Focus();
                        t1.SelectAll();
                        return false;
                    }


                }
                // Mode 1 packs both counts into t1 as "whole.part", which calc_tadad splits at the
                // first dot; t2 is not read in this branch. With fj false, t1 must be a whole
                // number.
                if (globalvarable.gfs2 == 1)
                {
                    if (!fj)
                    {
                        if (!isint(t1.Text))
                        {
                            MessageBox.Show("لطفا تعدادرا اصلاح کنید ،این کالا امکان فروش جزء ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            t1.Focus();
                            t1.SelectAll();
                            return false;
                        }
                    }
                    // A lone "." is refused with its own message before the box-specific checks.
                    if (t1.Text.Trim() == ".")
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        t1.Focus();
                        t1.SelectAll();
                        return false;
                    }
                    // With one part per unit, the text with ".." collapsed to "." must parse, and
                    // text that already parses as a plain number must be whole. Example: "2..5"
                    // passes because it does not parse on its own, and calc_tadad reads it as 2 *
                    // 1 + 0.5. "2.5" fails with the message about using two dots.
                    if (Convert.ToInt32(box.Text.Replace(",", "")) == 1)
                    {
                        string txt = t1.Text.Trim();
                        txt = txt.Replace("..", ".");
                        if (!IsNumeric(txt, "", 0, 0))
                        {
                            MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            t1.Focus();
                            t1.SelectAll();
                            return false;
                        }
                        if (IsNumeric(t1.Text, "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(t1.Text)) != Convert.ToDecimal(t1.Text))
                            {
                                MessageBox.Show("لطفا تعداد را وارد کنید احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                t1.Focus();
                                t1.SelectAll();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // For any other box size t1 only has to parse, so "3.2" is accepted and
                        // calc_tadad reads it as three units times box plus two parts.
                        if (!IsNumeric(t1.Text, "", 0, 0))
                        {
                            MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            t1.Focus();
                            t1.SelectAll();
                            return false;
                        }
                    }
                }

                return rev;
            }
        }
        /// <summary>
        /// Checks an already parsed quantity. A fractional numb is refused unless box is 1, and
        /// refused whenever fj is false. Example: 2.5 with box 1 and fj true passes, 2.5 with box
        /// 12 fails on the first test, and 3 always passes.
        /// </summary>
        public static bool valed_tadad2(decimal numb, int box, bool fj)
        {
            if (box != 1 && numb != Math.Floor(numb))
            {
                MessageBox.Show(" تعداد عدد اعشاری است و تعداد در واحد یک نیست.  \r\n امکان ثبت این تعداد وجود ندارد", "cyvelin");
                return false;
            }
            if (!fj && numb != Math.Floor(numb))
            {
                MessageBox.Show(" این کالا امکان فروش جزء ندارد", "cyvelin");
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Converts the quantity boxes into a single count of parts, mirroring the formats
        /// valed_tadad accepts. It does not check them again, so unparseable text throws
        /// FormatException here. An empty t1 throws on txt[0]; valed_tadad is the check in this
        /// class that writes "0" into empty boxes. In mode 1 commas are removed from t1 and box,
        /// but mode 0 converts t1 and t2 as typed.
        /// </summary>
        public static decimal calc_tadad(Janus.Windows.GridEX.EditControls.EditBox t1, Janus.Windows.GridEX.EditControls.EditBox t2, Janus.Windows.GridEX.EditControls.EditBox box, decimal ghamat)
        {
            decimal rev = 0;
            decimal res = 0;
            string txt = t1.Text.Trim();
            txt = txt.Replace(",", "");
            // Slash form: the number after "/" is divided by ghamat, so "/50000" with ghamat 2500
            // returns 20. When ghamat is 0 this branch is skipped and the slash text goes on to
            // the conversions below.
            if (txt[0] == '/')
            {
                if (ghamat != 0)
                {
                    rev = Convert.ToDecimal(txt.Substring(1)) / ghamat;
                    return rev;
                }
            }
            // Mode 0: whole units times box plus loose parts. Example: t1 2, box 12 and t2 5 give
            // 2 * 12 + 5 = 29.
            if (globalvarable.gfs2 == 0)
            {
                res = Convert.ToDecimal(t1.Text) * Convert.ToDecimal(box.Text.Replace(",", "")) + Convert.ToDecimal(t2.Text);

            }
            // Mode 1 reads only t1. A whole number is multiplied by box. Otherwise the loop finds
            // the first dot, treats the digits before it as units and the digits after it as extra
            // parts, and overwrites res.
            if (globalvarable.gfs2 == 1)
            {
                // isint sees no dot in "3", so with box 12 the result is 36, and the loop below
                // finds no dot and leaves it.
                if (isint(txt))
                {
                    res = Convert.ToDecimal(txt) * Convert.ToInt32(box.Text.Replace(",", ""));
                }

                for (int i = 0; i < txt.Length; i++)
                {
                    if (Convert.ToString(txt[i]) == ".")
                    {
                        if (Convert.ToString(txt[0]) != "-")
                        {
                            // Text that starts with the dot gets a leading "0", and i moves with
                            // it. So ".5" with box 12 becomes "0.5" and gives 0 * 12 + 5 = 5.
                            if (i == 0)
                            {
                                txt = "0" + txt;
                                i = i + 1;
                            }
                            // Example: "3.2" with box 12 gives 3 * 12 + 2 = 38. The part is read
                            // as a whole number, so "3.20" adds 20 parts, not 2.
                            res = Convert.ToDecimal(txt.Substring(0, i)) * Convert.ToDecimal(box.Text.Replace(",", "")) + Convert.ToDecimal(txt.Substring(i + 1, txt.Length - (i + 1)));
                        }
                        else
                        {
                            // Negative form: the part is subtracted so both pieces share the sign.
                            // Example: "-2.3" with box 10 gives -2 * 10 - 3 = -23. When the dot
                            // directly follows the minus, as in "-.3", only the part counts and
                            // the result is -3.
                            if (i > 1)
                            {
                                res = Convert.ToDecimal(txt.Substring(0, i)) * Convert.ToDecimal(box.Text.Replace(",", "")) - Convert.ToDecimal(txt.Substring(i + 1, txt.Length - (i + 1)));


                            }
                            else
                            {
                                res = -Convert.ToDecimal(txt.Substring(i + 1, txt.Length - (i + 1)));


                            }
                        }
                        // Only the first dot is used; for "2..5" the part text is ".5", which
                        // converts to 0.5.
                        break;
                    }
                }

            }

            rev = res;

            return rev;

        }
        /// <summary>
        /// Runs a text query expected to return one decimal value and returns it; the connection
        /// comes from ConnectionString and is opened here. A result that is not a boxed decimal
        /// fails the cast and lands in the general catch, which logs without a message box. That
        /// includes NULL from an empty SUM and an int or double column. Every failure returns 0,
        /// the same as a real zero sum.
        /// </summary>
        public static decimal selsqlsum(string sqltext)
        {
            decimal n;
            try
            {
                SqlConnection con = ConnectionString();
                SqlCommand cmd = new SqlCommand(sqltext, con);
                con.Open();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000000;
                n = (decimal)cmd.ExecuteScalar();
                con.Close();
                return n;
            }
            catch (SqlException exc)
            {

                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", sqltext, extention.setlenformsg(exc.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,selsqlsum()", extention.setlenformsg(ex.Message), "");
            }
            return 0;
        }
        
        /// <summary>
        /// Animates a panel open or shut by stepping its width two pixels at a time.
        /// Application.DoEvents runs after each step so the form repaints mid-loop; it also
        /// dispatches pending input, so other handlers can run during the animation. A zero width
        /// opens through 0, 2 ... 218; any other width closes through 64, 62 ... 0.
        /// </summary>
        public static void colaps_panel(System.Windows.Forms.Panel p)
        {
            if (p.Width == 0)
            {
                for (int i = 0; i <= 219; i = i + 2)
                {
                    p.Width = (i);
                    Application.DoEvents();
                }
            }
            else
                if (p.Width != 0)
                {
                    for (int i = 64; i >= 0; i = i - 2)
                    {
                        p.Width = (i);
                        Application.DoEvents();
                    }
                }
        }
        /// <summary>
        /// Same animation on the height, in two-pixel steps between 0 and 64 in both directions.
        /// </summary>
        public static void colaps_menu(System.Windows.Forms.Panel p)
        {
            if (p.Height == 0)
            {
                for (int i = 0; i <= 64; i = i + 2)//بازشدن بکشد
                {
                    p.Height = (i);
                    Application.DoEvents();
                }
            }
            else
                if (p.Height != 0)
                {
                    for (int i = 64; i >= 0; i = i - 2)// خم شدن بکشد
                    {
                        p.Height = (i);
                        Application.DoEvents();
                    }
                }
        }

        public static string cut_extra_zero(string a)
        {
            return a;
        }
        /// <summary>
        /// Accepts only text that parses as a decimal, contains no "." and equals its floor.
        /// Example: "12" and "-7" pass, "12.0" fails on the dot even though its value is whole, and
        /// "abc" fails the parse.
        /// </summary>
        public static bool isint(string a)
        {
            if (!IsNumeric(a, "", 0, 0))
                return false;
            if (a.Contains("."))
                return false;
            if (Convert.ToDecimal(Math.Floor(Convert.ToDecimal(a))) != Convert.ToDecimal(a))
                return false;
            return true;
        }
        /// <summary>
        /// Builds a new, unopened SqlConnection from the same configured entry as ConString.
        /// Callers that hand it to SqlDataAdapter.Fill rely on the adapter opening and closing it;
        /// callers that call Open themselves must close it.
        /// </summary>
        public static SqlConnection ConnectionString()
        {
            string cs = ConfigurationManager.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString;
            SqlConnection sqlcs = new SqlConnection(cs);
            return sqlcs;
        }

        /// <summary>
        /// Same as ConnectionString but reads the entry ending in ConnectionString2.
        /// </summary>
        public static SqlConnection ConnectionString2()
        {
            string cs = ConfigurationManager.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString2"].ConnectionString;
            SqlConnection sqlcs = new SqlConnection(cs);
            return sqlcs;
        }

        /// <summary>
        /// Starts from the first configured connection string and swaps only its database.
        /// SqlConnectionStringBuilder replaces Initial Catalog with "main" plus id, so id 3 gives
        /// catalog "main3" with the same server and credentials.
        /// </summary>
        public static SqlConnection ConnectionString_main(int id)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            string p = "main" + id.ToString();
            string cs = ConfigurationManager.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString;
            b.ConnectionString = cs ;
            b.InitialCatalog = p;
            cs = b.ConnectionString;
            SqlConnection sqlcs = new SqlConnection(cs);
            return sqlcs;
        }

        /// <summary>
        /// Applies a selection look and behaviour flags to a GridEX. The back colour, fore colour
        /// and bold flag go to both the selected-row and focused-cell styles. EnterKeyBehavior 0, 1
        /// and 2 select None, MoveToNewRecord and NextCell. Value 1 also switches to single-cell
        /// selection and 2 to whole-row selection, while 0 leaves the selection mode alone.
        /// </summary>
        public static void Sel_Gridex(Janus.Windows.GridEX.GridEX dg, System.Drawing.Color BackColor, short IsBold, System.Drawing.Color ForeColor, short EnterKeyBehavior, short CellSelectionMode, short GroupByBoxVisible, short AllowAddNew, short AllowDelete, short AllowEdit, short AutomaticSort, short VisualStyle)
        {
            dg.SelectedFormatStyle.BackColor = BackColor;
            if (IsBold == 1)
                dg.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            else
                dg.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            dg.SelectedFormatStyle.ForeColor = ForeColor;
            dg.FocusCellFormatStyle.BackColor = BackColor;
            if (IsBold == 1)
                dg.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            else
                dg.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            dg.FocusCellFormatStyle.ForeColor = ForeColor;
            if (EnterKeyBehavior == 0)
                dg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            if (EnterKeyBehavior == 1)
                dg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewRecord;
            if (EnterKeyBehavior == 2)
                dg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            if (EnterKeyBehavior == 1)
                dg.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            if (EnterKeyBehavior == 2)
                dg.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.EntireRow;


            // Each flag only switches a feature off when it is 0, and VisualStyle only sets
            // Office2007 when it is 1. Any other value leaves the grid's current setting untouched
            // rather than forcing it on.
            if (GroupByBoxVisible == 0)
                dg.GroupByBoxVisible = false;
            if (AllowAddNew == 0)
                dg.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.False;
            if (AllowDelete == 0)
                dg.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
            if (AllowEdit == 0)
                dg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            if (AutomaticSort == 0)
                dg.AutomaticSort = false;
            if (VisualStyle == 1)
                dg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        }
        /// <summary>
        /// Fixed read-only look: light sky blue with bold navy text for selection and focus, and
        /// Enter does nothing. It also sets single-cell selection, hides the group-by box, forbids
        /// adding, deleting and editing, and uses the Office2007 style. Sorting is left as the grid
        /// already has it.
        /// </summary>
        public static void Sel_Gridex(Janus.Windows.GridEX.GridEX dg)
        {
            dg.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            dg.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            dg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Navy;
            dg.FocusCellFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            dg.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            dg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Navy;
            dg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            dg.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            dg.GroupByBoxVisible = false;
            dg.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        }
        /// <summary>
        /// Same fixed look as Sel_Gridex(dg), but shows the group-by box and turns on automatic
        /// sorting.
        /// </summary>
        public static void Sel_Gridex_withsort(Janus.Windows.GridEX.GridEX dg)
        {
            dg.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            dg.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            dg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Navy;
            dg.FocusCellFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            dg.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            dg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Navy;
            dg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            dg.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            dg.GroupByBoxVisible = true;
            dg.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg.AutomaticSort = true;
            dg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        }

        /// <summary>
        /// Counts rows in dbo.Permis for the current user from rpti.curuserid and the given form
        /// number. It returns true only when the count is 0. Allow turns a false result into a
        /// denial message, so a row here blocks access. If the query fails, selsql returns null and
        /// the Tables access throws to the caller.
        /// </summary>
        public static bool cup(int formnumber)
        {
            bool rev = false;
            int userid = rpti.curuserid();
            // count without GROUP BY always returns one row, so the Rows.Count test passes
            // whenever the query succeeds.
            DataSet extDataSetet = selsql(" select count(id) as c from dbo.Permis where userid=" + userid.ToString() + " and mainpermid=" + formnumber.ToString());
            if (extDataSetet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(extDataSetet.Tables[0].Rows[0]["c"]) == 0)
                {
                    rev = true;
                }
                else
                {
                    rev = false;
                }
            }
            return rev;
        }



        /// <summary>
        /// Same absence test against dbo.Permis_sarfasl, matching user, mainpermid, lev, sabt and
        /// views; true means no such row exists.
        /// </summary>
        public static bool cup2(int idsarfasl, int level, int sabt, int view)
        {
            bool rev = false;
            int userid = rpti.curuserid();
            DataSet extDataSetet = selsql(" select count(id) as c from dbo.Permis_sarfasl where userid=" + userid.ToString() + " and mainpermid=" + idsarfasl.ToString() + " and lev=" + level.ToString() + " and sabt=" + sabt.ToString() + " and views=" + view.ToString());
            if (extDataSetet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(extDataSetet.Tables[0].Rows[0]["c"]) == 0)
                {
                    rev = true;
                }
                else
                {
                    rev = false;
                }
            }
            return rev;
        }

        /// <summary>
        /// Absence test on dbo.Permis_sarfasl_adr by mainpermid alone, with no user filter in the
        /// query; true when no row has that id.
        /// </summary>
        public static bool cup3(int idsarfasl)
        {
            bool rev = false;
            int userid = rpti.curuserid();
            DataSet extDataSetet = selsql(" select count(id) as c from dbo.Permis_sarfasl_adr where mainpermid=" + idsarfasl.ToString());
            if (extDataSetet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(extDataSetet.Tables[0].Rows[0]["c"]) == 0)
                {
                    rev = true;
                }
                else
                {
                    rev = false;
                }
            }
            return rev;
        }




        public static bool cup_edit(int formnumber, string numfact)
        {
            bool rev = false;
            int userid = rpti.curuserid();
            DataSet extDataSetet = selsql(" select count(id) as c from dbo.Permis where userid=" + userid.ToString() + " and mainpermid=" + formnumber.ToString());
            if (extDataSetet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(extDataSetet.Tables[0].Rows[0]["c"]) == 0)
                {
                    rev = true;
                }
                else
                {
                    rev = false;
                }
            }

            bool rev2 = false;
            int res = 0;
            int st = 1;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "cup_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                // The output parameter is read after ExecuteNonQuery; a NULL output makes the
                // (int) cast throw, which the general catch logs.
                SqlParameter argResult = cmd.Parameters.Add("@res", SqlDbType.Int);
                argResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                res = ((int)cmd.Parameters["@res"].Value);
                if (res == 0)
                    rev2 = true;
                else
                    rev2 = false;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "cup_edit_sp", extention.setlenformsg(exc.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,cup_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (rev == true && rev2 == true)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Returns the first Len characters of Valu, built one character at a time; null or empty
        /// gives "". Len must not exceed Valu.Length, or the indexer throws
        /// IndexOutOfRangeException. Example: Right("12345", 2) gives "12".
        /// </summary>
        public static string Right(string Valu, int Len)
        {
            string r = "";
            if (!string.IsNullOrEmpty(Valu))
            {
                for (int num = 0; num < Len; num++)
                    r += Convert.ToString(Valu[num]);

            }

            return r;
        }


        /// <summary>
        /// Copies characters from index begin up to but not including index Len, so Len is an end
        /// position, not a count. Example: Right("abcdef", 2, 4) gives "cd". Len above Valu.Length
        /// throws, and begin at or above Len gives "".
        /// </summary>
        public static string Right(string Valu, int begin, int Len)
        {
            string r = "";
            if (!string.IsNullOrEmpty(Valu))
            {
                for (int num = begin; num < Len; num++)
                    r += Convert.ToString(Valu[num]);
            }
            return r;
        }


        /// <summary>
        /// Returns the last Len characters: Left("12345", 2) gives "45". valid_price uses Left(p1,
        /// p1.Length - 1) to drop the first character. Len larger than Valu.Length gives a negative
        /// start index and throws.
        /// </summary>
        public static string Left(string Valu, int Len)
        {
            string r = "";
            if (!string.IsNullOrEmpty(Valu))
            {
                for (int num = Valu.Length - Len; num < Valu.Length; num++)
                    r += Convert.ToString(Valu[num]);

            }

            return r;
        }



        /// <summary>
        /// Executes any SQL text through SqlDataAdapter.Fill, which opens and closes the new
        /// connection itself, so statements without a result set work too. true means no exception
        /// was raised. On SqlException the text is logged with the message and false is returned.
        /// </summary>
        public static bool runsql(string sqltext)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(sqltext, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 1500000;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return true;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", sqltext, extention.setlenformsg(exc.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,runsql()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }

        /// <summary>
        /// Same as runsql(sqltext) but on the caller's connection with the default command timeout.
        /// Fill leaves an already open connection open and closes one it had to open itself.
        /// </summary>
        public static bool runsql(string sqltext, SqlConnection ConnectionString)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(sqltext, ConnectionString);
                cmd.CommandType = CommandType.Text;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return true;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", sqltext, extention.setlenformsg(exc.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,runsql()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }

        public static int get_stut(int id)
        {
            int st = 4;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "cast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                    return Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]);
                else
                {
                    MessageBox.Show("شماره حساب مورد نظر پيدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return 0;
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "cast_sp", extention.setlenformsg(exc.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,get_stut()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return 0;
        }



        /// <summary>
        /// Runs a text query on a connection it opens and closes in finally, and returns the filled
        /// DataSet. On any failure it returns null rather than an empty set. Callers such as cup
        /// and count_level4 index Tables[0] directly, so they throw NullReferenceException when the
        /// query fails.
        /// </summary>
        public static DataSet selsql(string sqltext)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandText = sqltext;
                cmd.CommandTimeout = 20000000;
                cmd.CommandType = CommandType.Text;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", sqltext, extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,selsql()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            DataSet set = new DataSet();
            set = null;
            return null;
        }
        /// <summary>
        /// Same query helper on a caller-supplied connection, which Fill opens and closes only if
        /// it was closed; returns null on failure.
        /// </summary>
        public static DataSet selsql(string sqltext, SqlConnection ConnectionString)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(sqltext, ConnectionString);
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000000;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", sqltext, extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,selsql()", extention.setlenformsg(ex.Message), "");
            }
            DataSet set = new DataSet();
            set = null;
            return null;
        }


        #region دسترسی به فرمی
        /// <summary>
        /// Gate for opening a form. cup returns false when dbo.Permis holds a row for this user and
        /// form, and then the denial message is shown and false returned.
        /// </summary>
        public static bool Allow(int Value)
        {
            if (!mainclass.cup(Value))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            return true;
        }

        #endregion
        /// <summary>
        /// Counts rows with a built statement: "select count(FieldName) as f from TableName", plus
        /// " where " and Shart when Shart is not blank. A blank FieldName becomes "*". Example:
        /// ("", "tafseal", "stut=0") runs "select count(*) as f from tafseal where stut=0". Errors
        /// return -10000, a value no real count can take.
        /// </summary>
        public static int Dcount(string FieldName, string TableName, string Shart)
        {
            string Tadad;
            SqlCommand cmd=null;
            SqlDataAdapter ad=null;
            DataSet tb =null;
            int v;
            try
            {
                if (FieldName.Trim() == "")
                    FieldName = "*";
                if (Shart.Trim() != "")
                    Tadad = "select count(" + FieldName + ") as f from " + TableName + " where " + Shart;
                else
                    Tadad = "select count(" + FieldName + ") as f from " + TableName;
                cmd = new SqlCommand(Tadad, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                // An aggregate without GROUP BY returns exactly one row, so on success the first
                // row always exists and its count is never NULL.
                if (tb.Tables.Count > 0)
                {
                    if (tb.Tables[0].Rows.Count > 0)
                    {
                        if (tb.Tables[0].Rows[0]["f"].ToString() != "" || tb.Tables[0].Rows[0]["f"] != null)
                        {
                            v = Convert.ToInt32(tb.Tables[0].Rows[0]["f"]);
                        }
                        else
                        {
                            v = 0;
                        }
                    }
                    else
                    {
                        v = 0;
                    }
                }
                else
                {
                    v = 0;
                }



            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp, Dcount()", extention.setlenformsg(exc.Message), "");
                return -10000;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dcount()", extention.setlenformsg(ex.Message), "");
                return -10000;
            }
            return v;
        }

        /// <summary>
        /// Sums a column using the same statement shape as Dcount, wrapped in isnull(...,0), and
        /// returns the value as text in its ToString form. No matching rows give "0". Errors return
        /// null.
        /// </summary>
        public static string Dsum(string FieldName, string TableName, string Shart)
        {
            string s;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            try
            {
                if (Shart.Trim() != "")
                    s = "select " + 
                         "isnull(sum(" + FieldName + "),0) as s from " + TableName + " where " + Shart;
                else
                    s = "select " + 
                        "isnull(sum(" + FieldName + "),0) as s from " + TableName;
                cmd = new SqlCommand(s, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;

                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                if (tb.Tables[0].Rows.Count > 0)
                {
                    s = tb.Tables[0].Rows[0]["s"].ToString();
                }
                else
                {
                    s = null;
                }



            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp, Dsum()", extention.setlenformsg(exc.Message), "");
                return null;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dsum()", extention.setlenformsg(ex.Message), "");
                return null;
            }
            return s;
        }

        /// <summary>
        /// Like Dsum but converts the sum to float in SQL and returns a decimal. With no matching
        /// rows SUM is NULL, which becomes "" and then "0" through Nz, giving 0. Errors also return
        /// 0, and the logged source text includes the SQL.
        /// </summary>
        public static decimal Dsum_float(string FieldName, string TableName, string Shart)
        {
            string s="";
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            decimal r;
            try
            {
                if (Shart.Trim() != "")
                    s = "select convert(float," +
                        "sum(" + FieldName + ")) as s from " + TableName + " where " + Shart;
                else
                    s = "select convert(float," +
                        "sum(" + FieldName + ")) as s from " + TableName;
                cmd = new SqlCommand(s, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                if (tb.Tables[0].Rows.Count > 0)
                {
                    r =Convert.ToDecimal( Nz(tb.Tables[0].Rows[0]["s"].ToString(),"0"));
                }
                else
                {
                    r =0;
                }
                return r;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass", "Dsum_float()"+s, extention.setlenformsg(exc.Message), "");
                return 0;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass", "no_sp,Dsum_float()", extention.setlenformsg(ex.Message), "");
                return 0;
            }
        }

        /// <summary>
        /// Returns max(FieldName) as a long. A NULL maximum, from no matching rows, gives 0, and
        /// errors give -10000. Convert.ToInt64 rounds a fractional maximum to the nearest whole
        /// number, with ties going to even, rather than truncating it.
        /// </summary>
        public static long Dmax(string FieldName, string TableName, string Shart)
        {
            string m;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            try
            {
                if (Shart.Trim() != "")
                    m = "select " + 
                        "max(" + FieldName + ") as m from " + TableName + " where " + Shart;
                else
                    m = "select " + 
                        "max(" + FieldName + ") as m from " + TableName;
                cmd = new SqlCommand(m,mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                // The aggregate always returns one row, so Rows[0] exists; a NULL maximum turns
                // into empty text here and selects the 0 branch.
                string k = tb.Tables[0].Rows[0]["m"].ToString();
                if (tb != null && !string.IsNullOrEmpty(k.Trim()) && tb.Tables[0].Rows[0]["m"] != null)
                {
                    m = tb.Tables[0].Rows[0]["m"].ToString();
                    return Convert.ToInt64( tb.Tables[0].Rows[0]["m"]);
                }
                else
                {
                    return 0;
                }

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp, Dmax()", extention.setlenformsg(exc.Message), "");
                return -10000;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dmax()", extention.setlenformsg(ex.Message), "");
                return -10000;
            }          
        }

        public static DataSet search(string search_str)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "castq";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@sstr", search_str);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "castq", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,search()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            DataSet set = new DataSet();
            return set;
        }


        /// <summary>
        /// Same as search but calls copyfactor_castq.
        /// </summary>
        public static DataSet search_castcopy(string search_str)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copyfactor_castq";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@sstr", search_str);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "copyfactor_castq", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,search_castcopy()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            DataSet set = new DataSet();
            return set;
        }
        /// <summary>
        /// Returns min(FieldName) as an int, with a NULL minimum becoming 0 through Nz. Errors also
        /// return 0, unlike Dmax, which signals them with -10000.
        /// </summary>
        public static int Dmin(string FieldName, string TableName, string Shart)
        {
            string m;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            int r;
            try
            {

                if (Shart.Trim() != "")
                    m = "select " + 
                         "min(" + FieldName + ") as m from " + TableName + " where " + Shart;
                else
                    m = "select " +
                        "min(" + FieldName + ") as m from " + TableName;
                cmd = new SqlCommand(m, mainclass.ConnectionString() );
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                if (tb.Tables[0].Rows[0]["m"].ToString() != "" || tb.Tables[0].Rows[0]["m"] != null)
                {
                    r = Convert.ToInt32(Nz(tb.Tables[0].Rows[0]["m"].ToString(), "0"));
                }
                else
                {
                    r = 0;
                }


            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dmin()", extention.setlenformsg(exc.Message), "");
                return 0;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dmin()", extention.setlenformsg(ex.Message), "");
                return 0;
            }
            return r;
        }

        /// <summary>
        /// Reads one field of the first matching row. With Shart, the query selects every column
        /// and then picks FieldName. Without Shart, only FieldName is selected and the first row of
        /// the whole table is used. No row and any error both give "0".
        /// </summary>
        public static string DLookup(string FieldName, string TableName, string Shart)
        {
            string sqlcd;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            string s;
            try
            {

                if (Shart.Trim() != "")
                    sqlcd = "select * from " + TableName + " where " + Shart;
                else
                    sqlcd = "select " + FieldName + " from " + TableName;
                cmd = new SqlCommand(sqlcd, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                if (tb.Tables[0].Rows.Count > 0)
                {
                    s = tb.Tables[0].Rows[0][FieldName].ToString();
                }
                else
                {
                    s = "0";
                }

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp,DLookup()", extention.setlenformsg(exc.Message), "");
                return "0";
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,DLookup()", extention.setlenformsg(ex.Message), "");
                return "0";
            }
            return s;
        }

        /// <summary>
        /// Same lookup as DLookup, except that no matching row gives "" while errors still give
        /// "0".
        /// </summary>
        public static string DLookup2(string FieldName, string TableName, string Shart)
        {
            string sqlcd;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet tb;
            string s;
            try
            {
                if (Shart.Trim() != "")
                    sqlcd = "select * from " + TableName + " where " + Shart;
                else
                    sqlcd = "select " + FieldName + " from " + TableName;
                cmd = new SqlCommand(sqlcd, mainclass.ConnectionString());
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 150000;
                ad = new SqlDataAdapter(cmd);
                tb = new DataSet();
                tb.Clear();
                ad.Fill(tb);
                if (tb.Tables[0].Rows.Count > 0)
                {
                    s = tb.Tables[0].Rows[0][FieldName].ToString();
                }
                else
                {
                    s = "";
                }

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp,DLookup2()", extention.setlenformsg(exc.Message), "");
                return "0";
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,DLookup2()", extention.setlenformsg(ex.Message), "");
                return "0";
            }
            return s;
        }
        /// <summary>
        /// Returns retvalue when value is blank or whitespace, otherwise value unchanged. Example:
        /// Nz("  ", "0") gives "0" and Nz("5", "0") gives "5". A null value makes Trim throw, and
        /// the catch logs it before returning retvalue.
        /// </summary>
        public static string Nz(string value, string retvalue)
        {
            try
            {
                if (value.Trim() == "" || value == null)
                {
                    return retvalue;
                }
                else
                {
                    return value;
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Nz()", extention.setlenformsg(ex.Message), "");
            }
            return retvalue;
        }
        /// <summary>
        /// Tests whether Convert.ToDecimal accepts the text under the current culture. downzero 1
        /// also rejects negative values, without a message. ShowPayam 1 shows Payam only when
        /// parsing fails. Convert.ToDecimal turns a null string into 0, so null counts as numeric,
        /// while "" fails.
        /// </summary>
        public static bool IsNumeric(string value, string Payam = "", int ShowPayam = 0, int downzero = 0)
        {
            try
            {
                Decimal s = Convert.ToDecimal(value);
                if (downzero == 1)
                    if (s < 0)
                        return false;
                return true;
            }
            catch (Exception)
            {
                if (ShowPayam == 1)
                    MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
        }
        /// <summary>
        /// Applies the calc_price mode 1 rule to a single text. A leading "." means the rest is the
        /// value itself; otherwise t is divided by bo through double. Example: con("1200", 4) gives
        /// 300 and con(".75", 4) gives 75. bo 0 produces an infinite double, which the decimal
        /// conversion rejects with OverflowException, and an empty t throws on t[0].
        /// </summary>
        public static decimal con(string t, int bo)
        {
            if (Convert.ToString(t[0]) == ".")
            {
                string t1 = "";
                for (int j = 1; j <= t.Length - 1; j++)
                    t1 = t1 + Convert.ToString(t[j]);
                return Convert.ToDecimal(t1);
            }
            decimal rev = Convert.ToDecimal(Convert.ToDouble(t) / bo);
            return rev;
        }

        /// <summary>
        /// Normalises a name for comparison. It trims the name, replaces the alef-with-madda letter
        /// with plain alef, drops inner spaces and upper-cases each character. Example: " ab c "
        /// gives "ABC". null or empty input gives "".
        /// </summary>
        public static string uch(string nam)
        {
            string c;
            string n = "";
            if (string.IsNullOrEmpty(nam))
            {
                return "";
            }
            else

                if (nam.Length > 0)
                {
                    nam = nam.Trim();
                    for (int i = 0; i <= nam.Length - 1; i++)
                    {
                        c = Convert.ToString(nam[i]);
                        if (c == "آ") c = "ا";
                        if (c != " " && c != null)
                        {
                            n += c.ToUpper();
                        }
                    }
                    return n;
                }
                else return n;
        }
        /// <summary>
        /// Spells a non-negative amount in Persian words followed by the currency word. Commas are
        /// removed, and negative or unparseable text returns "". The fraction is dropped with
        /// Math.Floor, and AdadBeHoruf2 does the spelling. Example: "12,500.7" floors to 12500,
        /// which is spelled as the words for twelve thousand and five hundred.
        /// </summary>
        public static string AdadBeHoruf(string txt)
        {
            string n = "";
            n = txt.Replace(",", "");
            if (!IsNumeric(n, "", 0, 1))
            {
                return "";
            }
            n = "";
            decimal i = Convert.ToDecimal(txt.Replace(",", ""));
            i = Math.Floor(i);
            n = AdadBeHoruf2(i.ToString());
            n += " ریال";
            return n;
        }

        /// <summary>
        /// Reads paper_size from the first row of printer_option_factor, trimmed, or "" when the
        /// table has no rows. A failed query makes selsql return null, and ds.Tables then throws.
        /// </summary>
        public static string getFactorPaperSize()
        {
            DataSet ds = mainclass.selsql("Select paper_size from printer_option_factor");
            if (ds.Tables.Count >0 && ds.Tables[0].Rows.Count >0 ) 
                return ds.Tables[0].Rows[0]["paper_size"].ToString().Trim();
            return "";
        }

        /// <summary>
        /// Spells a whole number in Persian words by recursion on place value. Exact tens, exact
        /// hundreds and 1000 come from the first table; 1 to 9 and 11 to 19 come from the next two.
        /// Other values below 1000 split into tens and units or hundreds and remainder. From 1001
        /// up, the value splits into thousands, millions or billions plus a remainder. Zero,
        /// negatives and values of 10^12 or more match no branch and return a single space.
        /// </summary>
        public static string AdadBeHoruf2(string txt)
        {
            if (!isint(txt))
            {
                return "";
            }

            try
            {
                long intTxt = Convert.ToInt64(txt);
                long i, j;
                string vav = "و";
                switch (intTxt)
                {
                    case 10:
                        return "ده";
                    case 20:
                        return "بیست";
                    case 30:
                        return "سی";
                    case 40:
                        return "چهل";
                    case 50:
                        return "پنجاه";
                    case 60:
                        return "شصت";
                    case 70:
                        return "هفتاد";
                    case 80:
                        return "هشتاد";
                    case 90:
                        return "نود";
                    case 100:
                        return "صد";
                    case 200:
                        return "دویست";
                    case 300:
                        return "سیصد";
                    case 400:
                        return "چهارصد";
                    case 500:
                        return "پانصد";
                    case 600:
                        return "ششصد";
                    case 700:
                        return "هفتصد";
                    case 800:
                        return "هشتصد";
                    case 900:
                        return "نهصد";
                    case 1000:
                        return "هزار";
                }
                // Only 1 to 9 reach this table, since 10 was already answered by the first switch.
                if (intTxt >= 1 && intTxt <= 10)
                {
                    switch (intTxt)
                    {
                        case 1:
                            return "یک";
                        case 2:
                            return "دو";
                        case 3:
                            return "سه";
                        case 4:
                            return "چهار";
                        case 5:
                            return "پنج";
                        case 6:
                            return "شش";
                        case 7:
                            return "هفت";
                        case 8:
                            return "هشت";
                        case 9:
                            return "نه";
                    }
                }

                if (intTxt > 10 && intTxt < 20)
                {

                    switch (intTxt)
                    {
                        case 11:
                            return "یازده";
                        case 12:
                            return "دوازده";
                        case 13:
                            return "سیزده";
                        case 14:
                            return "چهارده";
                        case 15:
                            return "پانزده";
                        case 16:
                            return "شانزده";
                        case 17:
                            return "هفده";
                        case 18:
                            return "هجده";
                        case 19:
                            return "نوزده";
                    }


                }

                // Non-round values from 21 to 99 split into tens and units. Example: 47 becomes
                // the words for 40, " و ", then the words for 7.
                if (intTxt > 20 && intTxt < 100)
                {
                    j = intTxt % 10;
                    i = intTxt - j;
                    return AdadBeHoruf2(Convert.ToString(i)) + " و " + AdadBeHoruf2(Convert.ToString(j));
                }

                // Non-round values from 101 to 999 split into hundreds and remainder. Examples:
                // 305 splits into 300 and 5, and 110 into 100 and 10.
                if (intTxt > 100 && intTxt < 1000)
                {
                    i = intTxt % 100;
                    j = intTxt - i;
                    return AdadBeHoruf2(Convert.ToString(j)) + " و " + AdadBeHoruf2(Convert.ToString(i));
                }

                // Example: 12500 gives j 12 and i 500. The result is the words for 12, " هزار ",
                // the joining "و" (dropped when i is 0), then the words for 500. When i is 0, as
                // for 2000, the recursive call on "0" adds the single space returned for zero.
                if (intTxt > 1000 && intTxt < 1000000) //1,000
                {
                    j = intTxt / 1000;
                    i = intTxt % 1000;
                    if (i != 0)
                        vav = "و";
                    else
                        vav = "";
                    return AdadBeHoruf2(Convert.ToString(j)) + " هزار " + vav + AdadBeHoruf2(Convert.ToString(i));
                }
                // Millions: 2500000 gives j 2 and i 500000, and the remainder is spelled through
                // the thousands branch.
                if (intTxt >= 1000000 && intTxt < 1000000000) //1,000,000
                {

                    j = intTxt / 1000000;
                    i = intTxt % 1000000;

                    if (i != 0)
                        vav = "و";
                    else
                        vav = "";
                    return AdadBeHoruf2(Convert.ToString(j)) + " میلیون " + vav + AdadBeHoruf2(Convert.ToString(i));


                }

                // Billions: the upper bound of 10^12 keeps j below 1000, so j is always spelled by
                // the branches below it.
                if (intTxt >= 1000000000 && intTxt < 1000000000000) //1,000,000,000
                {

                    j = intTxt / 1000000000;
                    i = intTxt % 1000000000;

                    if (i != 0)
                        vav = "و";
                    else
                        vav = "";
                    return AdadBeHoruf2(Convert.ToString(j)) + " میلیارد " + vav + AdadBeHoruf2(Convert.ToString(i));


                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,AdadBeHoruf2()", extention.setlenformsg(ex.Message), "");
                return "";
            }
            return " ";
        }
        /// <summary>
        /// Resets a container's direct child controls, not controls nested in inner panels, in
        /// three passes. TextBox and Janus EditBox controls are cleared and NumericEditBox values
        /// set to 0. CfFocus is focused after every child visited, so it ends up focused whenever
        /// CF has at least one child.
        /// </summary>
        public static void ClearAllEdit(Control CF, Control CfFocus)
        {
            foreach (System.Windows.Forms.Control C in CF.Controls)
            {
                if (C is System.Windows.Forms.TextBox) ((System.Windows.Forms.TextBox)C).Clear();
                CfFocus.Focus();
            }
            foreach (System.Windows.Forms.Control C in CF.Controls)
            {
                if (C is Janus.Windows.GridEX.EditControls.EditBox) ((Janus.Windows.GridEX.EditControls.EditBox)C).Clear();
                CfFocus.Focus();
            }
            foreach (System.Windows.Forms.Control C in CF.Controls)
            {
                if (C is Janus.Windows.GridEX.EditControls.NumericEditBox) ((Janus.Windows.GridEX.EditControls.NumericEditBox)C).Value = 0;
                CfFocus.Focus();
            }
        }

        /// <summary>
        /// Returns true when the control's text converts with Convert.ToInt32. Otherwise it shows
        /// Payam when ShowPayam is 1 and returns false; decimal text such as "2.5" fails.
        /// </summary>
        public static bool CheckIsIntValue(Control Evry, string Payam, int ShowPayam)
        {
            try
            {
                int b = Convert.ToInt32(Evry.Text);
                return true;
            }
            catch (Exception)
            {
                if (ShowPayam == 1)
                    MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the text is an Int32 strictly greater than MoreThan. Every
        /// failure path shows Payam when ShowPayam is 1 and moves focus back to the control.
        /// Example: MoreThan 0 rejects "0" and accepts "1".
        /// </summary>
        public static bool MoreThanInt(Control Evry, int MoreThan, string Payam, int ShowPayam)
        {
            try
            {
                if (CheckIsIntValue(Evry, "", 0))
                {
                    int b = Convert.ToInt32(Evry.Text);
                    if (b > MoreThan)
                        return true;
                    else
                    {
                        if (ShowPayam == 1)
                            MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        Evry.Focus();
                        return false;
                    }
                }
                else
                {
                    if (ShowPayam == 1)
                        MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    Evry.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (ShowPayam == 1)
                    MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "no_sp,MoreThanInt()", extention.setlenformsg(ex.Message), "");
                Evry.Focus();
                return false;
            }
        }
        public static void AfterChangFocus(Control sender)
        {
            sender.Text = "";
            sender.Focus();
        }
        /// <summary>
        /// Returns true when the control has any text, spaces included. Empty text shows Payam,
        /// focuses the control and returns false.
        /// </summary>
        public static bool CheckControlIsEmpty(Control sender, string Payam)
        {
            if (sender.Text != "")
            {
                return true;
            }
            else
            {
                MessageBox.Show(Payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                sender.Focus();
                return false;
            }
        }
        /// <summary>
        /// Returns true only for exactly ""; whitespace and null both return false.
        /// </summary>
        public static bool CheckIsEmpty(string Text)
        {
            if (Text == "")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Blanks the text of each ComboBox directly inside CF; nested containers are not visited.
        /// </summary>
        public static void ClearAllCombo(Control CF)
        {
            foreach (System.Windows.Forms.Control C in CF.Controls)
            {
                if (C is System.Windows.Forms.ComboBox) ((System.Windows.Forms.ComboBox)C).Text = "";
            }
        }

        /// <summary>
        /// Copies one grid row into a container's edit controls. Each TextBox, ComboBox or
        /// RadioButton with a Tag uses the Tag text as the column name. Text boxes get the cell
        /// text, combo boxes get the cell as an Int32 SelectedValue, and radio buttons get it as a
        /// bool. Each control has its own try, so a bad column name or value is logged and the loop
        /// moves on.
        /// </summary>
        public static void dataGridtoedit(Control CF, DataGridViewRow r)
        {
            foreach (System.Windows.Forms.Control C in CF.Controls)
            {
                try
                {
                    if (C is System.Windows.Forms.TextBox)
                    {
                        if (((System.Windows.Forms.TextBox)C).Tag != null)
                            ((System.Windows.Forms.TextBox)C).Text = r.Cells[((System.Windows.Forms.TextBox)C).Tag.ToString()].Value.ToString();
                    }
                    else
                        if (C is System.Windows.Forms.ComboBox)
                        {
                            if (((System.Windows.Forms.ComboBox)C).Tag != null)
                                ((System.Windows.Forms.ComboBox)C).SelectedValue = Convert.ToInt32(r.Cells[((System.Windows.Forms.ComboBox)C).Tag.ToString()].Value);
                        }
                        else
                            if (C is System.Windows.Forms.RadioButton)
                                if (((System.Windows.Forms.RadioButton)C).Tag != null)
                                    ((System.Windows.Forms.RadioButton)C).Checked = Convert.ToBoolean(r.Cells[((System.Windows.Forms.RadioButton)C).Tag.ToString()].Value);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("mainclass(class)", "no_sp,dataGridtoedit()", extention.setlenformsg(ex.Message), "");
                }

            }
        }

        /// <summary>
        /// Runs the query and binds its first table to a standard ComboBox, setting DataSource
        /// before DisplayMember and ValueMember. A failure leaves the combo's existing binding as
        /// it was.
        /// </summary>
        public static void fillcombobox_s(string sqlselecttext, System.Windows.Forms.ComboBox CB, string Disme, string Valmem)
        {
            try
            {
                DataSet tb = new DataSet();

                SqlCommand cmd = new SqlCommand(sqlselecttext, ConnectionString());
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                tb.Clear();
                ad.Fill(tb);
                CB.DataSource = tb.Tables[0];
                CB.DisplayMember = Disme;
                CB.ValueMember = Valmem;

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "fillcombobox():" + sqlselecttext, extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fillcombobox()", extention.setlenformsg(ex.Message), "");
            }

        }

        /// <summary>
        /// Same query and binding for a Janus UIComboBox.
        /// </summary>
        public static void fillcombobox_j(string sqlselecttext, Janus.Windows.EditControls.UIComboBox CB, string Disme, string Valmem)
        {
            try
            {
                DataSet tb = new DataSet();

                SqlCommand cmd = new SqlCommand(sqlselecttext, ConnectionString());
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                tb.Clear();
                ad.Fill(tb);
                CB.DataSource = tb.Tables[0];
                CB.DisplayMember = Disme;
                CB.ValueMember = Valmem;

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "fillcombobox():" + sqlselecttext, extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fillcombobox()", extention.setlenformsg(ex.Message), "");
            }

        }

        /// <summary>
        /// Binds the first table of an existing DataSet without querying; ds must hold at least one
        /// table or Tables[0] throws.
        /// </summary>
        public static void fillcombobox1_s(DataSet ds, System.Windows.Forms.ComboBox CB, string disme, string valmem)
        {

            CB.DataSource = ds.Tables[0];
            CB.DisplayMember = disme;
            CB.ValueMember = valmem;

           
        }

        /// <summary>
        /// Same binding from an existing DataSet for a Janus UIComboBox.
        /// </summary>
        public static void fillcombobox1_j(DataSet ds, Janus.Windows.EditControls.UIComboBox CB, string disme, string valmem)
        {

            CB.DataSource = ds.Tables[0];
            CB.DisplayMember = disme;
            CB.ValueMember = valmem;


        }
        /// <summary>
        /// Switches the keyboard input language to the installed layout for Persian, which is
        /// Windows locale identifier 1065.
        /// </summary>
        public static void farsiLanguage()
        {
            CultureInfo cultureInfo = new CultureInfo(1065, false);
            InputLanguage lang = InputLanguage.CurrentInputLanguage;
            lang = InputLanguage.FromCulture(cultureInfo);
            InputLanguage.CurrentInputLanguage = lang;

        }
        /// <summary>
        /// Restores the system's default input language.
        /// </summary>
        public static void englishLanguage()
        {
            InputLanguage lang = InputLanguage.DefaultInputLanguage;
            InputLanguage.CurrentInputLanguage = lang;
        }

        /// <summary>
        /// Serialises the DataGridViewRow values of a Hashtable into one string. Each record holds
        /// five cells (MyKey, BAS_MasterFKey, Down, Up, Zarib) joined by ";" and ends with "|",
        /// e.g. "7;3;0;100;1.5|". Records follow the Hashtable's enumeration order, which is
        /// unspecified, and a null cell value throws.
        /// </summary>
        public static string hashlisttostring(System.Collections.Hashtable hashlist)
        {
            string rev = "";
            DataGridViewRow r;
            foreach (var key in hashlist.Keys)
            {
                r = (DataGridViewRow)hashlist[key];
                rev = rev + r.Cells["MyKey"].Value.ToString();
                rev = rev + ";" + r.Cells["BAS_MasterFKey"].Value.ToString();
                rev = rev + ";" + r.Cells["Down"].Value.ToString();
                rev = rev + ";" + r.Cells["Up"].Value.ToString();
                rev = rev + ";" + r.Cells["Zarib"].Value.ToString();
                rev = rev + "|";
            }
            return rev;

        }

        /// <summary>
        /// Appends a fixed list of six month names to the combo box and selects the first; calling
        /// it twice duplicates the list.
        /// </summary>
        public static void cmb_month(System.Windows.Forms.ComboBox CB)
        {
            CB.FormattingEnabled = true;
            CB.Items.AddRange(new object[] {
					"فروردین",
					"خرداد",
					"مرداد",
					"مهر",
                    "آذر",
                    "بهمن "});
            CB.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the standard message for an operation result code. The "ok" codes use an
        /// information icon; the "no" codes and "selectrow" use an error icon. Unknown codes show
        /// nothing.
        /// </summary>
        public static void Exporter(string TypeEX)
        {
            switch (TypeEX)
            {
                case "okinsert":
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case "okupdate":
                    MessageBox.Show("اطلاعات مورد نظر ویرایش گردید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case "okdelete":
                    MessageBox.Show(" اطلاعات مورد نظر حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case "noinsert":
                    MessageBox.Show(" اطلاعات ثبت نشد لطفا دوباره تلاش نمائید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;

                case "noupdate":
                    MessageBox.Show(" اطلاعات ویرایش نشد لطفا دوباره تلاش نمائید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case "nodelete":
                    MessageBox.Show("اطلاعات حذف نشد لطفا دوباره تلاش نمائید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case "selectrow":
                    MessageBox.Show("لطفا فقط یک ردیف را انتخاب نمائید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
            }
        }

        /// <summary>
        /// "" gives 0, and null also gives 0 through Convert.ToInt32. Any other text must be an
        /// Int32, or the conversion throws.
        /// </summary>
        public static int strtoint(string St)
        {
            if (St != "")
                return Convert.ToInt32(St);
            else
                return 0;
        }

        /// <summary>
        /// Same rule for float, parsing through double and then narrowing.
        /// </summary>
        public static float strtofloat(string St)
        {
            if (St != "")
            {
                float Flt = (float)Convert.ToDouble(St);
                return Flt;
            }
            return 0;
        }

        public static int booltoint(bool B)
        {
            return B == true ? 1 : 0;
        }
        /// <summary>
        /// KeyDown filter for a TextBox. Digits on the main row (key values 48-57) and numeric
        /// keypad (96-105), Delete and Backspace make it editable. Any other key, including arrows
        /// and Tab, sets ReadOnly, so that key's character is not entered. The box stays read-only
        /// until the next allowed key. sender must be a TextBox, or the cast throws.
        /// </summary>
        public static void CheckIsInt(object sender, KeyEventArgs e)
        {
            if (e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                TextBox tx = (TextBox)sender;
                tx.ReadOnly = false;
            }
            else
            {
                TextBox tx = (TextBox)sender;
                tx.ReadOnly = true;
            }
        }
        public static void CheckIsIntDataGridView(object sender, KeyEventArgs e)
        {
            if (e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                DataGridView tx = (DataGridView)sender;
                tx.CurrentRow.ReadOnly = false;
            }
            else
            {
                DataGridView tx = (DataGridView)sender;
                tx.CurrentRow.ReadOnly = false;
            }
        }
        /// <summary>
        /// Same filter, but it also allows key value 110, the numeric keypad decimal key.
        /// </summary>
        public static void CheckIsFloat(object sender, KeyEventArgs e)
        {
            if (e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || e.KeyValue == 110)
            {
                TextBox tx = (TextBox)sender;
                tx.ReadOnly = false;
            }
            else
            {
                TextBox tx = (TextBox)sender;
                tx.ReadOnly = true;
            }
        }




        /// <summary>
        /// Compares two tables by their MyKey column. p1 lists, comma-separated, the MyKey of each
        /// dtCurent row with no matching MyKey in dtNoCurent. Example: keys 1, 2, 3 against 2 give
        /// "1,3". The Select filter is "MyKey=" plus the raw value, which fits numeric keys.
        /// </summary>
        public static string[] EditdDataGridView1(DataTable dtCurent, DataTable dtNoCurent)
        {

            string p1 = "";
            string p2 = "";
            string k = "";
            DataRow row;
            foreach (var item in dtCurent.Rows)
            {
                row = (DataRow)item;
                if (dtNoCurent.Select("MyKey=" + row["MyKey"].ToString()).Length == 0)
                {
                    p1 = p1 + k + row["MyKey"].ToString();
                    k = ",";
                }
            }
            k = "";
            foreach (var item in dtNoCurent.Rows)
            {
                row = (DataRow)item;
                if (row["MyKey"]== null)
                {
                    p2 = p2 + row["MyKey"].ToString();
                    p2 = p2 + ";" + row["BAS_MasterFKey"].ToString();
                    p2 = p2 + ";" + row["Down"].ToString();
                    p2 = p2 + ";" + row["Up"].ToString();
                    p2 = p2 + ";" + row["Zarib"].ToString();
                    p2 = p2 + "|";
                }
            }

            // Index 0 holds p1 and index 1 holds p2.
            return new string[] { p1, p2 };


        }

        /// <summary>
        /// Returns today's date in the Persian calendar as "yyyy/MM/dd", with month and day padded
        /// to two digits, so month 7 becomes "07".
        /// </summary>
        public static string ShamsiDateNow()
        {
            string ss = "";
            int mounth = 0;
            PersianCalendar Pc = new PersianCalendar();
            string ShamsidateOrg = Pc.GetYear(System.DateTime.Now).ToString() + '/';
            mounth = Pc.GetMonth(System.DateTime.Now);
            if (mounth < 10)
            {
                ss = "0" + Pc.GetMonth(System.DateTime.Now).ToString() + '/';
                ShamsidateOrg = ShamsidateOrg + ss;
            }
            else
                ShamsidateOrg = ShamsidateOrg + Pc.GetMonth(System.DateTime.Now).ToString() + '/';
            mounth = Pc.GetDayOfMonth(System.DateTime.Now);
            ss = "";
            if (mounth < 10)
            {
                ss = ss + "0" + Pc.GetDayOfMonth(System.DateTime.Now).ToString();
                ShamsidateOrg = ShamsidateOrg + ss;
            }
            else
                ShamsidateOrg = ShamsidateOrg + Pc.GetDayOfMonth(System.DateTime.Now).ToString();

            return ShamsidateOrg;
        }
        /// <summary>
        /// Converts a DateTimePicker value to a Persian date without padding, so month 7 and day 5
        /// end as "/7/5". This differs from the padded shape of the other overloads.
        /// </summary>
        public static string ToShamsiDate(DateTimePicker dat)
        {
            PersianCalendar Pc = new PersianCalendar();
            string ShamsidateOrg = Pc.GetYear(dat.Value).ToString() + '/';
            ShamsidateOrg = ShamsidateOrg + Pc.GetMonth(dat.Value).ToString() + '/';
            ShamsidateOrg = ShamsidateOrg + Pc.GetDayOfMonth(dat.Value).ToString();
            return ShamsidateOrg;
        }

        /// <summary>
        /// Converts a DateTime to a Persian "yyyy/MM/dd" string with two-digit month and day.
        /// </summary>
        public static string ToShamsiDate(DateTime dat)
        {
            int num;
            string s;
            System.Globalization.PersianCalendar Pc = new System.Globalization.PersianCalendar();
            string ShamsidateOrg = Pc.GetYear(dat).ToString() + '/';
            num = Pc.GetMonth(dat);
            if (num < 10)
                s = "0" + num.ToString() + '/';
            else
                s = num.ToString() + '/';
            ShamsidateOrg += s;
            num = Pc.GetDayOfMonth(dat);
            if (num < 10)
                s = "0" + num.ToString();
            else
                s = num.ToString();
            ShamsidateOrg += s;

            return ShamsidateOrg;
        }
        /// <summary>
        /// Parses the text with Convert.ToDateTime under the current culture, then formats it like
        /// the DateTime overload; unparseable text throws to the caller.
        /// </summary>
        public static string ToShamsiDate(string dat)
        {
            PersianCalendar Pc = new PersianCalendar();
            DateTime d = Convert.ToDateTime(dat);
            int num;
            string s;
            string ShamsidateOrg = Pc.GetYear(d).ToString() + '/';
            num = Pc.GetMonth(d);
            if (num < 10)
                s = "0" + num.ToString() + '/';
            else
                s = num.ToString() + '/';
            ShamsidateOrg += s;
            num = Pc.GetDayOfMonth(d);
            if (num < 10)
                s = "0" + num.ToString();
            else
                s = num.ToString();
            ShamsidateOrg += s;

            return ShamsidateOrg;
        }
        /// <summary>
        /// Turns a Persian date string into a Gregorian date string. The text is passed through
        /// main.machdate and checked with main.isdatep. Year, month and day are read from fixed
        /// positions (characters 0-3, 5-6 and the last two), which fits the "yyyy/MM/dd" shape.
        /// Persia.Calendar.ConvertToGregorian does the conversion, and the result uses
        /// DateTime.ToString. Invalid text or an exception returns null.
        /// </summary>
        public static String ToMiladiDate(string dat)
        {
            try
            {
                int y = 0;
                int m = 0;
                int d = 0;
                dat = main.machdate(dat);
                if (main.isdatep(dat))
                {
                    y = Convert.ToInt32(dat.Trim().Substring(0, 4));
                    m = Convert.ToInt32(dat.Trim().Substring(5, 2));
                    d = Convert.ToInt32(dat.Trim().Substring(dat.Length - 2, 2));
                    return Persia.Calendar.ConvertToGregorian(y, m, d, Persia.DateType.Persian).ToString();

                }
                return null;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,ToMiladiDate()", extention.setlenformsg(ex.Message), "");
                return null;
            }
        }


        /// <summary>
        /// Uses the same parse as ToMiladiDate but returns the DateTime with the time cut off.
        /// Invalid text and exceptions return DateTime.Now instead, time of day included. get_day
        /// therefore cannot tell bad input from today.
        /// </summary>
        public static System.DateTime ToMiladiDate1(string dat)
        {
            try
            {
                int y = 0;
                int m = 0;
                int d = 0;
                dat = main.machdate(dat);
                if (main.isdatep(dat))
                {
                    y = Convert.ToInt32(dat.Trim().Substring(0, 4));
                    m = Convert.ToInt32(dat.Trim().Substring(5, 2));
                    d = Convert.ToInt32(dat.Trim().Substring(dat.Length - 2, 2));
                    return Persia.Calendar.ConvertToGregorian(y, m, d, Persia.DateType.Persian).Date;

                }
                return System.DateTime.Now;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,ToMiladiDate1()", extention.setlenformsg(ex.Message), "");
                return System.DateTime.Now;
            }
        }

        /// <summary>
        /// Same parse, returned as a short date string in the current culture; null on invalid
        /// input or error.
        /// </summary>
        public static String ToSmalMiladiDate(string dat)
        {
            try
            {
                int y = 0;
                int m = 0;
                int d = 0;
                dat = main.machdate(dat);
                if (main.isdatep(dat))
                {
                    y = Convert.ToInt32(dat.Trim().Substring(0, 4));
                    m = Convert.ToInt32(dat.Trim().Substring(5, 2));
                    d = Convert.ToInt32(dat.Trim().Substring(dat.Length - 2, 2));
                    return Persia.Calendar.ConvertToGregorian(y, m, d, Persia.DateType.Persian).ToShortDateString();

                }
                return null;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,ToSmalMiladiDate()", extention.setlenformsg(ex.Message), "");
                return null;
            }
        }

        public static void updateyad(int id, string sharh)
        {

            int st = 2;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "yad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mol", sharh);
                SqlParameter argResult = cmd.Parameters.Add("@err", SqlDbType.Int);
                argResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                if ((int)cmd.Parameters["@err"].Value == 0)
                    MessageBox.Show("تغييرات با موفقيت اعمال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    MessageBox.Show("دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "yad_sp", extention.setlenformsg(exc.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,updateyad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }


        public static bool insintobayprctmp_sp(int cod, string nam, string unam, decimal pric, int box, string unit, int idcast, int stut, int mainid, decimal ptk, int idanbar, DateTime dat, decimal numb, string vi_numb, int radif, string exp_dat, string yad, double wi, double per_ma, double per_av, decimal euprice,int pfactor,string bachnumber)
        {
            int res;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bayprctmpins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@price", 0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@ptk", ptk);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@vi_numb", vi_numb);
                cmd.Parameters.AddWithValue("@radif", radif);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@per_ma", per_ma);
                cmd.Parameters.AddWithValue("@per_av", per_av);
                cmd.Parameters.AddWithValue("@euprice", euprice);
                cmd.Parameters.AddWithValue("@pfactor", pfactor);
                cmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                // @outvar is read as int after the call; a NULL output fails the cast, ends in the
                // general catch and returns false.
                SqlParameter argResult = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                argResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                res = ((int)cmd.Parameters["@outvar"].Value);
                if (res == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "bayprctmpins_sp", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,insintobayprctmp_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }

        public static bool insintobayprctmp_sp(int cod, string nam, string unam, decimal pric, int box, string unit, int idcast, int stut, int mainid, decimal ptk, int idanbar, DateTime dat, decimal numb, string vi_numb, int radif, string exp_dat, string yad, double wi, double per_ma, double per_av, decimal euprice,int pfactor,string bachnumber, string cod_darie, decimal numb2)
        {
            int res;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bayprctmpins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@price", 0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@ptk", ptk);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@vi_numb", vi_numb);
                cmd.Parameters.AddWithValue("@radif", radif);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@per_ma", per_ma);
                cmd.Parameters.AddWithValue("@per_av", per_av);
                cmd.Parameters.AddWithValue("@euprice", euprice);
                cmd.Parameters.AddWithValue("@pfactor", pfactor);
                cmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                cmd.Parameters.AddWithValue("@cod_darie", cod_darie);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                SqlParameter argResult = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                argResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                res = ((int)cmd.Parameters["@outvar"].Value);
                if (res == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "bayprctmpins_sp", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,insintobayprctmp_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }

        public static bool update_bayprctmp_sp(int cod, string nam, string unam, decimal pric, decimal box, string unit, int idcast, int stut, int mainid, decimal ptk, int idanbar, DateTime dat, decimal numb, string vi_numb, int radif, string exp_dat, string yad, double wi, double per_ma, double per_av, int idbayprctmp, decimal euprice,int pfactor, string bachnumber)
        {
            int res;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bayprctmp_update_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@price", 0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@ptk", ptk);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@vi_numb", vi_numb);
                cmd.Parameters.AddWithValue("@radif", radif);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@per_ma", per_ma);
                cmd.Parameters.AddWithValue("@per_av", per_av);
                cmd.Parameters.AddWithValue("@idbayprctmp", idbayprctmp);
                cmd.Parameters.AddWithValue("@euprice", euprice);
                cmd.Parameters.AddWithValue("@pfactor", pfactor);
                cmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                SqlParameter argResult = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                argResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                res = ((int)cmd.Parameters["@outvar"].Value);
                if (res == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "bayprctmp_update_sp", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,update_bayprctmp_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }

        /// <summary>
        /// Passes item prices, units, limits, barcode and minimum count to chpriceupdate_sp. There
        /// is no output check, so true only means the call raised no exception.
        /// </summary>
        public static bool chpriceupdate_sp(int id, string nam, decimal price, decimal price1, decimal price2, string unit, string unit2, decimal hightprice, decimal lowprice, string barcod, int minnumb, string unam, decimal price3, decimal price4, decimal euprice)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chpriceupdate_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@price1", price1);
                cmd.Parameters.AddWithValue("@price2", price2);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@hightprice", hightprice);
                cmd.Parameters.AddWithValue("@lowprice", lowprice);
                cmd.Parameters.AddWithValue("@barcod", barcod);
                cmd.Parameters.AddWithValue("@minnumb", minnumb);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@price3", price3);
                cmd.Parameters.AddWithValue("@price4", price4);
                cmd.Parameters.AddWithValue("@euprice", euprice);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "chpriceupdate_sp", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,chpriceupdate_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }

        /// <summary>
        /// Runs stored procedure m_kala with the filter values and returns its result sets, or null
        /// on failure.
        /// </summary>
        public static DataSet mkala(int groupid, int idanbar, int st, DateTime dat, string sstr, int groupid2)
        {
            SqlConnection con;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet ds;
            try
            {
                con = mainclass.ConnectionString();
                con.Open();
                cmd = new SqlCommand("m_kala", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@groupid", groupid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@groupid2", groupid2);
                ad = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "m_kala", extention.setlenformsg(exc.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,mkala()", extention.setlenformsg(ex.Message), "");
            }
            DataSet set = new DataSet();
            set = null;
            return null;
        }

        public static DataSet mkala_amani(int groupid, int idanbar, int st, DateTime dat, string sstr)
        {
            SqlConnection con;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet ds;

            try
            {
                con = mainclass.ConnectionString();
                con.Open();
                cmd = new SqlCommand("m_kala_amani", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@groupid", groupid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                ad = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "m_kala", extention.setlenformsg(exc.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,mkala()", extention.setlenformsg(ex.Message), "");
            }
            DataSet set = new DataSet();
            set = null;
            return null;
        }

        /// <summary>
        /// Runs kardex_mandeh with no parameters and returns nothing; failures are only shown and
        /// logged.
        /// </summary>
        public static void fill_expr()
        {
            try
            {
                SqlConnection con = mainclass.ConnectionString();
                con.Open();
                SqlCommand cmd = new SqlCommand("kardex_mandeh", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "kardex_mandeh", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fill_expr()", extention.setlenformsg(ex.Message), "");
            }

        }
        public static bool em_jay(int id)
        {
            SqlConnection con;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet ds;
            try
            {
                con = mainclass.ConnectionString();
                con.Open();
                cmd = new SqlCommand("kardex_emjay", con);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", id);
                ad = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                con.Close();
                // The connection is closed before the row is read because the DataSet already
                // holds the data.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "kardex_emjay", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,em_jay()", extention.setlenformsg(ex.Message), "");
            }
            return false;
        }


        /// <summary>
        /// Runs the same kardex_mandeh procedure as fill_expr, but with the default 30-second
        /// command timeout.
        /// </summary>
        public static void fill_expr_amani()
        {
            try
            {
                SqlConnection con = mainclass.ConnectionString();
                con.Open();
                SqlCommand cmd = new SqlCommand("kardex_mandeh", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "kardex_mandeh", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fill_expr()", extention.setlenformsg(ex.Message), "");
            }

        }
        public static void jaygozini(int id,decimal mand)
        {
            try
            {
                SqlConnection con = mainclass.ConnectionString();
                con.Open();
                SqlCommand cmd = new SqlCommand("kardex_jay", con);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", id);
                cmd.Parameters.AddWithValue("@mmoha", mand);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "kardex_jay", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,jaygozini()", extention.setlenformsg(ex.Message), "");
            }

        }

        public static void fill_fprc_amani(int id)
        {
            try
            {
                SqlConnection con = mainclass.ConnectionString();
                con.Open();
                SqlCommand cmd = new SqlCommand("transtm2_amani", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", id);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "transtm2", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fill_fprc()", extention.setlenformsg(ex.Message), "");
            }



        }
        public static void fill_fprc(int id)
        {
            try
            {
                SqlConnection con = mainclass.ConnectionString();
                con.Open();
                SqlCommand cmd = new SqlCommand("transtm2", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@cod", id);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "transtm2", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,fill_fprc()", extention.setlenformsg(ex.Message), "");
            }



        }

        public static string m_sabet(int id)
        {
            string m;
            SqlConnection con;
            SqlCommand cmd;
            DataSet ds;
            try
            {
                con = mainclass.ConnectionString();
                con.Open();
                cmd = new SqlCommand("mandeh_sabet", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@cod", id);
                ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                m = ds.Tables[0].Rows[0][0].ToString();
                return m;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "mandeh_sabet", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,m_sabet()", extention.setlenformsg(ex.Message), "");
            }
            return "";
        }

        public static DataSet m_mohasebati(int id)
        {

            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("mandeh_mohasebati", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@cod", id);
                ds.Clear();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "mandeh_mohasebati", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,m_mohasebati()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return null;
        }

        public static DataSet selkaredx(int id)
        {
            SqlConnection con;
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataSet ds;
            DataSet set;
            try
            {
                con = mainclass.ConnectionString();
                con.Open();
                cmd = new SqlCommand("kardex_sal", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@cod", id);
                ad = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                con.Close();
                return ds;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "kardex_sal_amani", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,kardex_sal_amani()", extention.setlenformsg(ex.Message), "");
            }
            set = new DataSet();
            set = null;
            return null;
        }
        /// <summary>
        /// Cuts the text at its last dot when that dot is not the first character. Example: "12.50"
        /// gives "12" and "1.2.3" gives "1.2". ".5" is returned unchanged because its dot is at
        /// index 0.
        /// </summary>
        public static string cut_per(string a)
        {
            string c;
            int q = 0;
            for (int i = 0; i < a.Length; i = i + 1)
            {
                c = a.Substring(i, 1);
                if (c == ".")
                {
                    q = i;
                }
            }
            if (q > 0)
            {
                return a.Substring(0, q);
            }
            else
            {
                return a;
            }
        }


        /// <summary>
        /// Removes trailing zeros after a decimal point, and the point itself when nothing follows
        /// it. A leading "." is taken off first and put back at the end, so the rest is trimmed on
        /// its own. Examples: "12.500" gives "12.5", "12.000" gives "12", ".3.40" gives ".3.4", and
        /// "120" has no dot and keeps its zero.
        /// </summary>
        public static string cut_per_3(string a)
        {
            string aftercut;
            int nagative = 0;
            aftercut = a.Trim();
            if (aftercut == "" || aftercut == ".")
            {
                return aftercut;
            }
            if (aftercut.Substring(0, 1) == ".")
            {
                aftercut = aftercut.Substring(1, aftercut.Length - 1);
                nagative = 1;
            }
            // Trimming only runs when a dot remains, so zeros of a whole number are never removed.
            // The loop stops at the dot, which it drops, or at the first non-zero digit.
            if (aftercut.IndexOf(".") == -1)
            {
            }
            else
                while (true)
                {
                    if (aftercut.Substring(aftercut.Length - 1, 1) == ".")
                    {
                        aftercut = aftercut.Substring(0, aftercut.Length - 1);
                        break;
                    }
                    if (aftercut.Substring(aftercut.Length - 1, 1) != "0")
                    {
                        break;
                    }
                    aftercut = aftercut.Substring(0, aftercut.Length - 1);
                }
            if (nagative >= 1)
            {
                aftercut = "." + aftercut;
            }
            return aftercut;
        }



        /// <summary>
        /// Trims like cut_per_3, then rounds the number up to four decimal places with Math.Ceiling
        /// on the value times 10000. Example: "2.123456" gives 21234.56, whose ceiling is 21235, so
        /// the result is "2.1235". For "-2.12345" the ceiling moves toward zero, giving "-2.1234".
        /// Text that does not parse after trimming throws FormatException.
        /// </summary>
        public static string cut_per_2(string a)
        {
            string aftercut;
            int nagative = 0;
            aftercut = a.Trim();
            if (aftercut == "" || aftercut == ".")
            {
                return aftercut;
            }
            if (aftercut.Substring(0, 1) == ".")
            {
                aftercut = aftercut.Substring(1, aftercut.Length - 1);
                nagative = 1;
            }
            if (aftercut.IndexOf(".") == -1)
            {
            }
            else
                while (true)
                {
                    if (aftercut.Substring(aftercut.Length - 1, 1) == ".")
                    {
                        aftercut = aftercut.Substring(0, aftercut.Length - 1);
                        break;
                    }
                    if (aftercut.Substring(aftercut.Length - 1, 1) != "0")
                    {
                        break;
                    }
                    aftercut = aftercut.Substring(0, aftercut.Length - 1);
                }
            decimal f;
            f = Convert.ToDecimal(aftercut);
            f = Convert.ToDecimal(Math.Ceiling(f * 10000)) / 10000;
            aftercut = f.ToString();
            if (nagative >= 1)
            {
                aftercut = "." + aftercut;
            }
            return aftercut;
        }


        public static string Dsum_chkpr(DateTime d, int stut)
        {
            DateTime text5 = d;
            string s;
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("chk_pr", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@text5", text5);
                cmd.Parameters.AddWithValue("@s", stut);
                s = cmd.ExecuteScalar().ToString();
                con.Close();
                if (s == "")
                    return "0";
                else
                    return s;

            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "chk_pr", extention.setlenformsg(exc.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Dsum_chkpr()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return "0";

        }



        /// <summary>
        /// Passes the date text through main.machdate and checks it with main.isdatep. On success
        /// the returned form is written back into the box. On failure an error box is shown and the
        /// text is left as typed.
        /// </summary>
        public static bool chk_date(TextBox txt)
        {
            string v = txt.Text;
            v = main.machdate(v);
            if (!main.isdatep(v))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else
            {
                txt.Text = v;
                return true;
            }
        }

        /// <summary>
        /// Same date check and write-back for a Janus EditBox.
        /// </summary>
        public static bool chk_date_janus(Janus.Windows.GridEX.EditControls.EditBox txt)
        {
            string v = txt.Text;
            v = main.machdate(v);
            if (!main.isdatep(v))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else
            {
                txt.Text = v;
                return true;

            }
        }


        /// <summary>
        /// Reads title1 and title2 from report_title into a table; any failure returns the empty
        /// table.
        /// </summary>
        public static DataTable Get_title()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("Select title1,title2 from report_title", new SqlConnection(ConString()));
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mainclass(class)", "Get_title()", extention.setlenformsg(exc.Message), "");
                return dt;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("mainclass(class)", "no_sp,Get_title()", extention.setlenformsg(ex.Message), "");
                return dt;
            }


        }
        /// <summary>
        /// Counts tafseal rows with isf 1 and stut other than 1. A failed query makes selsql return
        /// null, and the indexing then throws to the caller.
        /// </summary>
        public static int count_level4()
        {
            int count;
            DataSet ds = selsql("SELECT     ISNULL(COUNT(id), 0) AS cl4 FROM tafseal where isf=1 and stut<>1");
            count = Convert.ToInt32(ds.Tables[0].Rows[0]["cl4"].ToString());
            return count;

        }

        /// <summary>
        /// Same count for tafseal rows with ctrl2 1 and stut other than 1.
        /// </summary>
        public static int count_ctrl2()
        {
            int count;
            DataSet ds = selsql("SELECT     ISNULL(COUNT(id), 0) AS cl4 FROM tafseal where ctrl2=1 and stut<>1");
            count = Convert.ToInt32(ds.Tables[0].Rows[0]["cl4"].ToString());
            return count;
        }

        /// <summary>
        /// Counts level5 rows with stut 0; when globalvarable.vers is 6 it returns 0 without
        /// querying.
        /// </summary>
        public static int count_level5()
        {
            if (globalvarable.vers == 6)
                return 0;
            int count;
            DataSet ds = selsql("SELECT     ISNULL(COUNT(id), 0) AS cl5 FROM level5 where stut=0");
            count = Convert.ToInt32(ds.Tables[0].Rows[0]["cl5"].ToString());
            return count;
        }

        /// <summary>
        /// Same as count_level5, but for level6.
        /// </summary>
        public static int count_level6()
        {
            if (globalvarable.vers == 6)
                return 0;
            int count;
            DataSet ds = selsql("SELECT     ISNULL(COUNT(id), 0) AS cl6 FROM level6 where stut=0");
            count = Convert.ToInt32(ds.Tables[0].Rows[0]["cl6"].ToString());
            return count;
        }

        /// <summary>
        /// Returns every row of sandogh_localmatch; there is no try here, so database errors reach
        /// the caller.
        /// </summary>
        public static DataTable page_size()
        {
            SqlCommand cmd = new SqlCommand("Select * from sandogh_localmatch", new SqlConnection(ConString()));
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            ad.Fill(dt);
            return dt;
        }



        /// <summary>
        /// Returns the current time as hours:minutes:seconds without padding, so 9:05:03 appears as
        /// "9:5:3".
        /// </summary>
        public static string get_hour()
        {
            string h = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
            return h;
        }

    }

}
