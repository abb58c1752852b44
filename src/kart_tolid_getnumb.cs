/*
 * Asks for the quantity, date and serial of the item selected in the parent card form's detail
 * grid, checks them against period, date and stock rules, and records the entry through
 * run_sp.kart_tolid_ins. Load reads the item name from the parent's dg_list_detail_kart grid and
 * the card's idtot into nf. The Enter key moves focus from quantity to date to serial, and Enter
 * on the serial box (or on the hidden price box) runs sabt. The form's Tag, which the caller sets
 * to 1 or 2 before the form loads, picks the branch of sabt that runs. After a successful insert
 * the parent grid is refilled and the dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class kart_tolid_getnumb : Form
    {
        /// <summary>
        /// Parent card form, passed in through the constructor. Both Load and sabt reach into its
        /// tab pages and grids, so it must stay open while this dialog is shown.
        /// </summary>
        kart_tolid frm_free_tolid;
        /// <summary>
        /// The parent's current card row "idtot", read once in Load and passed to kart_tolid_ins.
        /// Load must run before sabt, or this is still 0.
        /// </summary>
        int nf;

        /// <summary>
        /// The parent is stored before InitializeComponent runs, so every handler can use it. The
        /// caller must still set Tag to 1 or 2 before showing the form.
        /// </summary>
        public kart_tolid_getnumb(kart_tolid t)
        {
            this.frm_free_tolid=t;
            InitializeComponent();
        }

        /// <summary>
        /// Runs ahead of the focused control because Load turns on KeyPreview. Escape closes the
        /// dialog without saving.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Close();
                    break;
                default:
                    break;
            };

            // Shift+F11 opens the shared calculator. It is checked separately from the switch, so
            // it works whatever key case matched.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();     
        }
        /// <summary>
        /// Enter on the quantity box is swallowed, so it does not ding or reach the form, and moves
        /// focus to the date box with its text selected.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_dat.Focus();
                tb_dat.SelectAll();
            }
        }


        /// <summary>
        /// Validates the input and saves it. The period permission, the allowed date range and the
        /// future-date rule are checked first, in that order, and only the first failing one is
        /// reported. Each date failure sends the user back to the date box.
        /// </summary>
        void sabt()
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                System.Windows.Forms.MessageBox.Show
                ("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            else if (main.Is_DateLimitOK(tb_dat.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show
                ("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                tb_dat.SelectAll();

            }
            else if (main.Is_DateOkForFuture(tb_dat.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show
                ("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                tb_dat.SelectAll();

            }
            else
            {
                // The selected detail row of the parent's second tab supplies the item id and
                // unit. The control names "uiGroupBox1" and "dg_list_detail_kart" must match the
                // parent's designer, or the lookup fails.
                GridEX g = (GridEX)frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox1"].Controls["dg_list_detail_kart"];

                // Convert.ToInt32 on a null Tag gives 0, which matches neither branch, so sabt
                // then saves nothing.
                if (Convert .ToInt32(this.Tag )==1)
                {
                    // With no selected detail row nothing is checked or saved.
                    if(g.RowCount>0 )
                    {

                    // In this branch the id is read as Int64, and each failed check below falls
                    // through the else chain rather than returning.
                    Int64 id = Convert.ToInt64(g.GetRow().Cells["id"].Value);
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                    }
                    else if (main.isdatep(tb_dat.Text) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_dat.Focus();
                        tb_dat.SelectAll();

                    }
                    else
                    {

                        // The entered date is converted by mainclass.ToSmalMiladiDate before it is
                        // stored. main.isdatep has already accepted it at this point.
                        String date = mainclass.ToSmalMiladiDate(tb_dat.Text);

                        // Commas are removed before every parse of the quantity and the price,
                        // because the TextChanged handlers reformat these boxes as the user types.
                        // Nz is given "0" as the fallback.
                        decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        String unt = g.GetRow().Cells["unit"].Value.ToString();
                        string serial = tb_serial.Text.Trim();
                        if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                        {


                            GridEX g1 = (GridEX)frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox1"].Controls["dg_list_detail_kart"];
                            // Current stock is read fresh from fn_prc() for this id on every save.
                            // For example, stock "5" and a quantity of 8 shows the stock message
                            // and stops.
                            string numb1 = mainclass.DLookup("numb", "fn_prc()", "id=" + id);
                            if (Convert.ToDecimal(numb1) < numb)
                            {
                                System.Windows.Forms.MessageBox.Show("تعداد موجودی کمتر از تعداد وارد شده است \r\n تعداد موجودی فعلی " + numb1 + " است ");
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_tadad.Text, "", 0, 1) == false) && (tb_tadad.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                                tb_tadad.Focus();
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_tol.Text, "", 0, 1) == false) && (tb_tol.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا طول را اصلاح کنید");
                                tb_tol.Focus();
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_arz.Text, "", 0, 1) == false) && (tb_arz.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا عرض را اصلاح کنید");
                                tb_arz.Focus();
                                return;
                            }
                            else if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1) == false)
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا قیمت توافقی را مشخص کنید");
                                return;

                            }

                            // f_j and box come from the same fn_prc() row. When f_j is false, the
                            // quantity must be a whole multiple of box: with box 12, a quantity of
                            // 24 gives 2 and passes, but 30 gives 2.5 and is refused.
                            bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id));
                            int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id));

                            if (f_j == false)
                            {
                                if (numb / box != Math.Floor(numb / box))
                                {
                                    MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                    tb_numbkala.Focus();
                                    return;
                                }

                            }

                            // Any unit size other than 1 also forbids fractional quantities. For
                            // example, 2.5 is rejected when box is 6, even if f_j is true.
                            if (box != 1)
                            {
                                if (numb != Math.Floor(numb))
                                {
                                    MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                    tb_numbkala.Focus();
                                    return;
                                }
                            }
                            // Length checks by main.chk_len_adad run only in the Tag 1 branch: 1
                            // is passed for the quantity and 0 for the price. A failure only
                            // refocuses the box, with nothing to show here.
                            if (main.chk_len_adad(numb.ToString(), 1) == false)
                            {
                                tb_numbkala.Focus();
                                tb_numbkala.SelectAll();
                            }
                            else if (main.chk_len_adad(tb_price.Text.Replace(",", ""), 0) == false)
                            {
                                tb_price.Focus();
                                tb_price.SelectAll();
                            }
                            else
                            {
                                // The card id is the current "id" of the parent's dg_kart_tolid
                                // grid, so the parent's selection at save time decides the target
                                // card.
                                int id_kart = Convert.ToInt32(frm_free_tolid.dg_kart_tolid.GetValue("id").ToString());
                                // Length, width and count go in as raw text, the price without
                                // commas, and the date in its converted form. The dialog closes
                                // only when the insert reports success.
                                if (run_sp.kart_tolid_ins(tb_namkala.Text, id, numb, unt, 1, 0, nf, tb_tol.Text, tb_arz.Text, tb_tadad.Text, tb_price.Text.Replace(",", ""), date, id_kart, serial))
                                {
                                    // The parent grid is refilled before closing, so the new line
                                    // shows at once.
                                    frm_free_tolid.fill_prcdg_free();
                                    this.Close();
                                }

                            }
                        }
                    }
                    }

                }

                else if (Convert.ToInt32(this.Tag) == 2)
                {
                    // The Tag 2 branch repeats the Tag 1 checks. Here the id is read as Int32,
                    // every failure returns at once, and there is no chk_len_adad step before the
                    // insert.
                    if (g.RowCount > 0)
                    {

                        int id = Convert.ToInt32(g.GetRow().Cells["id"].Value);
                        if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1) == false)
                        {
                           System.Windows.Forms.MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_numbkala.SelectAll();
                            tb_numbkala.Focus();
                            return;
                        }
                        else if (main.isdatep(tb_dat.Text) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_dat.Focus();
                            tb_dat.SelectAll();
                            return;
                        }

                        // This point is reached only when the quantity and the date have both
                        // passed, thanks to the returns above.
                        String date = mainclass.ToSmalMiladiDate(tb_dat.Text);

                        decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        String unt = g.GetRow().Cells["unit"].Value.ToString();
                        if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                        {

                            // The stock, f_j and box rules below follow the Tag 1 branch, with the
                            // same worked cases.
                            string numb1 = mainclass.DLookup("numb", "fn_prc()", "id=" + id);

                            if (Convert.ToDecimal(numb1) < numb)
                            {
                                System.Windows.Forms.MessageBox.Show("تعداد موجودی کمتر از تعداد وارد شده است \r\n تعداد موجودی فعلی " + numb1 + " است ");
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_tadad.Text, "", 0, 1) == false) && (tb_tadad.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                                tb_tadad.Focus();
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_tol.Text, "", 0, 1) == false) && (tb_tol.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا طول را اصلاح کنید");
                                tb_tol.Focus();
                                return;
                            }
                            else if ((mainclass.IsNumeric(tb_arz.Text, "", 0, 1) == false) && (tb_arz.Text.Trim().Length != 0))
                            {
                                System.Windows.Forms.MessageBox.Show(" لطفا عرض را اصلاح کنید");
                                tb_arz.Focus();
                                return;
                            }
                            else if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1) == false)
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا قیمت توافقی را مشخص کنید");
                                return;

                            }

                            bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id));
                            int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id));

                            if (f_j == false)
                            {
                                if (numb / box != Math.Floor(numb / box))
                                {
                                    MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                    tb_numbkala.Focus();
                                    return;
                                }

                            }

                            if (box != 1)
                            {
                                if (numb != Math.Floor(numb))
                                {
                                    MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                    tb_numbkala.Focus();
                                    return;
                                }
                            }

                            // The serial is trimmed inline here, while the Tag 1 branch trims it
                            // into a local first. Both send the same value.
                            int id_kart = Convert.ToInt32(frm_free_tolid.dg_kart_tolid.GetValue("id").ToString());
                            if (run_sp.kart_tolid_ins(tb_namkala.Text, id, numb, unt, 1, 0, nf, tb_tol.Text, tb_arz.Text, tb_tadad.Text, tb_price.Text.Replace(",", ""), date, id_kart, tb_serial.Text.Trim()))
                            {
                                frm_free_tolid.fill_prcdg_free();
                                this.Close();
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Sets up the dialog from the parent form. The item name comes from the selected detail
        /// row when one exists, and nf comes from the current card row.
        /// </summary>
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {
            GridEX g = (GridEX)frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox1"].Controls["dg_list_detail_kart"];
            GridEX dg = (GridEX)frm_free_tolid.tc.TabPages[0].Controls["dg_kart_tolid"];
            // Lets the form's KeyDown see Escape and Shift+F11 before the focused textbox handles
            // them.
            this.KeyPreview = true;
            // The date defaults to today's Shamsi date, so a plain Enter, Enter, Enter save uses
            // the current day.
            tb_dat.Text = mainclass.ShamsiDateNow();
            if (Convert .ToInt32(this.Tag)==1)
            {
                if(g.RowCount>0)
                    tb_namkala.Text = g.GetRow().Cells["nam"].Value.ToString();
            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                if (g.RowCount > 0)
                    tb_namkala.Text = g.GetRow().Cells["nam"].Value.ToString();
            }
            // This reads the card grid's current row with no row-count guard, unlike the detail
            // grid above.
            nf = Convert.ToInt32(dg.GetValue("idtot").ToString());

            // This is paired with save_form_setting in FormClosing.
            myclass.s.frm_load(this);

        }

        /// <summary>
        /// This box is read-only and out of the tab order. Enter here is turned into a Tab
        /// keystroke to move on.
        /// </summary>
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Calls the shared enter hooks for the name box. tb_namkala_Leave undoes them in reverse
        /// order.
        /// </summary>
        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_namkala);
            myclass.s.enter(sender);
        }

        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_namkala);
        }

        /// <summary>
        /// After the shared hooks, selects all the text so a new quantity replaces the old one.
        /// </summary>
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {            
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_numbkala);
        }

        /// <summary>
        /// Saves this form's settings on every close, including Escape and a close after a
        /// successful save.
        /// </summary>
        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Reformats the price as it is typed. Setting Text puts the caret at the start, so it is
        /// moved back to the end.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text =mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Enter in the price box saves directly, like Enter in the serial box.
        /// </summary>
        private void textBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        /// <summary>
        /// Sets the quantity to length × width × count, but only when all three are numeric;
        /// otherwise the quantity is left unchanged. For example, 2, 3 and 4 give 24. With the
        /// default "0" values the product is 0.
        /// </summary>
        void calc_numb()
        {
            string tol = tb_tol.Text;
            string arz = tb_arz.Text;
            string tadad = tb_tadad.Text;
            if (mainclass.IsNumeric(tol, "", 0, 1) && mainclass.IsNumeric(arz, "", 0, 1) && mainclass.IsNumeric(tadad, "", 0, 1))
            {

                // Writing the quantity here also fires tb_numbkala_TextChanged, which reformats
                // it.
                decimal numb = Convert.ToDecimal(tol) * Convert.ToDecimal(arz) * Convert.ToDecimal(tadad);
                tb_numbkala.Text = numb.ToString();
            }
        }

        private void tb_tol_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        private void tb_arz_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        /// <summary>
        /// Enter in the length, width and count boxes is swallowed and sent on as Tab. Leaving a
        /// box then runs calc_numb through its Leave handler.
        /// </summary>
        private void tb_tol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void textBox1_KeyDown_2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Reformats the quantity as it is typed and puts the caret back at the end, because
        /// setting Text moves it to the start.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text =mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        /// <summary>
        /// Selecting all the price text on entry lets a new price overwrite the "0" default.
        /// </summary>
        private void tb_price_Enter(object sender, EventArgs e)
        {
            tb_price.SelectAll();
        }

        private void kart_tolid_getnumb_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The value returned by main.machdate replaces the text only when main.isdatep accepts it.
        /// Otherwise the typed text stays, for sabt to reject.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            string d = this.tb_dat.Text;
            d = main.machdate(d);
            if (main.isdatep(d))
            {
                tb_dat.Text = d;
            }
        }

        /// <summary>
        /// Focus is set in Shown rather than Load, because a control cannot take focus until the
        /// form is visible.
        /// </summary>
        private void kart_tolid_getnumb_Shown(object sender, EventArgs e)
        {
            tb_numbkala.Focus();
            tb_numbkala.SelectAll();
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat_Layout(object sender, LayoutEventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter on the date box is swallowed and moves focus to the serial box with its text
        /// selected.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_serial.Focus();
                tb_serial.SelectAll();
            }
        }

        /// <summary>
        /// Enter on the serial box, the last box in the chain, runs the full validation and save in
        /// sabt.
        /// </summary>
        private void textBox1_KeyDown_3(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void tb_serial_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_serial);
        }

        /// <summary>
        /// Applies the shared enter hooks, then selects all the text so a new serial replaces the
        /// old one.
        /// </summary>
        private void tb_serial_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_serial);
            myclass.s.enter(sender);
            tb_serial.SelectAll();
        }

        private void tb_numbkala_KeyPress(object sender, KeyPressEventArgs e)
        {
            

        }
        
        
	}
}
