/*
 * Handles focus and text events for the price-editing form, keeping each price level's unit figure
 * (the detail box) and total figure (the kol box) consistent and deriving prices from a percentage
 * over lastp. Every Enter handler calls s.enter and every Leave handler calls s.leave or
 * s.leave_green around its own work. Two shared int fields gate recalculation. price_ch is zeroed
 * when a detail or kol box gains focus, set to 1 by the TextChanged handlers, and checked on Leave
 * so the paired box is rewritten only after an edit. flag_change does the same for the persood
 * percentage boxes. Unit/total conversions multiply or divide by tb_tedadvahed, the percentage
 * handlers multiply by tb_box, and several conversions then call calculate_sood.
 */
namespace CYVELIN
{
    using CYVELIN.myclass;
    using System;
    using System.Windows.Forms;

    public partial class chprice : orginal1
    {
        /// <summary>
        /// tb_box supplies the multiplier that the persood Leave handlers below use when they fill
        /// the kol boxes.
        /// </summary>
        private void tb_box_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_box_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Prepares the eup unit box for editing; SelectAll highlights the current value so typing
        /// replaces it instead of appending.
        /// </summary>
        private void tb_eup_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            // Resetting before any keystroke lets the Leave handler tell an edited value from one
            // merely tabbed through. WinForms raises Leave on the old control before Enter on the
            // new one, so a flag left over from the previous box is cleared here too.
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Converts an edited unit price to a total, tb_eup_kol = unit × tb_tedadvahed, then calls
        /// calculate_sood. For example 1,250 with a count of 12 gives 15000.
        /// </summary>
        private void tb_eup_detail_Leave(object sender, EventArgs e)
        {
            // When price_ch is still 0 the whole conversion is skipped, so visiting the box
            // without editing leaves tb_eup_kol as it was.
            if (this.price_ch == 1)
            {
                // The count is parsed before this box's own text is checked. Convert.ToDecimal
                // therefore throws a FormatException whenever tb_tedadvahed is not a number, even
                // if this box is blank.
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                // Commas are stripped before both the check and the conversion, so a grouped value
                // such as 1,250 is read as 1250.
                if (mainclass.IsNumeric(this.tb_eup_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_eup_detail.Text.Replace(",", ""));
                    // The decimal product keeps the scale of its operands, e.g. 12.50 × 3 is
                    // written as "37.50".
                    this.tb_eup_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    // Non-numeric unit text clears the total instead of leaving a stale one, and
                    // calculate_sood is not called on this path.
                    this.tb_eup_kol.Text = "";
                }
            }
            // The detail boxes finish with s.leave_green while the kol boxes finish with s.leave.
            s.leave_green(sender);
        }

