/*
 * Edits one stored production-card material row, identified by the id passed in, and writes the
 * change back through the parent kart_tolid form. Load reads the row from mainfprc, fills the date
 * (shown as Shamsi), serial, quantity and product name, and keeps the loaded quantity in
 * numb_first. Enter moves from quantity to date to serial, and Enter in the serial box runs sabt.
 * sabt checks the period, the date, the quantity against stock and the product's box rules. It
 * then calls run_sp.kart_tolid_edit and, if that succeeds, refreshes the parent grid and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class kart_tolid_getnumb_edit : Form
    {
        /// <summary>
        /// Parent form, used to read its grids and to refresh it after a save.
        /// </summary>
        kart_tolid frm_free_tolid;
        /// <summary>
        /// Filled in Load from the idtot column of the parent's current dg_kart_tolid row.
        /// </summary>
        int nf;
        int id = 0;
        /// <summary>
        /// Product code (cod) of the edited row; Load uses it to look up the product name.
        /// </summary>
        long idprc = 0;
        /// <summary>
        /// Quantity stored before editing, so the stock check in sabt counts only the increase over
        /// what the row already took.
        /// </summary>
        Decimal numb_first = 0;
        /// <summary>
        /// The parent and the id are stored before InitializeComponent, so both are in place when
        /// Load runs.
        /// </summary>
        public kart_tolid_getnumb_edit(int idt,kart_tolid t)
        {
            frm_free_tolid = t;
            id = idt;

            InitializeComponent();


        }

        /// <summary>
        /// Gets keys before the focused box because Load sets KeyPreview; Escape closes the form
        /// without saving.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

            }
            // Shift+F11 opens the shared calculator from any field.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();

        }

        /// <summary>
        /// Enter in the quantity box is suppressed so it makes no beep and moves to the date with
        /// its text selected.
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
        /// Validates the form and saves the row; it is run by Enter in the serial box or in the
        /// hidden price box. The period and date checks run first for every call, and each failure
        /// shows a message and stops without saving.
        /// </summary>
        private void sabt()
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // Both date checks read the raw box text, before the Persian-date format check further
            // down.
            if (main.Is_DateLimitOK(tb_dat.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                tb_dat.SelectAll();
                return;
            }

            if (main.Is_DateOkForFuture(tb_dat.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                tb_dat.SelectAll();
                return;
            }

            Janus.Windows.GridEX.GridEX dg_free_detail;

            // Takes the parent's used-material grid from tab page 1 by control name; its current
            // row supplies the product code.
            dg_free_detail = (Janus.Windows.GridEX.GridEX)(this.frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox2"].Controls["dg_used_detail_kart"]);

            // Saving goes on only when the form's Tag converts to 2; any other value, including a
            // null Tag giving 0, ends the method with no message.
            int nod = Convert.ToInt32(Tag);

            if (nod == 2)
            {


                if (dg_free_detail.RowCount > 0)
                {


                    // Code of the product selected in the parent grid, used for every stock lookup
                    // below.
                    int cod = Convert.ToInt32(dg_free_detail.GetRow().Cells["cod"].Value);

                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1) == false)
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }

                    if (main.isdatep(tb_dat.Text) == false)
                    {
                        MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_dat.Focus();
                        tb_dat.SelectAll();
                        return;

                    }

                    // idtot of this row comes from fn_mainfprc and goes to the edit procedure as
                    // an int.
                    string idt = mainclass.DLookup("idtot", "fn_mainfprc()", "id="+id.ToString());
                    // The procedure gets the date as Miladi, while the box shows Shamsi.
                    string dat = mainclass.ToSmalMiladiDate(tb_dat.Text);

                    decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));



                    string unit = ((object)dg_free_detail.GetRow().Cells["unit"].Value).ToString();



                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {

                        string numb_free = mainclass.DLookup("numb", "fn_prc()", "id="+cod.ToString());

                        // Stock has to cover only the growth in quantity; for example, loaded 10
                        // and entered 15 needs at least 5 free, while lowering to 8 always passes.
                        if (Convert.ToDecimal(numb_free) < (numb - numb_first))
                        {
                            MessageBox.Show("تعداد موجودی کمتر از تعداد وارد شده است \r\n تعداد موجودی فعلی " + numb_free + " است ");
                            return;
                        }

                        // The hidden length, width and count boxes may be empty, but they must be
                        // numeric if they hold text.
                        if (mainclass.IsNumeric(tb_tadad.Text, "", 0, 1) == false & tb_tadad.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                            tb_tadad.Focus();
                            return;
                        }

                        if (mainclass.IsNumeric(tb_tol.Text, "", 0, 1) == false & tb_tol.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا طول را اصلاح کنید");
                            tb_tol.Focus();
                            return;
                        }

                        if (mainclass.IsNumeric(tb_arz.Text, "", 0, 1) == false & tb_arz.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا عرض را اصلاح کنید");
                            tb_arz.Focus();
                            return;
                        }

                        if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1) == false)
                        {
                            MessageBox.Show("لطفا قیمت توافقی را مشخص کنید");
                            return;
                        }

                        // f_j and box come from the product record: whether part units may be
                        // used, and how many units make up one box.
                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id="+cod.ToString()));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id="+cod.ToString()));

                        if (f_j == false)
                        {
                            // When part units are not allowed, the quantity must be a whole number
                            // of boxes; with box 12, 24 passes (24/12 = 2) and 30 fails (2.5).
                            if ((numb / box) != Math.Floor(numb / box))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                        }


                        // Any product with more than one unit per box rejects fractional
                        // quantities, such as 2.5, even when part units are allowed.
                        if (box != 1 && (numb != Math.Floor(numb)))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                            tb_numbkala.Focus();
                            return;
                        }

                        int nof = Convert.ToInt32(frm_free_tolid.dg_kart_tolid.GetValue("id").ToString());

                        // On true the parent refills its grid and this form closes; on false the
                        // form stays open with the entered values.
                        if (run_sp.kart_tolid_edit(id, cod, Convert.ToDecimal(tb_numbkala.Text), tb_serial.Text, (int)Convert.ToInt32(idt), dat) == true)
                        {
                            frm_free_tolid.fill_prcdg_free();

                            Close();

                        }



                    }

                }

            }
        }


        /// <summary>
        /// Assumes the mainfprc row with this id exists, because it reads Rows[0] without a check.
        /// </summary>
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {

            DataSet dts = new DataSet();

            dts = mainclass.selsql("select * from mainfprc where id="+id.ToString());

            // The parent's card grid on tab page 0 supplies nf from its current row.
            Janus.Windows.GridEX.GridEX dg_free = (Janus.Windows.GridEX.GridEX)(this.frm_free_tolid.tc.TabPages[0].Controls["dg_kart_tolid"]);





            // Lets the form-level KeyDown handler see Escape and Shift+F11 whichever box has
            // focus.
            KeyPreview = true;





            // Stored dates are converted to Shamsi for display; sabt converts them back before
            // saving.
            tb_dat.Text = mainclass.ToShamsiDate(dts.Tables[0].Rows[0]["dat"].ToString());

            nf = Convert.ToInt32(dg_free.GetValue("idtot").ToString());

            idprc = Convert.ToInt32(dts.Tables[0].Rows[0]["cod"].ToString());
            tb_serial.Text =dts.Tables[0].Rows[0]["yad"].ToString();


            // Setting the quantity text fires tb_numbkala_TextChanged, so the number appears
            // formatted.
            numb_first = Convert.ToDecimal(dts.Tables[0].Rows[0]["numb"].ToString());

            tb_numbkala.Text = numb_first.ToString();


            tb_namkala.Text = mainclass.DLookup("nam", "fn_prc()", "id="+idprc.ToString());

            





            // Shared form setup; its saved settings come from save_form_setting in FormClosing.
            myclass.s.frm_load(this);
            



        }



        /// <summary>
        /// Enter in the read-only name box moves focus by sending a Tab key.
        /// </summary>
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }






        private void tb_namkala_Enter(object sender, EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);


        }







        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Shared focus styling, then the whole quantity is selected so typing replaces it.
        /// </summary>
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }




        /// <summary>
        /// Saves this form's settings through the shared helper each time it closes.
        /// </summary>
        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }


        /// <summary>
        /// Reformats the price on every change and puts the caret at the end, so typed digits keep
        /// going after the formatted text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Enter in the price box saves at once.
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
        /// Fills the quantity from length × width × count, run when any of those three boxes loses
        /// focus.
        /// </summary>
        private void calc_numb()
        {
            string s_tol = tb_tol.Text;
            string s_arz = tb_arz.Text;
            string s_tadad = tb_tadad.Text;


            // Nothing changes unless all three values are numeric; an empty or non-numeric box
            // leaves the quantity as it was.
            if (mainclass.IsNumeric(s_tol, "", 0, 1) == true && mainclass.IsNumeric(s_arz, "", 0, 1) == true && mainclass.IsNumeric(s_tadad, "", 0, 1) == true)
            {

                decimal ntol = Convert.ToDecimal(s_tol);
                decimal narz = Convert.ToDecimal(s_arz);
                decimal ntadad = Convert.ToDecimal(s_tadad);


                // For example, length 2, width 3 and count 4 give 24, which is then formatted by
                // the quantity TextChanged handler.
                decimal ntaid = ntol * narz * ntadad;


                tb_numbkala.Text = ntaid.ToString();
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

        private void tb_tol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_tadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void textBox1_KeyDown_2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same formatting as the price box, so the quantity text shows number formatting while the
        /// user types.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            tb_price.SelectAll();
        }

        private void kart_tolid_getnumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Normalizes the typed date with machdate but writes it back only if the result is a valid
        /// Persian date; otherwise the text is left as typed.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {

            string tt = tb_dat.Text;
            tt = main.machdate(tt);

            if (main.isdatep(tt) == true)
                tb_dat.Text = tt;

        }

        /// <summary>
        /// Focus is set in Shown rather than Load so it lands on the quantity after the form is
        /// visible.
        /// </summary>
        private void kart_tolid_getnumb_Shown(object sender, EventArgs e)
        {

            tb_numbkala.Focus();
            tb_numbkala.SelectAll();
            
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);


        }


        private void tb_dat_Layout(object sender, LayoutEventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter in the date moves on to the serial with its text selected.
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
        /// Enter in the serial box saves the row.
        /// </summary>
        private void textBox1_KeyDown_3(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
                
            }

        }

        /// <summary>
        /// Runs the shared leave styling, then tb_lw on the serial box, which pairs with tb_ew in
        /// the Enter handler.
        /// </summary>
        private void tb_serial_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_serial);
        }

        /// <summary>
        /// tb_ew runs on the serial box before the shared enter styling, and then the text is
        /// selected.
        /// </summary>
        private void tb_serial_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_serial);
            CYVELIN.myclass.s.enter(sender);
            tb_serial.SelectAll();
        }

        private void tb_numbkala_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

    }
}
