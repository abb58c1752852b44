/*
 * Keeps a pricing form's per-unit "detail" boxes and their total "kol" boxes in step, for five
 * tiers (f1–f5) plus eup, min and max, using the unit count in tb_tedadvahed. Leaving a detail box
 * multiplies by that count to fill its kol box, and leaving a kol box divides by it to fill its
 * detail box. The price_ch field gates this: entering any detail or kol box resets it to 0, and
 * the detail boxes' TextChanged handlers set it to 1. So a Leave recalculates only after an edit.
 * The persood percentage boxes work the same way through flag_change, building a marked-up price
 * from lastp that is rounded up to a multiple of 10.
 */
using System;

namespace CYVELIN
{
    public partial class chprice : orginal1
    {
        // Methods
        private void tb_f5_detail_Leave(object sender, EventArgs e)
        {
            // price_ch is 0 from tb_f5_detail_Enter and becomes 1 only when the text changes, so
            // leaving without editing skips the recalculation and leaves tb_f5_kol as it was.
            if (this.price_ch == 1)
            {
                // The unit count is parsed before the detail text is checked, so a blank or
                // non-decimal tb_tedadvahed makes Convert.ToDecimal throw, even when tb_f5_detail
                // holds a valid number.
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                // Commas are stripped before the check and the parse. Text that still fails the
                // check clears the total instead of leaving a stale one.
                if (mainclass.IsNumeric(this.tb_f5_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f5_detail.Text.Replace(",", ""));
                    // Example: detail text "12,500" becomes 12500, and with a unit count of 24 the
                    // total is 12500 × 24 = 300000. It is written unformatted and unrounded.
                    this.tb_f5_kol.Text = Convert.ToString((decimal)(num2 * num));
                    // Profit figures are recomputed only after the total has been written, so
                    // calculate_sood sees the new kol value.
                    this.calculate_sood();
                }
                else
                {
                    // An empty total marks the pair as out of step. No calculate_sood call is made
                    // in this branch.
                    this.tb_f5_kol.Text = "";
                }
            }
            // The f5 and eup detail handlers end with leave_green, while every kol handler below
            // ends with leave. The two calls are not interchangeable without checking what each
            // does.
            myclass.s.leave_green(sender);
        }

