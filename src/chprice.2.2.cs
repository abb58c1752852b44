/*
 * Handles keys for the chprice form and cleans up a typed price string. The key handler closes the
 * form on Escape, turns Enter into Tab to move to the next field, opens a calculator on Shift+F11
 * and sets a flag when Shift is pressed. The helper turns blank input into "0" and strips one or
 * two leading dots.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Persia;
using Janus.Windows.GridEX;
using PosInterface;


namespace CYVELIN
{
    public partial class chprice :CYVELIN.orginal1
    {


        private void chprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                myclass.s.showcalculator();

            }
            switch (e.KeyCode)
            {


                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                case Keys.Enter:
                    {
                        // Enter is resent as Tab, so entry moves field to field.
                        SendKeys.Send("{tab}");
                        break;
                    }
                case Keys.ShiftKey:
                    {
                        shiftstate = 1;//= 1 Means shift key is pressed
                        break;
                    }
            }
        }



        private string price_check(string p)
        {
            // Blank input becomes "0", so the p[0] checks below always have a character to read.
            if (p.Trim().Length == 0)
            {
                p = "0";
            }
            // A leading space hides the dots: ".5" and "..5" both become "5", while " .5" is
            // returned unchanged.
            if (p.Length > 1 && p[0] == '.' && p[1] == '.')
            {
                p = p.Remove(0, 2);
                p = p.Trim();
            }
            else if (p[0] == '.')
            {
                p = p.Remove(0, 1);
                p = p.Trim();
            }
            return p;
        }





    }
}
