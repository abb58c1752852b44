/*
 * Remaps Latin key presses to Persian characters system-wide while a Persian keyboard layout is
 * active. KeyBoardsHook fills a 33-entry character table, registers the keys the global hook
 * should watch, and attaches the KeyDown handler. The handler then looks up each watched key's
 * replacement character in that table and injects it with SendKeys. OnActivateApp installs the
 * hook when the application gains focus and removes it when it loses focus. KeyBoardsHook must run
 * first so the table and key list exist before the hook starts delivering events.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    class Set_KeyBoardHook
    {

        #region fine_keyboard_activity
        [DllImport("user32.dll")]
        static extern long GetKeyboardLayoutName(StringBuilder pwszKLID);
        const uint KLF_ACTIVATE = 1; //activate the layout
        const int KL_NAMELENGTH = 9; // length of the keyboard buffer

        /// <summary>
        /// GetKeyboardLayoutName writes the active layout's identifier into the buffer: eight
        /// characters plus a terminator, hence capacity 9.
        /// </summary>
        string stringgetName()
        {
            StringBuilder name = new StringBuilder(KL_NAMELENGTH);
            GetKeyboardLayoutName(name);
            return name.ToString();
        }
        #endregion

        /// <summary>
        /// One hook object per instance; the keys it reports and the handler it raises are both set
        /// up in KeyBoardsHook.
        /// </summary>
        Utilities.globalKeyboardHook gkh = new Utilities.globalKeyboardHook();

        /// <summary>
        /// Replacement characters indexed by the switch in gkh_KeyDown; filled by Fill_Char_Array.
        /// </summary>
        char[] ch_array = new char[33];
        /// <summary>
        /// Cleared while a replacement is being sent so a KeyDown raised during SendKeys.Send is
        /// not remapped again; reset to true at the end of every handled event.
        /// </summary>
        bool hook_flag = true;
        public void KeyBoardsHook()
        {
            try
            {
                // The table is filled before the handler is attached, so no KeyDown can index an
                // empty array.
                Fill_Char_Array();
                Add_Keys_To_Hook_Function();
                gkh.KeyDown += new KeyEventHandler(gkh_KeyDown);
       
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg( ex.Message));
                // Failures are both shown to the user and written to the exception log, with the
                // message shortened by setlenformsg first.
                CYVELIN.run_sp.set_exception_log("Set_KeyBoardHook(class)", "no_sp,KeyBoardsHook()", extention.setlenformsg(ex.Message), "");
            }
        }


        void gkh_KeyDown(object sender, KeyEventArgs e)
        {
            // rpti.userset() runs on every key event, before the option, flag and layout checks.
            CYVELIN.rpti.userset();
            if (globalvarable.use_farsisaz)
            {
                if (hook_flag == true)
                    if (stringgetName() == "00000429")
                    {
                        // Each case picks a table entry, e.g. Keys.A sends ch_array[13],
                        // (char)1588, and Keys.H sends ch_array[1], (char)1575.
                        switch (e.KeyCode)
                        {
                            case Keys.OemQuotes://"
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[29].ToString());
                                    break;
                                }

                            case Keys.OemPipe://|
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[28].ToString());
                                    break;
                                }

                            case Keys.Oemtilde://~
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[27].ToString());
                                    break;
                                }

                            case Keys.OemCloseBrackets:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[30].ToString());
                                    break;
                                }

                            case Keys.OemOpenBrackets:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[5].ToString());
                                    break;
                                }

                            case Keys.Oemcomma:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[26].ToString());
                                    break;
                                }

                            case Keys.OemSemicolon:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[32].ToString());
                                    break;
                                }

                            case Keys.A:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[13].ToString());
                                    break;
                                }

                            case Keys.B:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[9].ToString());
                                    break;
                                }

                            case Keys.C:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[11].ToString());
                                    break;
                                }

                            case Keys.D:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[31].ToString());
                                    break;
                                }

                            case Keys.E:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[4].ToString());
                                    break;
                                }

                            case Keys.F:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[2].ToString());
                                    break;
                                }

                            case Keys.G:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[22].ToString());
                                    break;
                                }

                            case Keys.H:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[1].ToString());
                                    break;
                                }

                            case Keys.I:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[25].ToString());
                                    break;
                                }

                            case Keys.J:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[3].ToString());
                                    break;
                                }

                            case Keys.K:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[24].ToString());
                                    break;
                                }

                            case Keys.L:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[23].ToString());
                                    break;
                                }

                            case Keys.M:
                                {
                                    // M sends nothing, but still falls through to e.Handled = true
                                    // below.
                                    break;
                                }

                            case Keys.N:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[8].ToString());
                                    break;
                                }

                            case Keys.O:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[7].ToString());
                                    break;
                                }

                            case Keys.P:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[6].ToString());
                                    break;
                                }

                            case Keys.Q:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[15].ToString());
                                    break;
                                }

                            case Keys.R:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[21].ToString());
                                    break;
                                }

                            case Keys.S:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[12].ToString());
                                    break;
                                }

                            case Keys.T:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[20].ToString());
                                    break;
                                }

                            case Keys.U:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[18].ToString());
                                    break;
                                }

                            case Keys.V:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[10].ToString());
                                    break;
                                }

                            case Keys.W:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[14].ToString());
                                    break;
                                }

                            case Keys.X:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[16].ToString());
                                    break;
                                }

                            case Keys.Y:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[19].ToString());
                                    break;
                                }

                            case Keys.Z:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send(ch_array[17].ToString());
                                    break;
                                }

                            // F1 to F12 are re-sent as the same key through SendKeys, because the
                            // original event is marked handled after the switch.
                            case Keys.F1:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f1}");
                                    break;
                                }

                            case Keys.F2:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f2}");
                                    break;
                                }

                            case Keys.F3:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f3}");
                                    break;
                                }

                            case Keys.F4:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f4}");
                                    break;
                                }

                            case Keys.F5:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f5}");
                                    break;
                                }

                            case Keys.F6:
                                {
                                    hook_flag = false;

                                    System.Windows.Forms.SendKeys.Send("{f6}");
                                    break;
                                }

                            case Keys.F7:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f7}");
                                    break;
                                }

                            case Keys.F8:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f8}");
                                    break;
                                }

                            case Keys.F9:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f9}");
                                    break;
                                }

                            case Keys.F10:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f10}");
                                    break;
                                }

                            case Keys.F11:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f11}");
                                    break;
                                }

                            case Keys.F12:
                                {
                                    hook_flag = false;
                                    System.Windows.Forms.SendKeys.Send("{f12}");
                                    break;
                                }
                        }
                        // Marks every key that reached the switch as handled, including keys with
                        // no matching case, so the original key does not reach the focused window.
                        e.Handled = true;
                    }
                // Runs whether or not a replacement was sent, so the next physical key press is
                // remapped again.
                hook_flag = true;
            }
        }

        /// <summary>
        /// Fixes which keys the global hook reports, covering the letter rows, the punctuation keys
        /// used in the switch, and the function keys listed here.
        /// </summary>
        void Add_Keys_To_Hook_Function()
        {
            gkh.HookedKeys.Add(Keys.Oemtilde);
            gkh.HookedKeys.Add(Keys.OemPipe);
            gkh.HookedKeys.Add(Keys.Q);
            gkh.HookedKeys.Add(Keys.W);
            gkh.HookedKeys.Add(Keys.E);
            gkh.HookedKeys.Add(Keys.R);
            gkh.HookedKeys.Add(Keys.T);
            gkh.HookedKeys.Add(Keys.Y);
            gkh.HookedKeys.Add(Keys.U);
            gkh.HookedKeys.Add(Keys.I);
            gkh.HookedKeys.Add(Keys.O);
            gkh.HookedKeys.Add(Keys.P);
            gkh.HookedKeys.Add(Keys.OemCloseBrackets);
            gkh.HookedKeys.Add(Keys.OemOpenBrackets);
            gkh.HookedKeys.Add(Keys.A);
            gkh.HookedKeys.Add(Keys.S);
            gkh.HookedKeys.Add(Keys.D);
            gkh.HookedKeys.Add(Keys.F);
            gkh.HookedKeys.Add(Keys.G);
            gkh.HookedKeys.Add(Keys.H);
            gkh.HookedKeys.Add(Keys.J);
            gkh.HookedKeys.Add(Keys.K);
            gkh.HookedKeys.Add(Keys.L);
            gkh.HookedKeys.Add(Keys.OemSemicolon);
            gkh.HookedKeys.Add(Keys.OemQuotes);
            gkh.HookedKeys.Add(Keys.Z);
            gkh.HookedKeys.Add(Keys.X);
            gkh.HookedKeys.Add(Keys.C);
            gkh.HookedKeys.Add(Keys.V);
            gkh.HookedKeys.Add(Keys.B);
            gkh.HookedKeys.Add(Keys.N);
            gkh.HookedKeys.Add(Keys.Oemcomma);
            gkh.HookedKeys.Add(Keys.F1);
            gkh.HookedKeys.Add(Keys.F2);
            gkh.HookedKeys.Add(Keys.F3);
            gkh.HookedKeys.Add(Keys.F4);
            gkh.HookedKeys.Add(Keys.F5);
            gkh.HookedKeys.Add(Keys.F6);
            gkh.HookedKeys.Add(Keys.F7);
            gkh.HookedKeys.Add(Keys.F9);
            gkh.HookedKeys.Add(Keys.F10);
            gkh.HookedKeys.Add(Keys.F11);
            gkh.HookedKeys.Add(Keys.F12);
        }

        /// <summary>
        /// Builds the table from fixed literals at index 0 and indices 27 to 32, plus two runs of
        /// consecutive code points.
        /// </summary>
        void Fill_Char_Array()
        {
            int chrnum = 1575;
            ch_array[0] = 'آ';

            // The first run starts at 1575 and skips 1577: i=1 gets 1575, i=2 gets 1576, i=3 gets
            // 1578, and so on up to i=19, which gets 1594.
            for (int i = 1; i <= 19; i++)
            {
                if (chrnum == 1577)
                    chrnum++;
                ch_array[i] = (char)chrnum;
                chrnum++;
            }
            chrnum = 1601;
            // The second run starts at 1601 and skips 1603: i=20 gets 1601, i=21 gets 1602, i=22
            // gets 1604, and so on up to i=26, which gets 1608.
            for (int i = 20; i < 27; i++)
            {
                if (chrnum == 1603)
                    chrnum++;
                ch_array[i] = (char)chrnum;
                chrnum++;
            }
            // These six characters are set directly because they fall outside the two consecutive
            // runs.
            ch_array[27] = 'پ';
            ch_array[28] = 'ژ';
            ch_array[29] = 'گ';
            ch_array[30] = 'چ';
            ch_array[31] = 'ی';
            ch_array[32] = 'ک';
        }

        /// <summary>
        /// Static, so it is shared by all instances while each instance has its own gkh; once one
        /// instance has hooked, another instance's activate call will not hook its own gkh until a
        /// deactivate clears the flag.
        /// </summary>
        static bool ishook = false;
        public void OnActivateApp(bool activate)
        {
            // Deactivation always unhooks, even if already unhooked; activation hooks only when
            // the flag says no hook is active, which prevents installing the hook twice.
            if (!activate)
            {
                gkh.unhook();
                ishook = false;
            }
            else if (!ishook)
            {
                gkh.hook();
                ishook = true;
            }
        }

    }
}