        /// <summary>
        /// Same detail-to-total step as tb_f5_detail_Leave, for the eup pair, including the
        /// calculate_sood call.
        /// </summary>
        private void tb_eup_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                // A non-decimal unit count throws here before any validation, as in the f5
                // handler.
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_eup_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_eup_detail.Text.Replace(",", ""));
                    this.tb_eup_kol.Text = Convert.ToString((decimal)(num2 * num));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_eup_kol.Text = "";
                }
            }
            myclass.s.leave_green(sender);
        }

        /// <summary>
        /// Same detail-to-total step for the min pair, but calculate_sood is not called, so profit
        /// figures are not refreshed from the min price.
        /// </summary>
        private void tb_min_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_min_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_min_detail.Text.Replace(",", ""));
                    // Example: min detail 800 × unit count 12 gives a min total of 9600.
                    this.tb_min_kol.Text = Convert.ToString((decimal)(num2 * num));
                }
                else
                {
                    this.tb_min_kol.Text = "";
                }
            }
            myclass.s.leave_green(sender);
        }

        /// <summary>
        /// The max pair works like the min pair: the total is updated but calculate_sood is not
        /// called.
        /// </summary>
        private void tb_max_detail_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_max_detail.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_max_detail.Text.Replace(",", ""));
                    this.tb_max_kol.Text = Convert.ToString((decimal)(num2 * num));
                }
                else
                {
                    this.tb_max_kol.Text = "";
                }
            }
            myclass.s.leave_green(sender);
        }

        /// <summary>
        /// Reverse direction: the total in tb_f1_kol is divided by the unit count to get the
        /// per-unit price, then profit is recalculated.
        /// </summary>
        private void tb_f1_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                // A unit count of 0 parses fine here but makes the division below throw
                // DivideByZeroException.
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f1_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f1_kol.Text.Replace(",", ""));
                    // The quotient is rounded to 6 decimal places. Example: total 1000 with unit
                    // count 3 gives 333.333333, so multiplying back yields 999.999999, not 1000.
                    this.tb_f1_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                    this.calculate_sood();
                }
                else
                {
                    // A non-numeric total clears the detail box, and profit is not recalculated.
                    this.tb_f1_detail.Text = "";
                }
            }
            // leave is called after the recalculation, whichever branch ran.
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Same total-to-unit division as tb_f1_kol_Leave, for tier f2, including the 6-place
        /// rounding and calculate_sood.
        /// </summary>
        private void tb_f2_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f2_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f2_kol.Text.Replace(",", ""));
                    this.tb_f2_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f2_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Tier f3 version of the total-to-unit division, with rounding to 6 places.
        /// </summary>
        private void tb_f3_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f3_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f3_kol.Text.Replace(",", ""));
                    this.tb_f3_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f3_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Tier f4 version of the total-to-unit division. A unit count of 0 throws here too.
        /// </summary>
        private void tb_f4_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f4_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f4_kol.Text.Replace(",", ""));
                    this.tb_f4_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f4_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Tier f5 version. It calls calculate_sood, like the other four numbered tiers.
        /// </summary>
        private void tb_f5_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_f5_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_f5_kol.Text.Replace(",", ""));
                    this.tb_f5_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                    this.calculate_sood();
                }
                else
                {
                    this.tb_f5_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The eup total-to-unit step updates tb_eup_detail but does not call calculate_sood,
        /// unlike tb_eup_detail_Leave.
        /// </summary>
        private void tb_eup_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_eup_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_eup_kol.Text.Replace(",", ""));
                    this.tb_eup_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                }
                else
                {
                    this.tb_eup_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The min total is divided by the unit count into tb_min_detail. No profit recalculation
        /// follows.
        /// </summary>
        private void tb_min_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_min_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_min_kol.Text.Replace(",", ""));
                    this.tb_min_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                }
                else
                {
                    this.tb_min_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The max total is divided by the unit count into tb_max_detail, again without
        /// calculate_sood.
        /// </summary>
        private void tb_max_kol_Leave(object sender, EventArgs e)
        {
            if (this.price_ch == 1)
            {
                decimal num = Convert.ToDecimal(this.tb_tedadvahed.Text);
                if (mainclass.IsNumeric(this.tb_max_kol.Text.Replace(",", ""), "", 0, 1))
                {
                    decimal num2 = Convert.ToDecimal(this.tb_max_kol.Text.Replace(",", ""));
                    this.tb_max_detail.Text = Convert.ToString(decimal.Round((decimal)(num2 / num), 6));
                }
                else
                {
                    this.tb_max_detail.Text = "";
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The mabsood boxes only get the shared leave call. They are written by the persood
        /// handlers below and trigger no calculation themselves.
        /// </summary>
        private void tb_mabsood1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsoodeup_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood_min_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mabsood_max_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Builds tier 1's selling price from lastp and the markup percentage typed in tb_persood1,
        /// then fills every box of that tier.
        /// </summary>
        private void tb_persood1_Leave(object sender, EventArgs e)
        {
            // Unlike the price boxes, leave runs first here, before any computation.
            myclass.s.leave(sender);
            // flag_change is reset to 0 by tb_persood1_Enter, so the prices are rebuilt only if
            // something set it nonzero while the box had focus.
            if (this.flag_change != 0)
            {
                // The text is checked without stripping commas, and the last IsNumeric argument is
                // 0 where the price handlers pass 1.
                if (mainclass.IsNumeric(this.tb_persood1.Text, "", 0, 0))
                {
                    // Example: lastp 1234 at 15% gives 1234 × (15 / 100 + 1) = 1234 × 1.15 =
                    // 1419.1.
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood1.Text) / 100M) + 1M);
                    // Rounds up to the next multiple of 10: 1419.1 / 10 = 141.91, the ceiling is
                    // 142, and × 10 gives 1420. An exact multiple such as 1420 stays unchanged.
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    // tb_forosh1 gets the rounded price with a leading period, so the example
                    // writes ".1420".
                    this.tb_forosh1.Text = "." + num;
                    // The detail box gets the plain rounded price, unlike the period-prefixed text
                    // written to tb_forosh1.
                    this.tb_f1_detail.Text = num.ToString();
                    // The total uses tb_box as the multiplier, not tb_tedadvahed. A non-decimal
                    // tb_box throws here after the forosh and detail boxes have already been
                    // written.
                    this.tb_f1_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    // The margin is the rounded price minus lastp, which is 1420 − 1234 = 186 in
                    // the example. It is then reformatted by num_format on the next line.
                    this.tb_mabsood1.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood1.Text = mainclass.num_format(this.tb_mabsood1.Text);
                }
            }
        }

        /// <summary>
        /// Tier 2 markup: the same percentage, round-up-to-10 and fill sequence as
        /// tb_persood1_Leave, writing tb_forosh2, tb_f2_detail, tb_f2_kol and tb_mabsood2.
        /// </summary>
        private void tb_persood2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood2.Text, "", 0, 0))
                {
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood2.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_forosh2.Text = "." + num;
                    this.tb_f2_detail.Text = num.ToString();
                    this.tb_f2_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood2.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood2.Text = mainclass.num_format(this.tb_mabsood2.Text);
                }
            }
        }

        /// <summary>
        /// Tier 3 markup, using tb_persood3 and filling the tier 3 boxes.
        /// </summary>
        private void tb_persood3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood3.Text, "", 0, 0))
                {
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood3.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_forosh3.Text = "." + num;
                    this.tb_f3_detail.Text = num.ToString();
                    this.tb_f3_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood3.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood3.Text = mainclass.num_format(this.tb_mabsood3.Text);
                }
            }
        }

        /// <summary>
        /// Tier 4 markup, using tb_persood4 and filling the tier 4 boxes.
        /// </summary>
        private void tb_persood4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood4.Text, "", 0, 0))
                {
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood4.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_forosh4.Text = "." + num;
                    this.tb_f4_detail.Text = num.ToString();
                    this.tb_f4_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood4.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood4.Text = mainclass.num_format(this.tb_mabsood4.Text);
                }
            }
        }

        /// <summary>
        /// Tier 5 markup, using tb_persood5 and filling the tier 5 boxes, with tb_box as the
        /// multiplier.
        /// </summary>
        private void tb_persood5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood5.Text, "", 0, 0))
                {
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood5.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_forosh5.Text = "." + num;
                    this.tb_f5_detail.Text = num.ToString();
                    this.tb_f5_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood5.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood5.Text = mainclass.num_format(this.tb_mabsood5.Text);
                }
            }
        }

        /// <summary>
        /// The eup percentage box has no markup computation; leaving it only calls leave.
        /// </summary>
        private void tb_pers_eup_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The min markup writes the period-prefixed price to tb_min rather than to a forosh box.
        /// The rest matches the tier handlers.
        /// </summary>
        private void tb_persood_min_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood_min.Text, "", 0, 0))
                {
                    // Example: lastp 500 at 10% gives 550, which is already a multiple of 10 and
                    // stays 550 after the ceiling step.
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood_min.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_min.Text = "." + num;
                    this.tb_min_detail.Text = num.ToString();
                    this.tb_min_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood_min.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood_min.Text = mainclass.num_format(this.tb_mabsood_min.Text);
                }
            }
        }

        /// <summary>
        /// The max markup writes the period-prefixed price to tb_max. Otherwise it works like the
        /// min handler.
        /// </summary>
        private void tb_persood_max_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (this.flag_change != 0)
            {
                if (mainclass.IsNumeric(this.tb_persood_max.Text, "", 0, 0))
                {
                    // Example: lastp 999 at 0% gives 999, then the ceiling of 99.9 is 100, so the
                    // price becomes 1000 and the margin is 1.
                    decimal num = this.lastp * ((Convert.ToDecimal(this.tb_persood_max.Text) / 100M) + 1M);
                    num = Math.Ceiling((decimal)(num / 10M)) * 10M;
                    this.tb_max.Text = "." + num;
                    this.tb_max_detail.Text = num.ToString();
                    this.tb_max_kol.Text = Convert.ToString((decimal)(num * Convert.ToDecimal(this.tb_box.Text)));
                    this.tb_mabsood_max.Text = Convert.ToString((decimal)(num - this.lastp));
                    this.tb_mabsood_max.Text = mainclass.num_format(this.tb_mabsood_max.Text);
                }
            }
        }

        /// <summary>
        /// Leaving tb_lastpric triggers no recomputation here.
        /// </summary>
        private void tb_lastpric_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mainid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Editing tb_box does not rebuild any kol total; totals that use tb_box are rebuilt only
        /// when a persood box is left.
        /// </summary>
        private void tb_box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Selecting all text on entry lets typing replace the value. The cast throws
        /// InvalidCastException if sender is not an EditBox.
        /// </summary>
        private void tb_forosh4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// tb_forosh5 gets the same select-all on entry. Like tb_forosh4, it does not touch
        /// price_ch.
        /// </summary>
        private void tb_forosh5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// Resetting price_ch on entry means the matching Leave recalculates only if TextChanged
        /// fires during this focus.
        /// </summary>
        private void tb_f1_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // This must run before any edit. If it ran after, a leftover 1 from another box would
            // force a recalculation on an unedited box.
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f2_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f3_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f4_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f5_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_eup_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_min_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_max_detail_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// Kol boxes reset price_ch on entry too, so tb_f1_kol_Leave divides only if price_ch was
        /// set back to 1 while it had focus.
        /// </summary>
        private void tb_f1_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f2_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f3_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f4_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_f5_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// The eup total box resets price_ch like the numbered tiers.
        /// </summary>
        private void tb_eup_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        private void tb_min_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// The max total box follows the same reset-and-select pattern as every other kol box.
        /// </summary>
        private void tb_max_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.price_ch = 0;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.SelectAll();
        }

        /// <summary>
        /// Mabsood boxes only get the shared enter call; they do not reset price_ch or flag_change.
        /// </summary>
        private void tb_mabsood1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsoodeup_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood_min_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mabsood_max_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Entering a percentage box selects its text and clears flag_change, arming the check in
        /// the matching Leave handler.
        /// </summary>
        private void tb_persood1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood1.SelectAll();
            this.flag_change = 0;
        }

        private void tb_persood2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood2.SelectAll();
            this.flag_change = 0;
        }

        private void tb_persood3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood3.SelectAll();
            this.flag_change = 0;
        }

        private void tb_persood4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood4.SelectAll();
            this.flag_change = 0;
        }

        private void tb_persood5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood5.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// No SelectAll here, and tb_pers_eup_Leave never reads flag_change, so this reset has no
        /// effect on that box.
        /// </summary>
        private void tb_pers_eup_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.flag_change = 0;
        }

        /// <summary>
        /// Same arm-on-entry step for the min percentage box.
        /// </summary>
        private void tb_persood_min_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood_min.SelectAll();
            this.flag_change = 0;
        }

        /// <summary>
        /// Same arm-on-entry step for the max percentage box.
        /// </summary>
        private void tb_persood_max_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_persood_max.SelectAll();
            this.flag_change = 0;
        }

        private void tb_lastpric_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// tb_mainid entry only calls the shared enter routine.
        /// </summary>
        private void tb_mainid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Reformats the typed text on every change and marks the prices as edited, so the Leave
        /// handler recalculates.
        /// </summary>
        private void tb_f1_detail_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            // Writing the formatted text back can raise TextChanged again on the same box. That
            // repeats until num_format returns its input unchanged.
            box1.Text = mainclass.num_format(box1.Text);
            // Reassigning Text moves the caret, so it is put back at the end to let typing
            // continue after the last digit.
            box1.Select(box1.Text.Length, 0);
            // Runs after the reformat, so price_ch ends up 1 whatever the reformat does.
            this.price_ch = 1;
        }

        private void tb_f2_detail_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.Text = mainclass.num_format(box1.Text);
            box1.Select(box1.Text.Length, 0);
            this.price_ch = 1;
        }

        /// <summary>
        /// Here price_ch is set before the reformat. Either order leaves it at 1 when the handler
        /// returns.
        /// </summary>
        private void tb_f3_detail_TextChanged(object sender, EventArgs e)
        {
            this.price_ch = 1;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.Text = mainclass.num_format(box1.Text);
            box1.Select(box1.Text.Length, 0);
        }

        private void tb_f4_detail_TextChanged(object sender, EventArgs e)
        {
            this.price_ch = 1;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.Text = mainclass.num_format(box1.Text);
            box1.Select(box1.Text.Length, 0);
        }

        /// <summary>
        /// The tier 5 detail box marks price_ch and reformats, which tb_f5_detail_Leave then relies
        /// on.
        /// </summary>
        private void tb_f5_detail_TextChanged(object sender, EventArgs e)
        {
            this.price_ch = 1;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.Text = mainclass.num_format(box1.Text);
            box1.Select(box1.Text.Length, 0);
        }

        /// <summary>
        /// The eup detail box gets the same reformat and marking. tb_min_detail and tb_max_detail
        /// have no such handler in this class.
        /// </summary>
        private void tb_eup_detail_TextChanged(object sender, EventArgs e)
        {
            this.price_ch = 1;
            Janus.Windows.GridEX.EditControls.EditBox box1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            box1.Text = mainclass.num_format(box1.Text);
            box1.Select(box1.Text.Length, 0);
        }
    }
}
