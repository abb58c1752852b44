/*
 * Collects a quantity, price and discount for the item in the owner form's current dg_pishf1 row,
 * checks them, and hands the result to run_sp.run_sp_add_to_prctmp_sefaresh. When the form is
 * shown, numb_Shown loads the item through run_sp.selnumbq_numbq_haval into the dataset me and
 * fills the read-only boxes and both price boxes. The Enter, Leave, TextChanged and KeyDown
 * handlers format each field, cross-check it, and move focus on Return. Return in per_takh calls
 * sabt. The pric_ch flag links the two price boxes: it is cleared on Enter and set by TextChanged,
 * so a Leave handler recomputes the other price only after an edit. A successful save refreshes
 * the owner grid and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    /// <summary>
    /// Form built on orginal1. Once it is shown it reads from its frmpishfactor owner (selected
    /// row, tb_cod, tb_resid) and writes back to it through refresh_dg_d and sstr.
    /// </summary>
    public class numb_pishfactor : orginal1 {
        /// <summary>
        /// Owner passed to the constructor. Its current dg_pishf1 row picks the item; its tb_cod
        /// and tb_resid supply the store and reference numbers of the saved row.
        /// </summary>
        private frmpishfactor a1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_price;
        private Label label5;
        /// <summary>
        /// Filled once in numb_Shown. Row 0 of table 0 supplies nam, unit, unit2, box, price, id
        /// and mainid, and sabt reads the same row again when saving.
        /// </summary>
        private System.Data.DataSet me = new System.Data.DataSet();
        private Janus.Windows.GridEX.EditControls.EditBox per_takh;
        private CheckBox cb_afer;
        private Janus.Windows.GridEX.EditControls.EditBox tb_price1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
        /// <summary>
        /// Takes the values 0 and 1. The Enter of tb_price or tb_price1 sets it to 0 and their
        /// TextChanged sets it to 1. The Leave handlers convert between total and per-unit price
        /// only while it is 1, so merely tabbing through a box leaves the other box untouched.
        /// </summary>
        private int pric_ch = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the owner; every use of a1 happens later, in event handlers.
        /// </summary>
        public numb_pishfactor(frmpishfactor a) {
            this.a1 = a;
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Shown event, after the controls exist, so the owner's grid row is read at
        /// the moment the dialog appears.
        /// </summary>
        private void numb_Shown(object sender, EventArgs e) {
            try {
                if (a1 != null) {
                    // The item is looked up by the id cell of the owner grid's current row.
                    me = run_sp.selnumbq_numbq_haval(Convert.ToInt32(a1.dg_pishf1.GetRow().Cells["id"].Value));
                }

               if (me.Tables[0].Rows.Count >0) {
                    tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                    // Both units are shown together in one read-only box, separated by a dashed
                    // gap.
                    tb_vahed.Text = Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                    tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);
                }
                // When globalvarable.gfs2 is 1, tb_price gets the stored price with a leading dot
                // and tb_price1 keeps its designer value. In every other case tb_price1 gets the
                // stored price and tb_price gets that price times box. Example: price 1200 and box
                // 12 give 14400.
                if (globalvarable.gfs2 == 1) {
                    tb_price.Text = "." + Convert.ToString(Convert.ToDecimal(me.Tables[0].Rows[0]["price"]));
                } else {
                    tb_price1.Text = Convert.ToString(Convert.ToDecimal(me.Tables[0].Rows[0]["price"]));
                    // Commas are removed before parsing because tb_price1_TextChanged has already
                    // passed the text through mainclass.num_format.
                    decimal wprice = Convert.ToDecimal(tb_price1.Text.Replace(",", ""));
                    decimal z = Convert.ToDecimal(tb_tedadvahed.Text);
                    wprice *= z;
                    tb_price.Text = wprice.ToString();
                }
                // With a box of 1 the second count and price pair is hidden, disabled and set to
                // "0". This lets sabt's emptiness checks on tb_tedad1 and tb_price1 pass, so only
                // tb_tedad and tb_price matter.
                if (Convert.ToInt32(tb_tedadvahed.Text) == 1) {
                    tb_price1.Visible = false;
                    tb_price1.Enabled = false;
                    tb_price1.Text = "0";
                    tb_tedad1.Enabled = false;
                    tb_tedad1.Visible = false;
                    tb_tedad1.Text = "0";
                }
                tb_tedad.Focus();
            } catch (Exception ex) {
                // Every handler in this form reports its exceptions through main.global_exception
                // with its own numeric code, so the code identifies the handler that failed.
                main.global_exception(ex,6200);
            }
        }
        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6201);
            }
        }
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Escape closes the dialog and then calls main.exmatch.
                    case Keys.Escape:
                        {
                            Close();
                            main.exmatch();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex,6202);
            }
        }

        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex,6203);
            }
        }
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex,6204);
            }
        }
        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6205);
            }
        }
        /// <summary>
        /// The field handlers share one pattern: myclass.s.enter or leave runs on focus changes.
        /// Read-only boxes also call tb_e on entry, and tb_l on exit for tb_vahed and tb_stut.
        /// Calls placed before the try are not covered by global_exception.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
            try {
                myclass.s.tb_e(tb_nam);
            } catch (Exception ex) {
                main.global_exception(ex,6206);
            }
        }
        private void tb_nam_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6207);
            }
        }
        private void tb_tedad_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
            // Selecting the whole value lets typing replace the designer default "0" rather than
            // append to it.
            tb_tedad.SelectAll();
        }
        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex,6209);
            }
        }
        private void tb_vahed_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
            try {
                myclass.s.tb_e(tb_vahed);
            } catch (Exception ex) {
                main.global_exception(ex,6210);
            }
        }
        private void tb_vahed_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
            try {
                myclass.s.tb_l(tb_vahed);
            } catch (Exception ex) {
                main.global_exception(ex,6211);
            }
        }
        private void tb_ghimateforosh_Enter(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6212);
            }
        }
        private void tb_ghimateforosh_Leave(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6213);
            }
        }
        private void tb_tedadvahed_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
            try {
                myclass.s.tb_e(tb_tedadvahed);
            } catch (Exception ex) {
                main.global_exception(ex,6214);
            }
        }
        private void tb_tedadvahed_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6215);
            }
        }
        private void tb_darsad_Enter(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6216);
            }
        }
        private void tb_darsad_Leave(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6217);
            }
        }
        private void tb_akharinforosh_Enter(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6218);
            }
        }
        private void tb_akharinforosh_Leave(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6219);
            }
        }
        private void tb_stut_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
            try {
                myclass.s.tb_e(tb_stut);
            } catch (Exception ex) {
                main.global_exception(ex,6220);
            }
        }
        private void tb_stut_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
            try {
                myclass.s.tb_l(tb_stut);

            } catch (Exception ex) {
                main.global_exception(ex,6221);
            }
        }
        private void numb_Load(object sender, EventArgs e) {
        }
        private void numb_Leave(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6223);
            }
        }
        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
            // Writes the num_format result back and moves the caret to the end. If the formatted
            // text differs, the assignment raises TextChanged again, and that second pass receives
            // already-formatted text.
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Runs a chain of checks in a fixed order. Each failure shows a message, usually focuses
        /// the offending box, and returns without saving, so the first problem found is the one
        /// reported. Only after every check passes does it build the row and call the
        /// stored-procedure wrapper. Reordering the checks changes which box the user is sent to.
        /// </summary>
        private void sabt()
        {
            try
            {
                decimal tedad = 0;
                decimal price=0;

                DataSet dt = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid());


                // Emptiness is judged after removing commas and spaces, so text made only of
                // commas counts as empty.
                if (String.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                if (String.IsNullOrEmpty(tb_tedad1.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show( "لطفا تعداد جزء را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad1.Focus();
                    tb_tedad1.SelectAll();
                    return;

                }


                // tb_tedadvahed is compared as trimmed text. Only when it is not "1" must both
                // count boxes be numeric here. When it is "1", the numeric check on tb_tedad
                // happens further down, in the box-based branch.
                if (tb_tedadvahed.Text.Trim() != "1")
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;

                    }
                    if (!mainclass.IsNumeric(tb_tedad1.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad1.Focus();
                        tb_tedad1.SelectAll();
                        return;

                    }
                }

                // Both prices must be non-empty, then both must be numeric. tb_price is checked
                // before tb_price1 at each stage.
                if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                {
                    MessageBox.Show(" لطفا قیمت را وارد کنید");
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
                else
                {
                    if (string.IsNullOrEmpty(tb_price1.Text.Replace(",", "")))
                    {
                        MessageBox.Show(" لطفا قیمت را وارد کنید");
                        tb_price1.Focus();
                        tb_price1.SelectAll();
                        return;
                    }
                }
                if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("لطفا قیمت کل را اصلاح کنید", "حسابداری صبا");
                    tb_price.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(tb_price1.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("لطفا قیمت جزء را اصلاح کنید", "حسابداری صبا");
                    tb_price1.Focus();
                    return;
                }
                // An empty discount becomes "0" and must be numeric and between 0 and 100
                // inclusive. For example 12.5 passes, while 150 or -1 return with per_takh
                // focused.
                if (String.IsNullOrEmpty(per_takh.Text)) { per_takh.Text = "0"; }
                if (!mainclass.IsNumeric(per_takh.Text,"",0,0)) { MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری صبا"); per_takh.Focus(); return; }
                if (Convert.ToDecimal(per_takh.Text) > 100 | Convert.ToDecimal(per_takh.Text) < 0) { MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری صبا"); per_takh.Focus(); return; }
                if (String.IsNullOrEmpty(per_takh.Text)) { per_takh.Text = "0"; }
                if (!mainclass.IsNumeric(per_takh.Text, "", 0, 0)) { MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری صبا"); per_takh.Focus(); return; }
                // This compares raw text with "0", so only a literal "0" in both boxes is caught
                // here. Inputs such as "0.0" reach the tedad check further down.
                if (tb_tedad.Text.Replace(",", "") == "0" & tb_tedad1.Text.Replace(",", "") == "0") {
                    MessageBox.Show(" لطفا تعداد را وارد کنید");
                    tb_tedad.Focus();
                    return;
                }
                // This branch uses box from the dataset, not the text box. With box 1 and gfs2
                // equal to 1, a count that changes when rounded is refused. For example 2.5 rounds
                // to 2, so the method returns. With any other box value, tb_tedad must be numeric.
                if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1) {
                    if (globalvarable.gfs2 == 1) {
                        if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                            {
                                MessageBox.Show("احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                    }
                } else {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                }
                // When mainclass.valid_price rejects the pair of price texts, focus returns to
                // tb_price.
                if (!mainclass.valid_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", "")))
                {
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
                // price is computed by mainclass.calc_price from the total price text, the part
                // price text and tb_tedadvahed. It becomes the unit price stored as wprice.
                price = mainclass.calc_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", ""), tb_tedadvahed.Text);
                int webid = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                // cadstat_nesbat is the f_j value that mainclass.DLookup reads from fn_prc() for
                // this item id. It is passed to both valed_tadad checks.
                bool cadstat_nesbat = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" +webid));
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, cadstat_nesbat))
                    return;
                // tedad is the quantity that mainclass.calc_tadad derives from both count boxes,
                // the box count and price. Every later quantity check and the saved row use it,
                // not the raw box text.
                tedad = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, price);
                if (!mainclass.valed_tadad2(  tedad,Convert.ToInt32( tb_tedadvahed.Text),cadstat_nesbat))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }

                // main.chk_len_adad is called three times with different second arguments: 1 for
                // tedad, 0 for wprice, and 2 for their product. Each failure focuses the related
                // box.
                if (!main.chk_len_adad(tedad.ToString(),1)) {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // Catches a zero or negative quantity that slipped past the text checks, such as
                // "0.0" in both count boxes.
                if (tedad <= 0)
                {
                    MessageBox.Show("تعداد نمی تواند منفی یا صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                decimal wprice = price;
                int wbox = Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
                if (!main.chk_len_adad(wprice.ToString(), 0))
                {
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
                if (wprice < 0)
                {
                    MessageBox.Show("قیمت کالا نمی تواند منفی  باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_price.Focus();
                    return;
                }

                // The line total is computed only for the length check and is not passed on. For
                // example 1200 times 3 gives 3600.
                decimal wcalc_priceq = wprice * tedad;
                if (!main.chk_len_adad(wcalc_priceq.ToString(), 2))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                decimal wper_takh = Convert.ToDecimal(per_takh.Text);
                webid = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                int widanbar = 0;
                int wstat = 1;
                int wtype = 1;
                int wrej = 0;
                int wstat2 = 2;
                // An empty tb_resid on the owner is written back as "0" before parsing, so the
                // owner's box changes even when the save later fails.
                if (String.IsNullOrEmpty(a1.tb_resid.Text)) a1.tb_resid.Text = "0";
                widanbar = Convert.ToInt32(a1.tb_cod.Text);
                wrej = Convert.ToInt32(a1.tb_resid.Text);
                wstat2 = 2;
                int wafer = 0;
                // cb_afer is saved as 1 when checked and 0 otherwise.
                wafer = Convert.ToInt32(cb_afer.Checked);

                    int wid = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                int wtype2 = 1;
                decimal wper = wper_takh;
                // The row is dated with today's date; the time part is dropped.
                DateTime wtarikh = DateTime.Now.Date;
                string wcomment = "";
                string wkala = me.Tables[0].Rows[0]["nam"].ToString();
                string wunit = me.Tables[0].Rows[0]["unit"].ToString();
                string wunit2 = me.Tables[0].Rows[0]["unit2"].ToString();

                // The wrapper returns a bool. On true, the owner grid is reloaded for the same
                // tb_cod, sstr is cleared, the grid takes focus and this dialog closes. On false,
                // the dialog stays open with its values intact.
                if (run_sp.run_sp_add_to_prctmp_sefaresh(webid, tedad, widanbar, wbox, wrej, wid, wtype2, wper, wtarikh, wcomment, wstat2, wprice, wafer,wkala,wunit,wunit2,0))
                {
                    if (a1 != null)
                    {
                        a1.refresh_dg_d(Convert.ToInt32(a1.tb_cod.Text));
                        a1.sstr = "";
                        a1.dg_pishf1.Focus();
                    }
                    Close();
                } else  {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Unexpected errors are both shown to the user and logged with code 6225.
                MessageBox.Show(ex.Message.ToString(), "حسابداری صبا");
                main.global_exception(ex, 6225);
            }
        }
        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e) {
            try {

            } catch (Exception ex) {
                main.global_exception(ex,6226);
            }
        }
        private void tb_yad_Enter(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6227);
            }
        }
        private void dg_prctmp_tmp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            try {
            } catch (Exception ex) {
                main.global_exception(ex,6228);
            }
        }
        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e) {
            try {                
            } catch (Exception ex) {
                main.global_exception(ex,6229);
            }
        }
        private void tb_darsad_KeyDown(object sender, KeyEventArgs e) {
            try {       
            } catch (Exception ex) {
                main.global_exception(ex,6230);
            }
        }

        /// <summary>
        /// FormClosing saves the form settings through save_form_setting before FormClosed hands
        /// the form to frm_close.
        /// </summary>
        private void numb_havale_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                CYVELIN.myclass.s.frm_close(this);
            } catch (Exception ex) {
                main.global_exception(ex,6231);
            }
        }
        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                CYVELIN.myclass.s.save_form_setting(this);
            } catch (Exception ex) {
                main.global_exception(ex,6232);
            }
        }
        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    e.SuppressKeyPress = true;
                    tb_tedad.SelectAll();
                    tb_tedad.Focus();
                    e.SuppressKeyPress = true;
                }
            } catch (Exception ex) {
                main.global_exception(ex,6233);
            }
        }

        private void editBox1_KeyPress_1(object sender, KeyPressEventArgs e)
        {

        }

        private void per_takh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void cb_afer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Return character; it moves focus to the discount box.
            if (e.KeyChar == 13)
                per_takh.Focus();
        }

        /// <summary>
        /// This is tb_price's Enter handler, as wired in InitializeComponent. Clearing pric_ch here
        /// means the Leave conversion runs only if the text changes while the box has focus.
        /// </summary>
        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            pric_ch = 0;
            tb_price.SelectAll();
            
        }

        private void per_takh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// This is tb_tedad's Leave handler. When a check fails, focus is pulled back and
        /// myclass.s.leave is skipped, so the leave styling is applied only to accepted values.
        /// </summary>
        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            // With gfs2 at 0 the count must be numeric, and must also be a whole number unless
            // tb_tedadvahed is 1. For example, 2.5 is refused for a box of 12.
            if (globalvarable.gfs2 == 0)
            {
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show(" لطفا تعداد کل را اصلاح کنید", "cyvelin");
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }

                if (!mainclass.isint(tb_tedad.Text.Replace(",", "")) & Convert.ToInt32(tb_tedadvahed.Text) != 1)
                {
                    MessageBox.Show(" تعداد کل نمی تواند عدد اعشاری باشد", "cyvelin");
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();

                    return;
                }
            }
            else
            {
                if (Convert.ToInt32(tb_tedadvahed.Text) != 1)
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show(" لطفا تعداد کل را اصلاح کنید", "cyvelin");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                }
                else
                {
                    // With gfs2 set and a box of 1, the first test collapses ".." to "." so a
                    // doubled dot can pass as numeric. The second test then refuses raw text that
                    // is numeric but not whole, so a single-dot entry such as 2.5 is sent back.
                    string my=tb_tedad.Text.Replace(",", "").Replace("..",".");
                    if (!mainclass.IsNumeric(my, "", 0, 1))
                    {
                        MessageBox.Show(" لطفا تعداد  را اصلاح کنید", "cyvelin");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                    if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 1) & !mainclass.isint(tb_tedad.Text.Replace(",", "")))
                    {
                        MessageBox.Show("  لطفا تعداد کل را اصلاح کنید \r\n احتمالا به جای دو نقطه از یک نقطه استفاده کرداید", "cyvelin");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }

                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// This is tb_price's Leave handler. With gfs2 at 0 and an edited total, the per-unit price
        /// becomes total divided by tb_tedadvahed. For example 14400 with 12 gives 1200. With gfs2
        /// set, the total is only validated.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (globalvarable.gfs2 == 0)
            {
                if (pric_ch == 1)
                {
                    if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                        tb_price1.Text = Convert.ToString(Convert.ToDecimal(tb_price.Text.Replace(",", "")) / Convert.ToDecimal(tb_tedadvahed.Text));
                    else
                    {
                        tb_price1.Text = "";
                        MessageBox.Show("لطفا قیمت کل را اصلاح کنید", "cyvelin");
                        tb_price.Focus();
                        tb_price.SelectAll();
                    }
                }
            }
            else
            {
                if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا قیمت کل را اصلاح کنید", "cyvelin");
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
            }
            myclass.s.leave(sender);          
        }

        private void per_takh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// After an edit, the total becomes the per-unit price times tb_tedadvahed. For example
        /// 1200 times 12 gives 14400. This runs whatever gfs2 is.
        /// </summary>
        private void tb_price1_Leave(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(tb_price1.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show(" لطفا تعداد را وارد کنید");
                tb_price1.Focus();
                tb_price1.SelectAll();
                return;
            }
            else
            {
                if (pric_ch == 1)
                {
                    decimal tedadvahed = Convert.ToDecimal(tb_tedadvahed.Text);
                    decimal uprice = Convert.ToDecimal(tb_price1.Text.Replace(",", ""));
                    tb_price.Text = Convert.ToString(uprice * tedadvahed);
                }
            }
            
            myclass.s.leave(sender);            
        }

        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        private void tb_price1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            pric_ch = 0;
            tb_price1.SelectAll();
        }

        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            // tb_tedad1 must be a whole number. When it is not, focus returns and myclass.s.leave
            // is not called.
            if (!mainclass.isint(tb_tedad1.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا تعداد را اصلاح کنید");
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
            }
            else
                myclass.s.leave(sender);          
        }

        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            // The flag is set before the text is reformatted. Programmatic writes, such as those
            // made by the Leave conversions, also set it until that box is next entered.
            pric_ch = 1;
            tb_price.Text =mainclass.num_format( tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        private void tb_price1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_price1.Text =mainclass.num_format( tb_price1.Text);
            tb_price1.Select(tb_price1.Text.Length, 0);
        }

        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text =mainclass.num_format( tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void numb_havale_Resize(object sender, EventArgs e) {
            this.ResumeLayout();
        }

        /// <summary>
        /// Return is turned into Tab, and the keystroke is suppressed. In the group's tab order
        /// this walks tb_tedad, tb_tedad1, tb_price, tb_price1 and then per_takh; read-only boxes
        /// have TabStop off.
        /// </summary>
        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_price1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Return in the discount box, the last stop in the tab order, saves through sabt.
        /// Suppressing the key stops the Return from also reaching the box.
        /// </summary>
        private void per_takh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }



        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the group box g1 and its controls and wires the handlers. The wiring shows which
        /// handler serves which control, for example the editBox1_ handlers belong to tb_price.
        /// tb_stut and cb_afer start invisible, and the three count and price boxes start at "0".
        /// </summary>
        private void InitializeComponent() {
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_price1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cb_afer = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.per_takh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_price = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(6, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(423, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(208, 118);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(221, 25);
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown_1);
            this.tb_tedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave_1);
            // 
            // tb_vahed
            // 
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(6, 52);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(423, 25);
            this.tb_vahed.TabIndex = 1;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(6, 85);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(423, 25);
            this.tb_tedadvahed.TabIndex = 2;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,in";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(502, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(433, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد در خواستی";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(493, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(450, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_stut
            // 
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Location = new System.Drawing.Point(87, 233);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(24, 22);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_price1);
            this.g1.Controls.Add(this.tb_tedad1);
            this.g1.Controls.Add(this.cb_afer);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.per_takh);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_price);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_stut);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(12, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(539, 259);
            this.g1.TabIndex = 0;
            this.g1.Text = "اطلاعات کالا";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.OfficeXP;
            // 
            // tb_price1
            // 
            this.tb_price1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_price1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_price1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_price1.Location = new System.Drawing.Point(6, 151);
            this.tb_price1.MaxLength = 15;
            this.tb_price1.Name = "tb_price1";
            this.tb_price1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_price1.Size = new System.Drawing.Size(196, 25);
            this.tb_price1.TabIndex = 3;
            this.tb_price1.Tag = "label4,in";
            this.tb_price1.Text = "0";
            this.tb_price1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_price1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_price1.TextChanged += new System.EventHandler(this.tb_price1_TextChanged);
            this.tb_price1.Enter += new System.EventHandler(this.tb_price1_Enter);
            this.tb_price1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price1_KeyDown);
            this.tb_price1.Leave += new System.EventHandler(this.tb_price1_Leave);
            // 
            // tb_tedad1
            // 
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(6, 118);
            this.tb_tedad1.MaxLength = 15;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(196, 25);
            this.tb_tedad1.TabIndex = 1;
            this.tb_tedad1.Tag = "label2,in";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
            this.tb_tedad1.Enter += new System.EventHandler(this.tb_tedad1_Enter);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
            this.tb_tedad1.Leave += new System.EventHandler(this.tb_tedad1_Leave);
            // 
            // cb_afer
            // 
            this.cb_afer.AutoSize = true;
            this.cb_afer.Location = new System.Drawing.Point(457, 235);
            this.cb_afer.Name = "cb_afer";
            this.cb_afer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_afer.Size = new System.Drawing.Size(70, 18);
            this.cb_afer.TabIndex = 23;
            this.cb_afer.Text = "کالای آفر";
            this.cb_afer.UseVisualStyleBackColor = true;
            this.cb_afer.Visible = false;
            this.cb_afer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_afer_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(458, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "درصد تخفیف";
            // 
            // per_takh
            // 
            this.per_takh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.per_takh.Font = new System.Drawing.Font("Tahoma", 11F);
            this.per_takh.Location = new System.Drawing.Point(6, 184);
            this.per_takh.MaxLength = 10;
            this.per_takh.Name = "per_takh";
            this.per_takh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.per_takh.Size = new System.Drawing.Size(423, 25);
            this.per_takh.TabIndex = 4;
            this.per_takh.Tag = "label5,in";
            this.per_takh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.per_takh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.per_takh.Enter += new System.EventHandler(this.per_takh_Enter);
            this.per_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.per_takh_KeyDown);
            this.per_takh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.per_takh_KeyPress);
            this.per_takh.Leave += new System.EventHandler(this.per_takh_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(489, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "قیمت ";
            // 
            // tb_price
            // 
            this.tb_price.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_price.Location = new System.Drawing.Point(208, 145);
            this.tb_price.MaxLength = 19;
            this.tb_price.Name = "tb_price";
            this.tb_price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_price.Size = new System.Drawing.Size(221, 25);
            this.tb_price.TabIndex = 2;
            this.tb_price.Tag = "label4,in";
            this.tb_price.Text = "0";
            this.tb_price.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_price.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_price.TextChanged += new System.EventHandler(this.tb_price_TextChanged);
            this.tb_price.Enter += new System.EventHandler(this.editBox1_Enter);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            this.tb_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress_1);
            this.tb_price.Leave += new System.EventHandler(this.editBox1_Leave);
            // 
            // numb_pishfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 274);
            this.Controls.Add(this.g1);
            this.Name = "numb_pishfactor";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_havale_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.numb_havale_FormClosed);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_havale_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
