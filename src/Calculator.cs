/*
 * Runs a four-function decimal calculator form whose state lives in fields shared by its handlers.
 * Digits and the point build the entry text calcnumb, which showoutput displays with thousands
 * grouping. An operator stores the entry in num1 and the operator in count; equals then parses the
 * next entry as num2, computes, formats, and keeps the text in calcresult. Pressing a second
 * operator before equals evaluates the pending one first and carries its result forward as the new
 * left operand. Numpad keys in Calculator_KeyDown repeat the button handlers' logic, and a zero
 * divisor or a thrown exception resets or reports instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Globalization;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class Calculator : Form
    {
        /// <summary>
        /// Left and right operands. num1 is captured when an operator is pressed and num2 is parsed
        /// from the entry at equals; both are zeroed after each evaluation, so a left operand never
        /// survives into the next operation.
        /// </summary>
        private decimal num1, num2;
        /// <summary>
        /// Pending operator, one of "+", "-", "*" or "/". An empty value together with ccount of 0
        /// makes equals a no-op, and the AC handler empties it again.
        /// </summary>
        private string count = "";
        /// <summary>
        /// Scratch value for the truncated integer part of a number. Both showoutput and the equals
        /// formatting overwrite it before reading it, so no value carries over between calls.
        /// </summary>
        private decimal intpart;
        /// <summary>
        /// calcnumb is the raw entry text: digits, an optional point and a possible minus sign,
        /// with no grouping separators, because decimal.Parse reads it back. calcresult is the text
        /// of the last result; an operator or equals pressed with an empty entry falls back to it.
        /// floatpart is scratch text for the fractional part.
        /// </summary>
        private string floatpart, calcresult = "", calcnumb = "";
        /// <summary>
        /// dot records that the entry already holds a point; it blocks a second point and raises
        /// the entry length limit from 11 to 15. endofcalculating is set by equals so that the next
        /// digit or point begins a new number through EndOfCalculating.
        /// </summary>
        private bool dot = false, isdoublenumb = false, endofcalculating = false;
        /// <summary>
        /// Count of operator presses since the last evaluation. A value of 1 means num1 and count
        /// hold a pending operation; reaching 2 before equals makes the operator handlers evaluate
        /// first. Equals resets it to 0.
        /// </summary>
        private int ccount = 0;
        private bool num1f = false, num2f = false;
        /// <summary>
        /// The last key kind pressed. When it holds an operator, the next digit clears the entry to
        /// begin the right operand. The initial 's', and the 'j' set by AC, match neither a digit
        /// nor an operator.
        /// </summary>
        private char lastchar = 's';

        public Calculator()
        {
            InitializeComponent();
        }

        

        /// <summary>
        /// Keyboard counterpart of the on-screen buttons. The designer sets KeyPreview, so the form
        /// sees keys before the focused control does. Each numpad branch repeats the matching
        /// button handler inline instead of calling it.
        /// </summary>
        private void Calculator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            // Moves focus to the equals button on every key so the read-only display never keeps
            // focus.
            buttonequal.Focus();
            // Numpad 0. Once an operator has been pressed, the first digit clears the display and
            // entry, so typing 5, +, 0 leaves num1 at 5 and calcnumb at "0".
            if (e.KeyData == Keys.NumPad0)//---numpad(0)---//numpad(0)---//numpad(0)---//numpad(0)---//numpad(0)---//numpad(0)---//
            {
                // After an equals, this clears the display and entry first, so a digit begins a
                // new number instead of extending the result.
                EndOfCalculating();

                // Length limits on the raw text: 15 characters once a point is present and 11
                // without one. For example, "12345678901" blocks any 12th digit, while
                // "1234.5678901" can still grow to 15 characters.
                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                // Appending an int to a string concatenates its decimal text, so "12" becomes
                // "120".
                calcnumb += 0;
                lastchar = '0';
                // showoutput leaves the display unchanged when the entry parses to zero, so a
                // leading 0 shows nothing new.
                showoutput(calcnumb);
            }
            //--------------------numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)numpad(1)---//
            if (e.KeyData == Keys.NumPad1)
            {
                // Same flow as numpad 0: finish any prior result, check the length limit, start a
                // fresh entry after an operator, then append.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                // "5" becomes "51", and showoutput renders it as "51". At four digits, "1234" is
                // rendered as "1,234".
                calcnumb += 1;
                lastchar = '1';
                showoutput(calcnumb);

            }

            if (e.KeyData == Keys.NumPad2)
            {
                // Numpad 2 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                // Once the limit check has passed, a digit is always appended, even after a point,
                // so "3." becomes "3.2".
                calcnumb += 2;
                lastchar = '2';
                showoutput(calcnumb);


            }

            if (e.KeyData == Keys.NumPad3)
            {
                // Numpad 3 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 3;
                lastchar = '3';
                showoutput(calcnumb);


            }

            if (e.KeyData == Keys.NumPad4)
            {
                // Numpad 4 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 4;
                lastchar = '4';
                showoutput(calcnumb);


            }

            if (e.KeyData == Keys.NumPad5)
            {
                // Numpad 5 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 5;
                lastchar = '5';
                showoutput(calcnumb);


            }

            if (e.KeyData == Keys.NumPad6)
            {
                // Numpad 6 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 6;
                lastchar = '6';
                showoutput(calcnumb);

            }

            if (e.KeyData == Keys.NumPad7) 
            {
                // Numpad 7 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 7;
                lastchar = '7';
                showoutput(calcnumb);


            }

            if (e.KeyData == Keys.NumPad8)
            {
                // Numpad 8 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 8;
                lastchar = '8';
                showoutput(calcnumb);

            }

            if (e.KeyData == Keys.NumPad9)
            {
                // Numpad 9 follows the same steps as the other digit keys.
                EndOfCalculating();

                if (calcnumb.Length >= 15 && dot) return;
                if (calcnumb.Length >= 11 && !dot) return;

                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }

                calcnumb += 9;
                lastchar = '9';
                showoutput(calcnumb);

            }

            //-----Plus & Minus & Multiply & Divide------Plus & Minus & Multiply & Divide------Plus & Minus & Multiply & Divide

            if (e.KeyData == Keys.Add)
            {
                // Numpad plus. If there is neither an entry nor a previous result, there is no
                // operand to store.
                if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                    string.IsNullOrEmpty(calcresult.Trim())) return;

                // With no entry typed, the previous result becomes the left operand, so "="
                // followed by "+" continues from the result.
                if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                    string.IsNullOrEmpty(calcnumb.Trim()))
                    calcnumb = calcresult;

                // Entries of 15 or more characters are rejected before ccount changes, so a
                // rejected press leaves the pending state untouched.
                if (calcnumb.Length >= 15) { return; }

                ccount++;
                // A second operator press without an equals. Either the operator is being replaced
                // or the pending operation must be evaluated first.
                if (ccount > 1)
                {
                    // Two operators in a row, for example 5 + -, only swap the pending operator.
                    // ccount is stepped back so it stays at 1.
                    if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                    {
                        count = "+";
                        lastchar = '+';
                        ccount--;
                        return;
                    }


                    // Evaluates the pending operation. Trace 5 + 3 +: equals computes 8 and stores
                    // "8" in calcresult, then the result is copied into calcnumb.
                    buttonequal_Click(sender, e);
                    ccount = 0;

                    calcnumb = calcresult;
                    // Re-enters with the same key. With ccount now 0, the press takes the
                    // first-operator path and stores 8 as num1 with "+" pending.
                    Calculator_KeyDown(sender, e);
                    // The re-entry cleared the display, so the running result is shown again while
                    // the next operand is awaited.
                    showoutput(calcresult);
                }

                else
                {
                    // Convert.ToDecimal parses the raw entry text. A failure here is not caught
                    // inside this handler.
                    num1 = System.Convert.ToDecimal(calcnumb);
                    count = "+";
                    lastchar = '+';

                    // Clears the display and entry so the right operand is typed from empty, with
                    // the point allowed again.
                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }
            }

            if (e.KeyData == Keys.Subtract)
            {
                // Numpad minus. It runs the same chaining and replacement logic as plus, with "-"
                // as the operator.
                if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                    string.IsNullOrEmpty(calcresult.Trim())) return;

                if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                    string.IsNullOrEmpty(calcnumb.Trim()))
                    calcnumb = calcresult;

                if (calcnumb.Length >= 15) { return; }

                ccount++;
                if (ccount > 1)
                {
                    if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                    {
                        count = "-";
                        lastchar = '-';
                        ccount--;
                        return;
                    }

                    // Evaluates the pending operation before storing its result as the left
                    // operand of the subtraction.
                    buttonequal_Click(sender, e);
                    ccount = 0;

                    calcnumb = calcresult;
                    Calculator_KeyDown(sender, e);
                    showoutput(calcresult);
                }

                else
                {
                    num1 = System.Convert.ToDecimal(calcnumb);
                    count = "-";
                    lastchar = '-';

                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }
            }

            if (e.KeyData == Keys.Multiply)
            {
                // Numpad multiply. It runs the same logic as plus, with "*" as the operator.
                if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                    string.IsNullOrEmpty(calcresult.Trim())) return;

                if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                    string.IsNullOrEmpty(calcnumb.Trim()))
                    calcnumb = calcresult;

                if (calcnumb.Length >= 15) { return; }

                ccount++;
                if (ccount > 1)
                {
                    if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                    {
                        count = "*";
                        lastchar = '*';
                        ccount--;
                        return;
                    }

                    // Evaluates the pending operation, then re-enters to set "*" as the new
                    // pending operator.
                    buttonequal_Click(sender, e);
                    ccount = 0;

                    calcnumb = calcresult;
                    Calculator_KeyDown(sender, e);
                    showoutput(calcresult);
                }

                else
                {
                    num1 = System.Convert.ToDecimal(calcnumb);
                    count = "*";
                    lastchar = '*';

                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }
            }

            if (e.KeyData == Keys.Divide)
            {
                // Numpad divide. It runs the same logic as plus, with "/" as the operator; a zero
                // divisor is only detected later, at equals.
                if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                    string.IsNullOrEmpty(calcresult.Trim())) return;

                if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                    string.IsNullOrEmpty(calcnumb.Trim()))
                    calcnumb = calcresult;

                if (calcnumb.Length >= 15) { return; }

                ccount++;
                if (ccount > 1)
                {
                    if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                    {
                        count = "/";
                        lastchar = '/';
                        ccount--;
                        return;
                    }

                    // Evaluates the pending operation, then re-enters to set "/" as the new
                    // pending operator.
                    buttonequal_Click(sender, e);
                    ccount = 0;

                    calcnumb = calcresult;
                    Calculator_KeyDown(sender, e);
                    showoutput(calcresult);
                }

                else
                {
                    num1 = System.Convert.ToDecimal(calcnumb);
                    count = "/";
                    lastchar = '/';

                    Out_show.Text = "";
                    dot = false;
                    calcnumb = "";
                }
            }

            //-----Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot------Dot
            if (e.KeyData == Keys.Decimal)
            {
                // Numpad decimal point, with the same logic as butDot_Click. Pressing it after
                // equals starts a new "0." number.
                EndOfCalculating();

                isdoublenumb = true;
                // An empty display, such as just after an operator, starts the entry as "0." so it
                // still parses.
                if (Out_show.Text == "")
                {
                    Out_show.Text = "0.";
                    calcnumb = "0.";
                    dot = true;
                    lastchar = '.';
                }
                else
                {
                    // A second point is ignored. The point is appended to the display text
                    // directly, so "1,234" becomes "1,234." while calcnumb becomes "1234.".
                    if (!(dot))
                    {
                        Out_show.Text += butDot.Text;
                        calcnumb += butDot.Text;
                        dot = true;
                        lastchar = '.';
                    }
                }
            }

            // Enter triggers equals. SuppressKeyPress marks the key as handled and suppresses its
            // KeyPress event.
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                buttonequal_Click(sender, e);
            }

            //----backspace-backspace-backspace-backspace-backspace-backspace-backspace-backspace-backspace-backspace-backspace
            if (e.KeyData == Keys.Back)
            {

                // Numpad Backspace, matching button12_Click. It does nothing when the display or
                // entry is already empty.
                if (Out_show.Text != "" && calcnumb.Length > 0)
                {
                    calcnumb = calcnumb.Remove(calcnumb.Length - 1);
                    int a = calcnumb.Length;
                    if (!(string.IsNullOrEmpty(calcnumb.Trim())))
                    {

                        // If removing a digit leaves a trailing point, the point is removed too
                        // and the point flag cleared. For example, "12.5" becomes "12" rather than
                        // "12.".
                        if (calcnumb[a - 1].ToString() == butDot.Text.Trim())
                        {
                            calcnumb = calcnumb.Remove(calcnumb.Length - 1);
                            isdoublenumb = false;
                            dot = false;
                        }

                        showoutput(calcnumb);
                    }
                    else
                    {
                        Out_show.Text = "";
                        dot = false;
                    }
                }
            }
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        //EndOfCalculating    
        private void EndOfCalculating()
        {
            // Acts only once after an equals. It hands the current entry text to calcresult and
            // clears the display, entry and point flag, ready for a new number.
            if (endofcalculating)
            {
                endofcalculating = false;
                Out_show.Text = "";
                calcresult = calcnumb;
                calcnumb = "";
                dot = false;
            }
        }
        //button=(button=(button=(button=(button=(button=(button=(button=(button=(button=(button=(button=(button=(button=(button=
        private void buttonequal_Click(object sender, EventArgs e)
        {

            // Nothing is pending: no operator stored and no operator presses counted.
            if (string.IsNullOrEmpty(count.Trim()) && ccount == 0) return;

            // Set before the early returns below, so even an equals that computes nothing makes
            // the next digit start fresh.
            endofcalculating = true;

            // ccount exceeds 1 only when an operator handler calls in mid-chain; the previous
            // result then stands in for an empty entry.
            if (ccount > 1)
            {
                if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                    string.IsNullOrEmpty(calcresult.Trim())) return;

                if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                    string.IsNullOrEmpty(calcnumb.Trim()))
                    calcnumb = calcresult;

            }
            try
            {
                // An operator followed straight by equals, such as "5 +" "=", returns here without
                // computing anything.
                if (string.IsNullOrEmpty(calcnumb.Trim())) return;
                num2 = Decimal.Parse(calcnumb);

                Out_show.Text = "";
                dot = false;
                calcnumb = "";

                switch (count)
                {
                    case "+":
                        {
                            // Convert.ToString on the decimal sum uses the current culture, and
                            // the code below reparses that text with decimal.Parse.
                            calcnumb = System.Convert.ToString(num1 + num2);

                            num1 = num2 = 0;
                            // Non-whole results are rebuilt with the fraction rounded to 4 places.
                            // 1/3 gives intpart 0 and a fraction rounded to 0.3333, whose text
                            // "0.3333" loses its leading "0" to become ".3333".
                            if (!mainclass.isint(calcnumb))
                            {
                                intpart = Math.Truncate(decimal.Parse(calcnumb));
                                floatpart = (decimal.Parse(calcnumb) - Convert.ToDecimal(intpart)).ToString();
                                decimal temp = Convert.ToDecimal(floatpart);
                                temp = Math.Round(temp, 4);
                                floatpart = temp.ToString();

                                // A negative fraction prints as "-0.5", so two characters are
                                // dropped instead of one: -7/2 gives "-3" plus ".5", which is
                                // "-3.5".
                                if (decimal.Parse(calcnumb) >= 0)
                                    calcnumb = intpart.ToString() + floatpart.Substring(1);
                                else
                                    calcnumb = intpart.ToString() + floatpart.Substring(2);
                            }
                            // Results of 15 or more characters are refused with a message. Because
                            // endofcalculating is already set, EndOfCalculating then clears the
                            // display and entry.
                            if (calcnumb.Length >= 15)
                            {
                                MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                EndOfCalculating();
                                return;
                            }
                            showoutput(calcnumb);
                        }
                        break;

                    case "-":
                        {
                            // The difference is formatted exactly as the sum is above.
                            calcnumb = System.Convert.ToString(num1 - num2);

                            num1 = num2 = 0;
                            if (!mainclass.isint(calcnumb))
                            {
                                intpart = Math.Truncate(decimal.Parse(calcnumb));
                                floatpart = (decimal.Parse(calcnumb) - Convert.ToDecimal(intpart)).ToString();
                                decimal temp = Convert.ToDecimal(floatpart);
                                temp = Math.Round(temp, 4);
                                floatpart = temp.ToString();

                                if (decimal.Parse(calcnumb) >= 0)
                                    calcnumb = intpart.ToString() + floatpart.Substring(1);
                                else
                                    calcnumb = intpart.ToString() + floatpart.Substring(2);
                            }
                            // The same 15-character limit applies to differences.
                            if (calcnumb.Length >= 15)
                            {
                                MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                EndOfCalculating();
                                return;
                            }
                            showoutput(calcnumb);
                        }
                        break;

                    case "*":
                        {
                            // A product outside the decimal range throws an OverflowException,
                            // which the catch below reports.
                            calcnumb = System.Convert.ToString(num1 * num2);

                            num1 = num2 = 0;
                            if (!mainclass.isint(calcnumb))
                            {
                                intpart = Math.Truncate(decimal.Parse(calcnumb));
                                floatpart = (decimal.Parse(calcnumb) - Convert.ToDecimal(intpart)).ToString();
                                decimal temp = Convert.ToDecimal(floatpart);
                                temp = Math.Round(temp, 4);
                                floatpart = temp.ToString();

                                if (decimal.Parse(calcnumb) >= 0)
                                    calcnumb = intpart.ToString() + floatpart.Substring(1);
                                else
                                    calcnumb = intpart.ToString() + floatpart.Substring(2);
                            }
                            // The same 15-character limit applies to products.
                            if (calcnumb.Length >= 15)
                            {
                                MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                EndOfCalculating();
                                return;
                            }
                            showoutput(calcnumb);
                        }
                        break;

                    case "/":
                        {
                            // A zero divisor shows an error and then runs the AC handler, so all
                            // pending state is cleared instead of a result being kept.
                            if (num2 == 0)
                            {
                                MessageBox.Show("نمی توانید بر صفر تقسیم کنید", "نرم فزار حسابداری صبا",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                                button10_Click(sender, e);
                                return;
                            }

                            // Decimal division gives up to 28 digits, so 1/3 is
                            // 0.3333333333333333333333333333 before the rounding below.
                            calcnumb = System.Convert.ToString(num1 / num2);

                            num1 = num2 = 0;
                            if (!mainclass.isint(calcnumb))
                            {
                                intpart = Math.Truncate(decimal.Parse(calcnumb));
                                floatpart = (decimal.Parse(calcnumb) - Convert.ToDecimal(intpart)).ToString();
                                decimal temp = Convert.ToDecimal(floatpart);
                                temp = Math.Round(temp, 4);
                                floatpart = temp.ToString();

                                if (decimal.Parse(calcnumb) >= 0)
                                {
                                    // The length is checked on the raw rebuilt text before
                                    // grouping, so separators added for display do not count
                                    // toward the limit.
                                    calcnumb = intpart.ToString() + floatpart.Substring(1);
                                    if (calcnumb.Length >= 15)
                                    {
                                        MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                        EndOfCalculating();
                                        return;
                                    }
                                    // Writes the grouped display directly instead of calling
                                    // showoutput. For example, 10000/3 displays as "3,333.3333".
                                    Out_show.Text = intpart.ToString("N0", CultureInfo.InvariantCulture) + floatpart.Substring(1);
                                }
                                else
                                {
                                    calcnumb = intpart.ToString() + floatpart.Substring(2);
                                    if (calcnumb.Length >= 15)
                                    {
                                        MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                        EndOfCalculating();
                                        return;
                                    }
                                    Out_show.Text = intpart.ToString("N0", CultureInfo.InvariantCulture) + floatpart.Substring(2);
                                }
                            }
                            else
                            {
                                // Whole quotients take the same path as the other operators.
                                if (calcnumb.Length >= 15)
                                {
                                    MessageBox.Show("حاصل عملیات شما بزرگتر از حد مجاز است و ماشین حساب قادر به نمایش آن نمی باشد");
                                    EndOfCalculating();
                                    return;
                                }
                                showoutput(calcnumb);
                            }
                        }

                        break;

                    case "mod":
                        {
                            calcnumb = System.Convert.ToString(num1 % num2);

                            num1 = num2 = 0;
                            showoutput(calcnumb);
                        }

                        break;
                }
                // The formatted result becomes both calcresult and, through calcnumb, the text
                // that the next operator or EndOfCalculating works from.
                calcresult = calcnumb;
                ccount = 0;
            }
            catch (Exception ex)
            {
                // Any exception from parsing or arithmetic is shown as an input error and then
                // passed to run_sp.set_exception_log with the form name and method name.
                MessageBox.Show("لطفا ورودی ماشین حساب خود را اصلاح کنید!!!");
                run_sp.set_exception_log(Name, "buttonequal_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        //AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=AC=
        //------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)------(AC)
        //----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)----(<)

        private void button12_Click(object sender, EventArgs e)//---(Backspace)---(Backspace)---(Backspace)---(Backspace)---
        {
            // Backspace button, with the same steps as the numpad Backspace branch.
            buttonequal.Focus();
            if (Out_show.Text != "" && calcnumb.Length > 0)
            {
                calcnumb = calcnumb.Remove(calcnumb.Length - 1);
                int a = calcnumb.Length;
                if (!(string.IsNullOrEmpty(calcnumb.Trim())))
                {
                    // A trailing point left after the deletion is removed too, together with the
                    // point flag.
                    if (calcnumb[a - 1].ToString() == butDot.Text.Trim())
                    {
                        calcnumb = calcnumb.Remove(calcnumb.Length - 1);
                        isdoublenumb = false;
                        dot = false;
                    }
                    showoutput(calcnumb);
                }
                else
                {
                    Out_show.Text = "";
                    dot = false;
                }
            }
        }
        /// <summary>
        /// AC button: clears the display, entry, last result, operands, pending operator and
        /// operator count. It is also called after a division by zero.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)//--(AC)--(AC)--(AC)--(AC)--(AC)--(AC)--(AC)--(AC)--(AC)--(AC)--
        {
            buttonequal.Focus();
            Out_show.Text = "";
            calcnumb = "";
            calcresult = "";
            dot = false;
            isdoublenumb = false;
            num1 = num2 = 0;
            count = "";
            ccount = 0;

            // A neutral marker, so the next digit does not follow the after-operator path.
            lastchar = 'j';
            num1f = num2f = false;
        }

        /// <summary>
        /// Percent button, created disabled by the designer. It works on the entry, or on the last
        /// result when no entry is typed.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)//--------------------％---------------------------------------
        {
            if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                   string.IsNullOrEmpty(calcresult.Trim())) return;

            if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                   string.IsNullOrEmpty(calcnumb.Trim()))
                calcnumb = calcresult;

            calcnumb = calcnumb + System.Convert.ToString((decimal.Parse(calcnumb) / 100) * decimal.Parse(calcnumb));
            showoutput(calcnumb);
        }

        /// <summary>
        /// Divide button, using the same chaining logic as the numpad divide branch.
        /// </summary>
        private void buttagh_Click(object sender, EventArgs e)//----------------- ÷------------------------------------------
        {
            if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                 string.IsNullOrEmpty(calcresult.Trim())) return;

            if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                 string.IsNullOrEmpty(calcnumb.Trim()))
                calcnumb = calcresult;

            // Checked after the fallback to the result, so a result of 15 or more characters
            // cannot become an operand.
            if (calcnumb.Length >= 15) { return; }
            buttonequal.Focus();


            ccount++;
            if (ccount > 1)
            {
                // Two operators in a row only replace the pending operator.
                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    count = "/";
                    lastchar = '/';
                    ccount--;
                    return;
                }
                // Evaluates the pending operation first, then re-enters with ccount at 0 so the
                // result is stored as num1 and "/" is pending.
                buttonequal_Click(sender, e);
                ccount = 0;

                calcnumb = calcresult;
                buttagh_Click(sender, e);

                showoutput(calcresult);
            }

            else
            {
                // Records the left operand and pending operator, then clears the entry for the
                // right operand.
                num1 = System.Convert.ToDecimal(calcnumb);




                count = "/";
                lastchar = '/';

                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

        }

        /// <summary>
        /// Digit 9 button: finish any prior result, check the length limit, start a new entry after
        /// an operator, append and display.
        /// </summary>
        private void but9_Click(object sender, EventArgs e)//-------------------------------9------------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 9;
            lastchar = '9';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Digit 8 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but8_Click(object sender, EventArgs e)//--------------------------8-------------------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 8;
            lastchar = '8';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Digit 7 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but7_Click(object sender, EventArgs e)//-------------7------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 7;
            lastchar = '7';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Multiply button, using the same chaining logic as the divide button.
        /// </summary>
        private void butmol_Click(object sender, EventArgs e)//--------------- X ----------------------------
        {
            if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                string.IsNullOrEmpty(calcresult.Trim())) return;

            if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                string.IsNullOrEmpty(calcnumb.Trim()))
                calcnumb = calcresult;
            buttonequal.Focus();

            if (calcnumb.Length >= 15) { return; }

            ccount++;
            if (ccount > 1)
            {
                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    count = "*";
                    lastchar = '*';
                    ccount--;
                    return;
                }
                // Evaluates the pending operation, then re-enters to make "*" pending on the
                // result.
                buttonequal_Click(sender, e);
                ccount = 0;

                calcnumb = calcresult;
                butmol_Click(sender, e);
                showoutput(calcresult);
            }

            else
            {
                num1 = System.Convert.ToDecimal(calcnumb);
                count = "*";
                lastchar = '*';

                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

        }
        /// <summary>
        /// Digit 6 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but6_Click(object sender, EventArgs e)//-------------------------6---------------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 6;
            lastchar = '6';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Digit 5 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but5_Click(object sender, EventArgs e)//--------------------5--------------------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 5;
            lastchar = '5';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Digit 4 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but4_Click(object sender, EventArgs e)//--------------4------------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 4;
            lastchar = '4';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Digit 3 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)//--------3------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 3;
            lastchar = '3';
            showoutput(calcnumb);
        }
        /// <summary>
        /// Minus button, using the same chaining logic as the divide button.
        /// </summary>
        private void butmin_Click(object sender, EventArgs e)//-----------  -  -------------
        {
            if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                string.IsNullOrEmpty(calcresult.Trim())) return;

            if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                string.IsNullOrEmpty(calcnumb.Trim()))
                calcnumb = calcresult;
            buttonequal.Focus();

            if (calcnumb.Length >= 15) { return; }

            ccount++;
            if (ccount > 1)
            {
                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    count = "-";
                    lastchar = '-';
                    ccount--;
                    return;
                }

                // Evaluates the pending operation, then re-enters to make "-" pending on the
                // result.
                buttonequal_Click(sender, e);
                ccount = 0;

                calcnumb = calcresult;
                butmin_Click(sender, e);

                showoutput(calcresult);
            }

            else
            {
                num1 = System.Convert.ToDecimal(calcnumb);
                count = "-";
                lastchar = '-';

                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }
        }
        /// <summary>
        /// Plus button. Trace 2 + 3 + 4 =: the second "+" evaluates 5 and keeps it as num1, and "="
        /// then gives 9.
        /// </summary>
        private void butsum_Click(object sender, EventArgs e)//-------  +  ------
        {
            if (string.IsNullOrEmpty(calcnumb.Trim()) &&
                string.IsNullOrEmpty(calcresult.Trim())) return;

            if (!string.IsNullOrEmpty(calcresult.Trim()) &&
                string.IsNullOrEmpty(calcnumb.Trim()))
                calcnumb = calcresult;
            buttonequal.Focus();

            if (calcnumb.Length >= 15) { return; }

            ccount++;
            if (ccount > 1)
            {
                if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
                {
                    count = "+";
                    lastchar = '+';
                    ccount--;
                    return;
                }

                // Evaluates the pending operation, then re-enters to make "+" pending on the
                // result.
                buttonequal_Click(sender, e);
                ccount = 0;

                calcnumb = calcresult;
                butsum_Click(sender, e);
                showoutput(calcresult);
            }

            else
            {
                num1 = System.Convert.ToDecimal(calcnumb);
                count = "+";
                lastchar = '+';
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }
        }
        /// <summary>
        /// Point button, with the same logic as the numpad decimal branch.
        /// </summary>
        private void butDot_Click(object sender, EventArgs e)//-----.-----
        {


            EndOfCalculating();
            buttonequal.Focus();
            isdoublenumb = true;
            // An empty display, such as just after an operator or after EndOfCalculating, starts
            // the entry as "0.".
            if (Out_show.Text == "")
            {
                Out_show.Text = "0.";
                calcnumb = "0.";
                dot = true;
                lastchar = '.';
            }
            else
            {
                if (!(dot))
                {
                    Out_show.Text += butDot.Text;
                    calcnumb += butDot.Text;
                    dot = true;
                    lastchar = '.';
                }
            }
        }
        /// <summary>
        /// Digit 0 button. Because showoutput ignores zero values, leading zeros do not change the
        /// display.
        /// </summary>
        private void but0_Click(object sender, EventArgs e)//-------------0------------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 0;
            lastchar = '0';
            showoutput(calcnumb);

        }

        /// <summary>
        /// FormClosed, Load and FormClosing each pass the form itself to helpers on myclass.s.
        /// </summary>
        private void Calculator_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void Calculator_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Digit 1 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)//------1-------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 1;
            lastchar = '1';
            showoutput(calcnumb);

        }

        /// <summary>
        /// Digit 2 button, with the same steps as the other digit buttons.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)//-----2------------
        {
            EndOfCalculating();

            if (calcnumb.Length >= 15 && dot) return;
            if (calcnumb.Length >= 11 && !dot) return;
            buttonequal.Focus();

            if (lastchar == '+' || lastchar == '-' || lastchar == '*' || lastchar == '/')
            {
                Out_show.Text = "";
                dot = false;
                calcnumb = "";
            }

            calcnumb += 2;
            lastchar = '2';
            showoutput(calcnumb);
        }

        /// <summary>
        /// Renders raw entry or result text with comma grouping in the invariant culture. A zero
        /// value leaves the display unchanged. Whole numbers are grouped directly, so "1234" shows
        /// as "1,234".
        /// </summary>
        private void showoutput(string numb)
        {
            if (decimal.Parse(numb) != 0)
            {
                if (!mainclass.isint(numb))
                {
                    // The integer part is grouped and the fractional text appended without its
                    // leading "0". For example, 1234.5 shows as "1,234" plus ".5".
                    intpart = Math.Truncate(decimal.Parse(numb));
                    floatpart = (decimal.Parse(numb) - Convert.ToDecimal(intpart)).ToString();

                    // Negative fractions print as "-0.xx", so two characters are dropped: -1234.5
                    // shows as "-1,234.5".
                    if (decimal.Parse(numb) > 0)
                        Out_show.Text = intpart.ToString("N0", CultureInfo.InvariantCulture) + floatpart.Substring(1);
                    else
                        Out_show.Text = intpart.ToString("N0", CultureInfo.InvariantCulture) + floatpart.Substring(2);
                }
                else
                {
                    intpart = Convert.ToDecimal(numb);
                    Out_show.Text = intpart.ToString("N0", CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Focus entering and leaving the display are both handed to helpers on myclass.s with the
        /// display as the sender.
        /// </summary>
        private void Out_show_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Out_show_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        #region جادیدموراد

        private void Calculator_FormClosing( object sender, FormClosingEventArgs e ) {
            myclass.s.save_form_setting( this );
        }

        private void Calculator_Resize( object sender, EventArgs e )
        {
            ResumeLayout( );
        }
        #endregion
    }
}