        /// <summary>
        /// Same entry reset as the unit box, so an edit to either side of the pair is detected on
        /// its own.
        /// </summary>
        private void tb_eup_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Reverse conversion: unit = total ÷ tb_tedadvahed, rounded to six decimal places, e.g.
        /// 1000 over a count of 3 gives 333.333333. A count of zero makes the division throw
        /// DivideByZeroException. Unlike the f1–f5 kol handlers, this one does not call
        /// calculate_sood.
        /// </summary>
        private void tb_eup_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_eup_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_eup_kol.Text.Replace(",", ""));
                    // Math.Round on a decimal with six places uses MidpointRounding.ToEven by
                    // default, so a trailing 5 in the seventh place goes to the even neighbour.
                    this.tb_eup_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                }
                else
                {
                    this.tb_eup_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_f1_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// First price level, unit to total, followed by calculate_sood; e.g. 3,400 with a count of
        /// 24 gives 81600.
        /// </summary>
        private void tb_f1_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f1_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f1_detail.Text.Replace(",", ""));
                    this.tb_f1_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    // An empty or non-numeric unit clears tb_f1_kol and skips calculate_sood.
                    this.tb_f1_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        /// <summary>
        /// Reformats the text through mainclass.num_format as the user types and marks the price
        /// pair as edited for the next Leave.
        /// </summary>
        private void tb_f1_detail_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox box = (Janus.Windows.GridEX.EditControls.EditBox) sender;
            // Assigning Text inside its own TextChanged handler raises TextChanged again whenever
            // the value differs. The handler settles once num_format returns the text unchanged.
            box.Text = mainclass.num_format(box.Text);
            // Setting Text moves the caret, so it is put back after the last character and typing
            // continues at the end.
            box.Select(box.Text.Length, 0);
            // Raising price_ch here is what makes tb_f1_detail_Leave recompute tb_f1_kol.
            this.price_ch = 1;
        }

        private void tb_f1_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// First level, total to unit: tb_f1_detail = round(total ÷ count, 6), then calculate_sood;
        /// e.g. 81,600 over 24 gives 3400.
        /// </summary>
        private void tb_f1_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f1_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f1_kol.Text.Replace(",", ""));
                    // Writing tb_f1_detail.Text raises that box's TextChanged event. If
                    // tb_f1_detail_TextChanged handles it, price_ch becomes 1 again until the next
                    // Enter resets it.
                    this.tb_f1_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f1_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_f2_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Second level, unit to total by the same rule; e.g. 2.75 with a count of 40 gives 110.00.
        /// </summary>
        private void tb_f2_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f2_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f2_detail.Text.Replace(",", ""));
                    this.tb_f2_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f2_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        /// <summary>
        /// Same formatting and edit marking as tb_f1_detail_TextChanged, for the second level's
        /// unit box.
        /// </summary>
        private void tb_f2_detail_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox box = (Janus.Windows.GridEX.EditControls.EditBox) sender;
            box.Text = mainclass.num_format(box.Text);
            box.Select(box.Text.Length, 0);
            this.price_ch = 1;
        }

        private void tb_f2_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Second level, total to unit with six-place rounding; e.g. 100 over a count of 7 gives
        /// 14.285714.
        /// </summary>
        private void tb_f2_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f2_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f2_kol.Text.Replace(",", ""));
                    this.tb_f2_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f2_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_f3_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Third level, unit to total, then calculate_sood; e.g. 500 with a count of 6 gives 3000.
        /// </summary>
        private void tb_f3_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f3_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f3_detail.Text.Replace(",", ""));
                    this.tb_f3_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f3_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        /// <summary>
        /// price_ch is set before the reformat rather than after; the result is the same because
        /// nothing in between reads the flag.
        /// </summary>
        private void tb_f3_detail_TextChanged(object sender, EventArgs e)
        {
            this.price_ch = 1;
            Janus.Windows.GridEX.EditControls.EditBox box = (Janus.Windows.GridEX.EditControls.EditBox) sender;
            box.Text = mainclass.num_format(box.Text);
            box.Select(box.Text.Length, 0);
        }

        private void tb_f3_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Third level, total to unit; e.g. 50 over 8 gives 6.25.
        /// </summary>
        private void tb_f3_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f3_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f3_kol.Text.Replace(",", ""));
                    this.tb_f3_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f3_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_f4_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Fourth level, unit to total; a count of zero simply yields a total of 0 here.
        /// </summary>
        private void tb_f4_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f4_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f4_detail.Text.Replace(",", ""));
                    this.tb_f4_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f4_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        private void tb_f4_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Fourth level, total to unit; a count of zero makes this division throw, unlike the
        /// multiplication in tb_f4_detail_Leave.
        /// </summary>
        private void tb_f4_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f4_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f4_kol.Text.Replace(",", ""));
                    this.tb_f4_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f4_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_f5_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Fifth level, unit to total with calculate_sood; e.g. 0.5 with a count of 10 gives 5.0.
        /// </summary>
        private void tb_f5_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f5_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f5_detail.Text.Replace(",", ""));
                    this.tb_f5_kol.Text = Convert.ToString(value * count);
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f5_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        private void tb_f5_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Fifth level, total to unit. For example 10 over 3 gives 3.333333, and multiplying that
        /// back by 3 gives 9.999999, so a round trip through both boxes need not return the
        /// original total.
        /// </summary>
        private void tb_f5_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f5_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_f5_kol.Text.Replace(",", ""));
                    this.tb_f5_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f5_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        /// <summary>
        /// Only selects the text; unlike the detail and kol boxes it leaves price_ch untouched.
        /// </summary>
        private void tb_forosh4_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        private void tb_forosh5_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        private void tb_lastpric_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_lastpric_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// The mabsood boxes only get the shared focus calls; their values are written by the
        /// persood Leave handlers below.
        /// </summary>
        private void tb_mabsood1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood2_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood2_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood3_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood3_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood4_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood4_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood5_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood5_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood_max_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood_max_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsood_min_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsood_min_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mabsoodeup_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mabsoodeup_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_mainid_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_mainid_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_max_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Unit to total for the max price. Unlike the f1–f5 handlers, no calculate_sood follows,
        /// so only tb_max_kol changes.
        /// </summary>
        private void tb_max_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_max_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_max_detail.Text.Replace(",", ""));
                    this.tb_max_kol.Text = Convert.ToString(value * count);
                }
                else
                {
                    this.tb_max_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        private void tb_max_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Total to unit for the max price, rounded to six places; e.g. 9,999 over 4 gives 2499.75.
        /// </summary>
        private void tb_max_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_max_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_max_kol.Text.Replace(",", ""));
                    this.tb_max_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                }
                else
                {
                    this.tb_max_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        private void tb_min_detail_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Same unit-to-total step for the min price, also without calculate_sood; e.g. 120 with a
        /// count of 5 gives 600.
        /// </summary>
        private void tb_min_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_min_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_min_detail.Text.Replace(",", ""));
                    this.tb_min_kol.Text = Convert.ToString(value * count);
                }
                else
                {
                    this.tb_min_kol.Text = "";
                }
            }
            s.leave_green(sender);
        }

        private void tb_min_kol_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.price_ch = 0;
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        /// <summary>
        /// Total to unit for the min price; e.g. 1 over 6 gives 0.166667 after six-place rounding.
        /// </summary>
        private void tb_min_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal count = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_min_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal value = Convert.ToDecimal(this.tb_min_kol.Text.Replace(",", ""));
                    this.tb_min_detail.Text = Convert.ToString(Math.Round(value / count, 6));
                }
                else
                {
                    this.tb_min_detail.Text = "";
                }
            }
            s.leave(sender);
        }

        /// <summary>
        /// Clears flag_change like the persood boxes, but the matching Leave only calls s.leave and
        /// derives no price.
        /// </summary>
        private void tb_pers_eup_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.flag_change = 0;
        }

        private void tb_pers_eup_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Zeroing flag_change on entry means tb_persood1_Leave derives new prices only if
        /// flag_change becomes nonzero while this box has focus.
        /// </summary>
        private void tb_persood1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood1.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Turns a percentage over lastp into the first level's price: price = lastp × (1 +
        /// pct/100), rounded up to a multiple of tb_rnd. It fills tb_forosh1, the unit and total
        /// boxes, and the margin box tb_mabsood1. For example lastp 12,340, 15 percent and tb_rnd
        /// 100 give 14191, rounded up to 14200, a margin of 1860.
        /// </summary>
        private void tb_persood1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            // Only the exact text "0" is replaced by 1; other texts that parse to zero, such as
            // "0.0", still reach the division. In this handler the step is normalised and parsed
            // before flag_change is checked, so that happens even when nothing was edited.
            if (this.tb_rnd.Text == "0")
            {
                this.tb_rnd.Text = "1";
            }
            decimal roundTo = Convert.ToDecimal(this.tb_rnd.Text);
            // The empty branch is the no-edit case, where nothing is recalculated.
            if (this.flag_change == 0)
            {
            }
            else if (mainclass.IsNumeric(this.tb_persood1.Text, "", 0, 0))
            {
                // This percentage text is checked and converted without stripping commas, and
                // IsNumeric gets different trailing arguments from those in the detail and kol
                // handlers.
                decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood1.Text) / 100M) + 1M);
                // Math.Ceiling rounds toward positive infinity: 14191 / 100 = 141.91, ceiling 142,
                // times 100 = 14200.
                price = Math.Ceiling(price / roundTo) * roundTo;
                // tb_forosh1 receives the price with a period prepended, while tb_f1_detail gets
                // the bare number.
                this.tb_forosh1.Text = "." + price.ToString();
                this.tb_f1_detail.Text = price.ToString();
                // The total uses tb_box as the multiplier, not tb_tedadvahed, and
                // Convert.ToDecimal throws if tb_box is not numeric.
                this.tb_f1_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                // The margin is price minus lastp, then passed through num_format for display.
                this.tb_mabsood1.Text = Convert.ToString(price - this.lastp);
                this.tb_mabsood1.Text = mainclass.num_format(this.tb_mabsood1.Text);
            }
        }

        private void tb_persood2_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood2.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Same derivation as tb_persood1_Leave for the second level. Here the tb_rnd check and
        /// parse sit inside the flag_change test, so an unedited visit leaves tb_rnd alone.
        /// </summary>
        private void tb_persood2_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change != 0)
            {
                if (this.tb_rnd.Text == "0")
                {
                    this.tb_rnd.Text = "1";
                }
                decimal roundTo = Convert.ToDecimal(this.tb_rnd.Text);
                if (mainclass.IsNumeric(this.tb_persood2.Text, "", 0, 0))
                {
                    // For example lastp 800 at 12.5 percent is 900. With a step of 50 it stays
                    // 900; with a step of 70 it rounds up to 910.
                    decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood2.Text) / 100M) + 1M);
                    price = Math.Ceiling(price / roundTo) * roundTo;
                    this.tb_forosh2.Text = "." + price.ToString();
                    this.tb_f2_detail.Text = price.ToString();
                    this.tb_f2_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                    this.tb_mabsood2.Text = Convert.ToString(price - this.lastp);
                    this.tb_mabsood2.Text = mainclass.num_format(this.tb_mabsood2.Text);
                }
            }
        }

        private void tb_persood3_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood3.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Third level: same steps, filling tb_forosh3, tb_f3_detail, tb_f3_kol and tb_mabsood3.
        /// </summary>
        private void tb_persood3_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change != 0)
            {
                if (this.tb_rnd.Text == "0")
                {
                    this.tb_rnd.Text = "1";
                }
                decimal roundTo = Convert.ToDecimal(this.tb_rnd.Text);
                if (mainclass.IsNumeric(this.tb_persood3.Text, "", 0, 0))
                {
                    // At 0 percent the price equals lastp unless lastp is off the step; e.g. lastp
                    // 1,000 with step 300 is lifted to 1200.
                    decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood3.Text) / 100M) + 1M);
                    price = Math.Ceiling(price / roundTo) * roundTo;
                    this.tb_forosh3.Text = "." + price.ToString();
                    this.tb_f3_detail.Text = price.ToString();
                    this.tb_f3_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                    this.tb_mabsood3.Text = Convert.ToString(price - this.lastp);
                    this.tb_mabsood3.Text = mainclass.num_format(this.tb_mabsood3.Text);
                }
            }
        }

        private void tb_persood4_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood4.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Fourth level, same derivation into tb_forosh4 and the f4 boxes.
        /// </summary>
        private void tb_persood4_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change != 0)
            {
                if (this.tb_rnd.Text == "0")
                {
                    this.tb_rnd.Text = "1";
                }
                decimal roundTo = Convert.ToDecimal(this.tb_rnd.Text);
                if (mainclass.IsNumeric(this.tb_persood4.Text, "", 0, 0))
                {
                    decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood4.Text) / 100M) + 1M);
                    // Even a step of 1 rounds any fraction up, e.g. 1234.01 becomes 1235.
                    price = Math.Ceiling(price / roundTo) * roundTo;
                    this.tb_forosh4.Text = "." + price.ToString();
                    this.tb_f4_detail.Text = price.ToString();
                    this.tb_f4_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                    this.tb_mabsood4.Text = Convert.ToString(price - this.lastp);
                    this.tb_mabsood4.Text = mainclass.num_format(this.tb_mabsood4.Text);
                }
            }
        }

        private void tb_persood5_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood5.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Fifth level, same derivation into tb_forosh5 and the f5 boxes.
        /// </summary>
        private void tb_persood5_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change != 0)
            {
                if (this.tb_rnd.Text == "0")
                {
                    this.tb_rnd.Text = "1";
                }
                decimal roundTo = Convert.ToDecimal(this.tb_rnd.Text);
                if (mainclass.IsNumeric(this.tb_persood5.Text, "", 0, 0))
                {
                    decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood5.Text) / 100M) + 1M);
                    price = Math.Ceiling(price / roundTo) * roundTo;
                    this.tb_forosh5.Text = "." + price.ToString();
                    this.tb_f5_detail.Text = price.ToString();
                    this.tb_f5_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                    this.tb_mabsood5.Text = Convert.ToString(price - this.lastp);
                    this.tb_mabsood5.Text = mainclass.num_format(this.tb_mabsood5.Text);
                }
            }
        }

        private void tb_persood_max_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood_max.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Derives the max price from lastp like the level handlers, but rounds up to a fixed step
        /// of 10 instead of reading tb_rnd. It writes tb_max, tb_max_detail, tb_max_kol and
        /// tb_mabsood_max.
        /// </summary>
        private void tb_persood_max_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change == 0)
            {
            }
            else if (mainclass.IsNumeric(this.tb_persood_max.Text, "", 0, 0))
            {
                decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood_max.Text) / 100M) + 1M);
                // For example lastp 995 at 3 percent is 1024.85; 102.485 rounds up to 103, giving
                // 1030.
                price = Math.Ceiling(price / 10M) * 10M;
                this.tb_max.Text = "." + price.ToString();
                this.tb_max_detail.Text = price.ToString();
                this.tb_max_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                this.tb_mabsood_max.Text = Convert.ToString(price - this.lastp);
                this.tb_mabsood_max.Text = mainclass.num_format(this.tb_mabsood_max.Text);
            }
        }

        private void tb_persood_min_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            this.tb_persood_min.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Same as the max handler for the min price, with the same fixed step of 10.
        /// </summary>
        private void tb_persood_min_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (this.flag_change == 0)
            {
            }
            else if (mainclass.IsNumeric(this.tb_persood_min.Text, "", 0, 0))
            {
                // For example lastp 2,000 at -5 percent, if IsNumeric accepts it, is 1900, already
                // a multiple of 10, and tb_mabsood_min comes out negative.
                decimal price = this.lastp * ((Convert.ToDecimal(this.tb_persood_min.Text) / 100M) + 1M);
                price = Math.Ceiling(price / 10M) * 10M;
                this.tb_min.Text = "." + price.ToString();
                this.tb_min_detail.Text = price.ToString();
                this.tb_min_kol.Text = Convert.ToString(price * Convert.ToDecimal(this.tb_box.Text));
                this.tb_mabsood_min.Text = Convert.ToString(price - this.lastp);
                this.tb_mabsood_min.Text = mainclass.num_format(this.tb_mabsood_min.Text);
            }
        }
    }
}
