/*
 * Opens a quantity-and-price entry dialog for the item in the current row of the frmsefaresh grid
 * that created it. Shown loads that item's row into me, fills the read-only fields and the
 * previous-purchases grid, then puts focus in the count box. Enter key handlers tab through the
 * count and price boxes, and Leave handlers check the input and keep the whole and per-piece price
 * boxes in step through the shared pric_ch flag. Pressing Enter in the discount box runs sabt,
 * which checks everything again and adds a line through run_sp. On success, sabt refreshes the
 * parent form and closes this one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class numb_sefaresh : orginal1
    {
        /// <summary>
        /// Parent form that opened this dialog. Shown reads the selected row of its dg_sanbar_sef
        /// grid, and sabt reads tb_cod and tb_resid and calls back into it after saving.
        /// </summary>
        private frmsefaresh a1;
        /// <summary>
        /// Starts as an empty DataSet and is replaced in numb_Shown. sabt reads Tables[0].Rows[0]
        /// for id, box, mainid, nam, unit and unit2, so it assumes Shown has already loaded at
        /// least one row.
        /// </summary>
        private DataSet me = new DataSet();
        
        /// <summary>
        /// The parent is stored before InitializeComponent, so it is in place by the time the Load
        /// and Shown handlers wired there can run.
        /// </summary>
        public numb_sefaresh(frmsefaresh a)
        {
            this.a1 = a;
            InitializeComponent();
        }
       
        /// <summary>
        /// Runs once the form is first shown, after numb_Load. Any exception goes to
        /// main.global_exception together with a number unique to this handler, which is the
        /// pattern every try block in this class follows.
        /// </summary>
        private void numb_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.a1 != null)
                {
                    // The item id comes from the Cells["id"] value of the parent grid's current
                    // row.
                    me = run_sp.selnumbq_numbq_haval(Convert.ToInt32(this.a1.dg_sanbar_sef.GetRow().Cells["id"].Value));
                }
                if (me.Tables[0].Rows.Count > 0)
                {
                    tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                    // Shows both unit names in one box, for example "kg       -       g" for unit
                    // "kg" and unit2 "g".
                    tb_vahed.Text = Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                    tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);

                    // The history grid is keyed by the row's mainid, not by its id.
                    int f = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                    filldg_expdat_eup(f);

tb_fpday.Text = me.Tables[0].Rows[0]["npd"].ToString();
                    // A box size of "1" means an item has no per-piece breakdown, so the second
                    // count box and the per-piece price box are disabled and hidden. numb_Load
                    // does the same for the globalvarable.gfs2 == 1 case.
                    if (tb_tedadvahed.Text == "1")
                    {
                        tb_price1.Enabled = false;
                        tb_price1.Visible = false;
                        tb_tedad1.Enabled = false;
                        tb_tedad1.Visible = false;
                    }
                }
                // Focus goes to the requested-count box, which is first in the tab order, so the
                // user can start typing at once.
                tb_tedad.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6200);
            }
        }

        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6201);
            }
        }
        
        /// <summary>
        /// Escape closes the form and then calls main.exmatch. Other keys fall through the switch
        /// without any effect.
        /// </summary>
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Keys akey;
                akey = e.KeyCode;
                switch (akey)
                {
                    case Keys.Escape:
                        this.Close();
                        main.exmatch();
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6202);
            }
        }

        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6203);
            }
        }

        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6204);
            }
        }

        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6205);
            }
        }

        /// <summary>
        /// myclass.s.enter is called outside the try, so an exception it throws is not passed to
        /// global_exception here. The same holds for the other Enter and Leave handlers that call
        /// it before their try.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_nam);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6206);
            }
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6207);
            }
        }

        /// <summary>
        /// Selecting all lets the first keystroke replace the default "0" instead of appending to
        /// it.
        /// </summary>
        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad.SelectAll();
        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6209);
            }
        }

        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_vahed);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6210);
            }
        }

        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_l(tb_vahed);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6211);
            }
        }

        private void tb_ghimateforosh_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6212);
            }
        }

        private void tb_ghimateforosh_Leave(object sender, EventArgs e)
        {
           
            try
            {
              }
            catch (Exception ex)
            {
                main.global_exception(ex, 6213);
            }
        }

        private void tb_tedadvahed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_tedadvahed);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6214);
            }
        }

        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6215);
            }
        }

        private void tb_darsad_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6216);
            }
        }

        private void tb_darsad_Leave(object sender, EventArgs e)
        {
           
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6217);
            }
        }

        private void tb_akharinforosh_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6218);
            }
        }

        private void tb_akharinforosh_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6219);
            }
        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_stut);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6220);
            }
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_l(tb_stut);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6221);
            }
        }

        /// <summary>
        /// Runs before numb_Shown. When globalvarable.gfs2 is 1, the per-piece count and price
        /// boxes are hidden for every item, whatever its box size.
        /// </summary>
        private void numb_Load(object sender, EventArgs e)
        {
            if (globalvarable.gfs2 == 1)
            {
                tb_price1.Enabled = false;
                tb_price1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Visible = false;
            }
        }

        private void filldg_expdat_eup(int codkala)
        {
                DataSet myds = new DataSet();
            try
            {
                SqlCommand cmd = new SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@codkala", codkala);
                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                // SqlDataAdapter.Fill opens the connection itself when it is closed and closes it
                // again afterwards, so no explicit Open or Close appears here.
                myds.Clear();
                adap.Fill(myds);
            }
            catch (SqlException SQLexc)
            {
                // A SQL error is shown to the user and also logged, while any other exception is
                // only logged. In both cases execution continues to the binding below.
                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(SQLexc.Message), "1");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_expdat_eup()", extention.setlenformsg(exc.Message), "");
            }
            // If the query failed, myds has no tables, so the grid keeps whatever data source it
            // had before.
            if (myds.Tables.Count > 0)
            {
                dg_expdat_eup.DataSource = myds.Tables[0];
            }

        }

        private void numb_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6223);
            }
        }

        

        /// <summary>
        /// Reformats the count on every edit with mainclass.num_format. Replacing Text moves the
        /// caret, so the caret is put back at the end to let typing continue naturally. The same
        /// pattern appears in the other TextChanged handlers.
        /// </summary>
        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Checks and saves the entry, and is reached from per_takh_KeyPress when Enter is pressed.
        /// Each failed check shows a message, usually moves focus to the box at fault, and returns
        /// without saving, so the checks run in a fixed order and the first failure stops the save.
        /// </summary>
        private void sabt()
        {
            try
            {
                decimal tedad;
                tedad = 0;

                DataSet dmyconfig = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
                // Commas and surrounding spaces are removed before the emptiness test, so a count
                // of only commas counts as empty.
                if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // The numeric check runs here only for items whose box size is not "1". Box-size-1
                // items are checked further down, and only when gfs2 is 1.
                if (tb_tedadvahed.Text.Trim() != "1")
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "",0,0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                        
                    }
                }
                // An empty price is written back as "0" rather than rejected. Setting Text raises
                // tb_price_TextChanged, which sets pric_ch to 1.
                if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                {
                    tb_price.Text = "0";
                }
                if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""),"",0,0))
                {
                    MessageBox.Show("لطفا قیمت را اصلاح کنید", "حسابداری نمونه");
                    tb_price.Focus();
                    return;
                }
                // An empty discount becomes "0". Any value above 100 is rejected, so "150" fails
                // while "100" passes.
                if (string.IsNullOrEmpty(per_takh.Text))
                {
                    per_takh.Text = "0";
                }
                if (!mainclass.IsNumeric(per_takh.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری نمونه");
                    per_takh.Focus();
                    return;
                }
                if (Convert.ToDecimal(per_takh.Text) > 100)
                {
                    MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد", "حسابداری نمونه");
                    per_takh.Focus();
                    return;
                }
                // Both count boxes are compared as text against exactly "0". So tb_tedad "0" with
                // tb_tedad1 "0" is rejected, tb_tedad "0" with tb_tedad1 "3" goes on to the later
                // checks, and a value such as "0.0" is not caught here.
                if (tb_tedad.Text.Replace(",", "") == "0" && tb_tedad1.Text.Replace(",", "") == "0")
                {
                    MessageBox.Show("تعداد صفر قابل ثبت نیست");
                    tb_tedad.Focus();
                    return;
                }
                if (globalvarable.gfs2 == 1)
                {
                    // For box-size-1 items, a numeric count with a fractional part is rejected.
                    // For example, "2.5" rounds to 2, which differs from 2.5, so a message is
                    // shown and the save stops.
                    if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
                    {
                        if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                            {
                                MessageBox.Show("احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }
                }
                // Both price boxes are passed with their commas removed to mainclass.valid_price,
                // and a false result stops the save with focus on tb_price.
                if (!mainclass.valid_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", "")))
                {
                    tb_price.Focus();
                    return;
                }

                // m_price is derived from both price boxes and the box size, and it feeds
                // calc_tadad and the amount check further down.
                decimal m_price = mainclass.calc_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", ""), tb_tedadvahed.Text);
                int mykala = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                // Reads the f_j column from fn_prc() for this item id and passes the result to
                // both count checks below.
                bool kojoz = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + mykala));
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, kojoz))
                {
                    return;
                }
                // The quantity actually saved is computed from both count boxes, the box size and
                // m_price, and then checked again: it must pass valed_tadad2, be greater than
                // zero, and pass the length check in mode 1.
                tedad = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, m_price);

                if (!mainclass.valed_tadad2(tedad, Convert.ToInt32(tb_tedadvahed.Text),kojoz))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }

                if (tedad <= 0)
                {
                    MessageBox.Show("تعداد نمی تواند منفی یا صفر باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                if (!main.chk_len_adad(tedad.ToString(), 1))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                int myvahed1 = Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
                // A negative price is rejected, and the price must then pass the length check in
                // mode 0.
                if (m_price < 0)
                {
                    MessageBox.Show("قیمت کالا نمی تواند منفی  باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_price.Focus();
                    return;
                }
                if (!main.chk_len_adad(m_price.ToString(), 0))
                {
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
                // The line amount is price times quantity and must pass the length check in mode
                // 2. For example, a price of 1000 with a quantity of 12 gives 12000.
                decimal mghdr = m_price * tedad;
                if (!main.chk_len_adad(mghdr.ToString(), 2))
                {
                    tb_tedad.Focus();
                    return;
                }
                decimal takhfif = Convert.ToDecimal(per_takh.Text);
                int efiid = 0;
                int pish_id = 0;
                int one_or_more = 2;
                // An empty receipt box on the parent form is set to "0" on that form itself, so
                // the Convert.ToInt32 below gets a number.
                if (string.IsNullOrEmpty(a1.tb_resid.Text))
                {
                    a1.tb_resid.Text = "0";
                }
                efiid = Convert.ToInt32(a1.tb_cod.Text);
                pish_id = Convert.ToInt32(a1.tb_resid.Text);
                // The checkbox state becomes 0 or 1 for the stored procedure.
                int afer = Convert.ToInt32(cb_afer.Checked);
                int g3 = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                int by_root = 1;
                // Only today's date is passed, with the time part dropped.
                DateTime mytarikh = System.DateTime.Now.Date;
                string sanadcode = "";
                string names = me.Tables[0].Rows[0]["nam"].ToString();
                string unit = me.Tables[0].Rows[0]["unit"].ToString();
                string unit2 = me.Tables[0].Rows[0]["unit2"].ToString();

                // On success, the parent grid is refreshed for efiid, a1.sstr is cleared, focus
                // returns to the parent's dg_sanbar_sef, and this form closes. On failure, a
                // message is shown and the form stays open so the input can be changed.
                if (run_sp.PishSefaresh_run_sp_add_to_prctmp_sefaresh(mykala, tedad, efiid, myvahed1, pish_id,
                    g3, by_root, takhfif, mytarikh, sanadcode, one_or_more, m_price, afer, names, unit, unit2, 0))
                {
                    if (a1 != null)
                    {
                        a1.refresh_dg_d(efiid);

                        a1.sstr = "";
                        a1.dg_sanbar_sef.Focus();
                    }
                    Close();
                }
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception during the save is shown to the user as well as being
                // passed to global_exception, and the form stays open.
                MessageBox.Show(ex.Message.ToString(), "حسابداری نمونه");
                main.global_exception(ex, 6225);
            }
        }

        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6226);
            }
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6227);
            }
        }

        private void dg_prctmp_tmp_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6228);
            }
        }

        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6229);
            }
        }

        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6230);
            }
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the form settings are saved before
        /// myclass.s.frm_close is called.
        /// </summary>
        private void numb_havale_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6231);
            }
        }

        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6232);
            }

        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.tb_tedad.SelectAll();
                    this.tb_tedad.Focus();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6233);
            }
        }

        /// <summary>
        /// Tracks whether a price box was edited since it gained focus. The Enter handlers reset it
        /// to 0 and the TextChanged handlers set it to 1, so each Leave handler recomputes the
        /// other price box only after a real edit, and just tabbing through leaves both boxes
        /// untouched.
        /// </summary>
        int pric_ch = 0;
        private void editBox1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the discount box is what starts a save. Other keys pass through
        /// unchanged.
        /// </summary>
        private void per_takh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                sabt();
            }
        }

        /// <summary>
        /// Pressing Enter on the offer checkbox moves focus to the discount box, which is the next
        /// stop in the tab order.
        /// </summary>
        private void cb_afer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                per_takh.Focus();
            }
        }

        private void per_takh_TextChanged(object sender, EventArgs e)
        {

        }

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
        /// Checks the count when focus leaves the box. On failure, focus is moved back into the box
        /// and myclass.s.leave is skipped, so only a value that passes reaches that call.
        /// </summary>
        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            if (globalvarable.gfs2 == 0)
            {
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""),"", 0, 1))
                {
                    MessageBox.Show(" لطفا تعداد کل را اصلاح کنید", "cyvelin");
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // With &, both operands are evaluated, so tb_tedadvahed is converted to an integer
                // even when the count is whole. A fractional count is rejected only for items
                // whose box size is not 1.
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
                // When gfs2 is not 0, items with a box size other than 1 only need a numeric
                // count.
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
                    string s;
                    // For box-size-1 items, the count is first tested with ".." collapsed to ".".
                    // The raw text is then rejected if it is numeric but not an integer as isint
                    // judges it, so "2.5" fails here.
                    s = tb_tedad.Text.Replace(",", "").Replace("..", ".");
                    
                    if (!mainclass.IsNumeric(s, "", 0, 1))
                    {
                        MessageBox.Show(" لطفا تعداد  را اصلاح کنید", "cyvelin");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                    if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 1) & !(mainclass.isint(tb_tedad.Text.Replace(",", ""))))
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
        /// When gfs2 is 0 and the whole price was edited, the per-piece price is set to the whole
        /// price divided by the box size. For example, 12000 with a box size of 12 gives "1000",
        /// and that assignment sets pric_ch to 1 again through tb_price1_TextChanged.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (globalvarable.gfs2 == 0)
            {
                 if (pric_ch == 1)
                {
                    if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                    {
                        tb_price1.Text = Convert.ToString(Convert.ToDecimal(tb_price.Text.Replace(",", "")) / Convert.ToDecimal(tb_tedadvahed.Text));
                    }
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
                // When gfs2 is not 0, the whole price only has to be numeric, and no per-piece
                // value is derived.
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
        /// Any change to the whole price, including one made in code, marks pric_ch so the next
        /// Leave recomputes from it.
        /// </summary>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        private void tb_price1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_price1.Text = mainclass.num_format(tb_price1.Text);
            tb_price1.Select(tb_price1.Text.Length, 0);
        }

        /// <summary>
        /// pric_ch is reset before entering so that a value written into this box by editBox1_Leave
        /// does not count as a user edit.
        /// </summary>
        private void tb_price1_Enter(object sender, EventArgs e)
        {
            pric_ch = 0;
            myclass.s.enter(sender);
            tb_price1.SelectAll();
        }

        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        /// <summary>
        /// Only whole numbers are accepted as the piece count. On failure, focus is moved back into
        /// the box and myclass.s.leave is skipped.
        /// </summary>
        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            if (!mainclass.isint(tb_tedad1.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا تعداد را اصلاح کنید");
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
            }

            else
                myclass.s.leave(sender);
        }

        /// <summary>
        /// After an edit, the whole price is rebuilt as per-piece price times box size. For
        /// example, 1000 with a box size of 12 gives "12000", the reverse of editBox1_Leave.
        /// </summary>
        private void tb_price1_Leave(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(tb_price1.Text, "",0,1))
            {
                MessageBox.Show("لطفا قیمت جزء را اصلاح کنید", "cyvelin");
                tb_price1.Focus();
                tb_price1.SelectAll();
            }
            else
            {
                if (pric_ch == 1)
                {
                    tb_price.Text = Convert.ToString(Convert.ToDecimal(tb_price1.Text) * Convert.ToDecimal(tb_tedadvahed.Text));
                }
                
                myclass.s.leave(sender);
            }
            
        }

        private void tb_tedad1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        /// <summary>
        /// Enter sends a Tab keystroke, so focus follows the tab order tb_tedad, tb_tedad1,
        /// tb_price, tb_price1, cb_afer, per_takh. The three KeyDown handlers below do the same.
        /// </summary>
        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_price1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void numb_sefaresh_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        
    }
}
