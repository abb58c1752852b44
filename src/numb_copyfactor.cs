/*
 * Dialog for one item row of a copied invoice: the user edits quantity, sale price, discount
 * percent, note and a second count, and the item is then written through
 * run_sp.run_sp_add_to_prctmp. The caller sets tb_idkala before the form is shown, because
 * numb_Shown reads it to load the item row into me and then calls fill_from_mainfprc to load the
 * saved line into ds_mfprc. Both datasets, plus fj and the parent form a1, stay in fields that the
 * later handlers read. Enter moves focus from quantity to price, then to the note or discount box,
 * and ends in editBox1_KeyPress. That method validates the entry, turns it into a unit count and a
 * unit price, applies the stock and price rules, saves, and closes the form.
 */
#pragma warning disable 108

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public class numb_copyfactor : CYVELIN.orginal1
    {
        /// <summary>
        /// Parent form; its current dg_castcopy row supplies the ptype and id cells, and
        /// tb_shfactor_copyf supplies the number passed to fill_from_mainfprc.
        /// </summary>
        private CYVELIN.copyfactor a1;

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;

        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_darsad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinforosh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Item row loaded by numb_Shown from run_sp.selnumbq_numbq; editBox1_KeyPress reads
        /// Rows[0] (box, numb, id, pric, mainid and more) without checking the count, so it relies
        /// on the load having found a row.
        /// </summary>
        private DataSet me = new DataSet();
        private DataSet ds_mfprc = new DataSet();
        private Janus.Windows.GridEX.EditControls.EditBox tb_yad;
        private Janus.Windows.EditControls.UIGroupBox g1;
        /// <summary>
        /// Public so the opening code can set the item id; it is hidden and read-only on the form.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_idkala;
        private Janus.Windows.EditControls.UICheckBox cbox_takhfif;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ghimateforosh;
        /// <summary>
        /// Copied from the item's f_j column; when false, tb_tedad_KeyDown and tb_tedad_Leave
        /// reject any quantity that mainclass.isint does not accept.
        /// </summary>
        private bool fj = true;
        private bool flag_price = false;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the parent before InitializeComponent so that every handler can reach a1 once the
        /// form exists.
        /// </summary>
        public numb_copyfactor(CYVELIN.copyfactor a)
        {
            a1 = a;
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the form is visible, so tb_idkala has already been set by the caller; a
        /// non-numeric id makes the Convert.ToInt32 call throw here.
        /// </summary>
        private void numb_Shown(object sender, System.EventArgs e)
        {
            me = CYVELIN.run_sp.selnumbq_numbq(System.Convert.ToInt32(tb_idkala.Text));
            // With no item row, all the filling is skipped, leaving the designer defaults
            // (quantity "1", price "0", discount "0") in place.
            if (me.Tables[0].Rows.Count > 0)
            {
                tb_stut.Text = ((object)a1.dg_castcopy.GetRow().Cells["ptype"].Value).ToString();
                tb_nam.Text = System.Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                // Both unit names go into one read-only box, separated by a spaced dash.
                tb_vahed.Text = System.Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + System.Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                tb_mojodi.Text = mainclass.cut_per(System.Convert.ToString(me.Tables[0].Rows[0]["numb"]));
                tb_tedadvahed.Text = System.Convert.ToString(me.Tables[0].Rows[0]["box"]);
                // Saved for the whole life of the form; the quantity key-down and leave checks
                // read it.
                fj = System.Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"]);
                cbox_takhfif.Checked = CYVELIN.globalvarable.per_takh_foroush;
                // The discount box gets focus here only for a moment; tb_tedad.Focus further down
                // runs afterwards and takes it back.
                if (cbox_takhfif.Checked == true)
                    tb_darsad.Focus();
                int id=System.Convert.ToInt32( a1.dg_castcopy.GetRow().Cells["id"].Value);
                DataSet ds_lastprice = run_sp.lastprice_numbq(id.ToString(), tb_idkala.Text);
                // Only a single matching row counts; any other count shows "0". The leading "."
                // puts the value in the same form that editBox1_KeyPress reads as a per-unit
                // price.
                if (ds_lastprice.Tables[0].Rows.Count == 1)
                    tb_akharinforosh.Text = "." + mainclass.cut_per(System.Convert.ToString(ds_lastprice.Tables[0].Rows[0][0]));
                else
                    tb_akharinforosh.Text = "0";
                int mainid =System.Convert.ToInt32( me.Tables[0].Rows[0]["mainid"]);
                // Overwrites the quantity, price, discount, note and second count with the saved
                // values for this item and the parent's number.
                fill_from_mainfprc(System.Convert.ToInt32(tb_idkala.Text), System.Convert.ToInt32(a1.tb_shfactor_copyf.Text));
                ds_lastprice.Dispose();
            }

            // Selecting the text first means the first keystroke replaces the quantity instead of
            // adding to it.
            tb_tedad.SelectAll();
            tb_tedad.Focus();
            // rpti.userset() runs before each read of a globalvarable flag in this form, here for
            // lastprice_v_numb and, at the second call, for use_yadd.
            rpti.userset();
            if (globalvarable.lastprice_v_numb == true)
                tb_akharinforosh.Visible = true;
            else
                tb_akharinforosh.Visible = false;

            rpti.userset();
            // With notes turned off, the box is disabled and emptied so that no leftover text
            // reaches mainclass.Nz(tb_yad.Text, "") when saving.
            if (globalvarable.use_yadd == false)
            {
                tb_yad.Enabled = false;
                tb_yad.Text = "";
            }
            flag_price = true;
        }

        /// <summary>
        /// Loads the saved line for item cod under number shfactor through the copyfactor stored
        /// procedure in mode 3, then copies its first row into the edit boxes.
        /// </summary>
        private void fill_from_mainfprc(int cod, int shfactor)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("copyfactor", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@shfactor", shfactor);
                SqlDataAdapter sq_par = new SqlDataAdapter(cmd);
                // Clearing first keeps a repeated call from adding rows beside the old ones, so
                // Rows[0] is always the latest result.
                ds_mfprc.Clear();
                sq_par.Fill(ds_mfprc);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "copyfactor", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_from_mainfprc()", extention.setlenformsg(ex.Message), "");
            }

            // Row 0 is read whether or not the query succeeded or returned rows; an empty table
            // throws here.
            this.tb_tedad.Text = ds_mfprc.Tables[0].Rows[0]["numbbox"].ToString();
            // Prefixing "." marks the stored price as per-unit, so editBox1_KeyPress takes the
            // digits after the dot as they are and does not divide them by box.
            this.tb_ghimateforosh.Text = "." + ds_mfprc.Tables[0].Rows[0]["price"].ToString();
            // mainclass.Nz supplies "0" for the discount and "" for the note when the column text
            // is empty.
            this.tb_darsad.Text = mainclass.Nz( ds_mfprc.Tables[0].Rows[0]["ptk"].ToString(), "0");
            this.tb_yad.Text = mainclass.Nz( ds_mfprc.Tables[0].Rows[0]["yad"].ToString(),"");
            this.tb_numb2.Text = ds_mfprc.Tables[0].Rows[0]["numb2"].ToString();
        }

        private void tb_ghimateforosh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form and then calls main.exmatch; Shift+F11 opens the shared
        /// calculator through myclass.s.
        /// </summary>
        private void numb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys KeyCode = e.KeyCode;
            if (KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                { CYVELIN.main.exmatch(); }
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    CYVELIN.myclass.s.showcalculator();
        }

        /// <summary>
        /// Passes the checkbox state to rpti.pertakh every time it changes.
        /// </summary>
        private void cbox_takhfif_CheckedChanged(object sender, System.EventArgs e)
        {
            CYVELIN.rpti.pertakh(cbox_takhfif.Checked);
        }

        /// <summary>
        /// The whole-number check runs on every key press, not only Enter, and returns early, so
        /// Enter never moves on to the price while fj is false and the text fails mainclass.isint.
        /// </summary>
        private void tb_tedad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!fj)
            {
                if (mainclass.isint(tb_tedad.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تعداد را اصلاح کنید ،این کالا امکان فروش جزء ندارد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }

            // SuppressKeyPress stops the Enter character from reaching the box; focus then moves
            // to the price box, whose own Enter handler continues the chain.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_ghimateforosh.Focus();
            }
        }

        private void numb_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Each Enter handler in this form passes its box to myclass.s.tb_e and the sender to
        /// myclass.s.enter; the Leave handlers call myclass.s.leave and, for some boxes,
        /// myclass.s.tb_l.
        /// </summary>
        private void tb_nam_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_nam);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tedad_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_tedad);
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// On leaving, the same whole-number rule as in tb_tedad_KeyDown is enforced when fj is
        /// false, and focus is sent back to the quantity box.
        /// </summary>
        private void tb_tedad_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!fj)
            {
                if (mainclass.isint(tb_tedad.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تعدادرا اصلاح کنید ،این کالا امکان فروش جزء ندارد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }
            string s = tb_tedad.Text;
            // A leading ".." is trimmed to a single "." only in the local copy s; the box text is
            // not changed.
            if (s.Length > 2)
            {
                if (s.Substring(0, 2) == "..")
                {
                    s = s.Substring(1, s.Length - 1);
                }
            }
        }

        private void tb_vahed_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_vahed);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_vahed_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, System.EventArgs e)
        {
        }

        private void tb_ghimateforosh_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_mojodi_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_mojodi);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mojodi_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_mojodi);
        }

        private void tb_tedadvahed_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_tedadvahed);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tedadvahed_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_darsad_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_darsad);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_darsad_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_darsad);
        }

        private void tb_akharinforosh_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_akharinforosh);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_akharinforosh_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_akharinforosh);
        }

        private void tb_stut_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_stut);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_stut_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_stut);
        }

        private void numb_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// When focus leaves the form, it is passed to myclass.s.frm_close.
        /// </summary>
        private void numb_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_tedad_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Validates the entry and saves it. It only does anything when the key is Enter (13); the
        /// price, note and discount key-down handlers call it with a built '\r'. The user's
        /// localusersetting row is read on every call, before the key is checked.
        /// </summary>
        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

            decimal t = 0;
            DataSet dt = new DataSet();
            SqlCommand cmd_user = new SqlCommand("select * from dbo.localusersetting where iduser=@iduser", mainclass.ConnectionString());
            cmd_user.Parameters.AddWithValue("@iduser", rpti.curuserid());
            new SqlDataAdapter(cmd_user).Fill(dt);
            if (e.KeyChar == 13)
            {
                // An empty or blank quantity is refused before any number parsing.
                if (string.IsNullOrEmpty(tb_tedad.Text.Trim()) == true)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }

          
                    int idkala = System.Convert.ToInt32(tb_idkala.Text);
                    // The numeric check on the quantity runs only when the read-only per-unit
                    // count box does not show "1".
                    if (tb_tedadvahed.Text.Trim() != "1")
                    {
                        if (mainclass.IsNumeric(tb_tedad.Text, "", 0, 0) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }

                    // The price passes if it is numeric as a whole, or if it starts with "." and
                    // the text without its last character is numeric; otherwise focus returns to
                    // the price box.
                    if (mainclass.IsNumeric(tb_ghimateforosh.Text, "", 0, 0) == false && (mainclass.IsNumeric(mainclass.Left (tb_ghimateforosh.Text,tb_ghimateforosh.Text.Length -1),"", 0, 0) == false || System.Convert.ToString(tb_ghimateforosh.Text[0]) != "."))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا قيمت را اصلاح كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_ghimateforosh.Focus();
                        tb_ghimateforosh.SelectAll();
                    }
                    else
                    {
                        // A quantity of exactly "0" calls main.exmatch and closes the form.
                        if (tb_tedad.Text == "0")
                        {
                            main.exmatch();
                            this.Close();
                        }
                      
                        // The discount must be numeric and within 0 to 100 inclusive; each failure
                        // sends focus back to the discount box and saves nothing.
                        if (mainclass.IsNumeric(tb_darsad.Text, "", 0, 0) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                        }
                        else if (System.Convert.ToDecimal(tb_darsad.Text) > 100)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                        }
                        else if (System.Convert.ToDecimal(tb_darsad.Text) < 0)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                        }
                        else
                        {
                            // When box is 1, ".." in the quantity is collapsed to "." for the
                            // numeric check. If the raw text is numeric, it must also be a whole
                            // number. Text that IsNumeric rejects as typed, such as "2..5", skips
                            // the rounding check and is split at its first dot below.
                            if (System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
                            {
                                string t1 = tb_tedad.Text.Trim();
                                t1 = t1.Replace("..", ".");
                                if (mainclass.IsNumeric(t1, "", 0, 0) == false)
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                    tb_tedad.Focus();
                                    tb_tedad.SelectAll();
                                    return;
                                }
                                if (mainclass.IsNumeric(tb_tedad.Text, "", 0, 0) == true)
                                {
                                    if (System.Math.Round(System.Convert.ToDecimal(tb_tedad.Text)) != System.Convert.ToDecimal(tb_tedad.Text))
                                    {
                                        System.Windows.Forms.MessageBox.Show("لطفا تعداد را اصلاح  کنید احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        tb_tedad.Focus();
                                        tb_tedad.SelectAll();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (mainclass.IsNumeric(tb_tedad.Text, "", 0, 0) == false)
                                {
                                    System.Windows.Forms.MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                    tb_tedad.Focus();
                                    tb_tedad.SelectAll();
                                    return;
                                }
                            }
                            // Default total in units: quantity times box. When the text contains a
                            // dot, the loop below replaces this value.
                            if (mainclass.CheckIsIntValue(tb_tedad, "", 0))
                                t = System.Convert.ToDecimal(tb_tedad.Text) * System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
                            // Splits the quantity at its first "." into boxes and units: t = boxes
                            // * box + units. Example with box 12: "3.5" gives 3*12+5 = 41; ".5"
                            // becomes "0.5", i moves past the dot, and t = 0*12+5 = 5.
                            for (int i = 0; i < tb_tedad.Text.Length; i++)
                                if (System.Convert.ToString(tb_tedad.Text[i]) == ".")
                                {
                                    // Negative entries subtract the units part. Example with box
                                    // 12: "-2.3" gives -2*12-3 = -27. When the dot sits right
                                    // after the minus sign ("-.4"), there is no box part and t =
                                    // -4.
                                    if (System.Convert.ToString(tb_tedad.Text[0]) != "-")
                                    {
                                        if (i == 0)
                                        {
                                            // The box text itself is rewritten with a leading "0",
                                            // and i is moved so that Substring(0, i) still ends at
                                            // the dot.
                                            tb_tedad.Text = "0" + tb_tedad.Text;
                                            i++;
                                        }
                                        t = System.Convert.ToDecimal(tb_tedad.Text.Substring(0, i)) * System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]) +
                                            System.Convert.ToDecimal(tb_tedad.Text.Substring(i + 1, tb_tedad.Text.Length - (i + 1)));
                                    }

                                    else
                                    {
                                        if (i > 1)
                                            t = System.Convert.ToDecimal(tb_tedad.Text.Substring(0, i))
                                                * System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]) -
                                                System.Convert.ToDecimal(tb_tedad.Text.Substring(i + 1, tb_tedad.Text.Length - (i + 1)));

                                        else
                                            t = -System.Convert.ToDecimal(tb_tedad.Text.Substring(i + 1, tb_tedad.Text.Length - (i + 1)));
                                    }
                                    break;
                                }

                            if (mainclass.IsNumeric(tb_darsad.Text, "", 0, 0) == false)
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                tb_darsad.Focus();
                                tb_darsad.SelectAll();
                            }
                            else
                            {

                                // A sale larger than the stock in numb is blocked when
                                // globalvarable.nag_forosh is off. It is also blocked when the
                                // loaded line's idanbar is not 1.
                                if (System.Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) < t)
                                {
                                    if (!globalvarable.nag_forosh)
                                    {
                                        System.Windows.Forms.MessageBox.Show(" تعداد این کالا منفی می شود و امکان انتقال آن نمی باشد ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        return;
                                    }
                                    if (ds_mfprc.Tables[0].Rows.Count > 0)
                                    {
                                        if (!(System.Convert.ToInt32(ds_mfprc.Tables[0].Rows[0]["idanbar"]) == 1))
                                        {
                                            System.Windows.Forms.MessageBox.Show("تعداد منفي مي شود و اين انبار، انبار مركزي نيست", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                            return;
                                        }
                                    }
                                    // The confirmation appears only when stock is not already
                                    // negative and the user's msg_numb is set; msg_numb_key
                                    // chooses whether Yes (Button1) or No (Button2) is the default
                                    // button. Answering No stops the save.
                                    if (System.Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) >= 0)
                                        if (System.Convert.ToBoolean(dt.Tables[0].Rows[0]["msg_numb"]))
                                        {
                                            if (System.Convert.ToBoolean(dt.Tables[0].Rows[0]["msg_numb_key"]))
                                            {
                                                if (System.Windows.Forms.MessageBox.Show("تعداد منفي مي شود\n آيا ادامه مي دهيد؟", "هشدار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No) return;
                                            }
                                            else
                                            {
                                                if (System.Windows.Forms.MessageBox.Show("تعداد منفي مي شود\n آيا ادامه مي دهيد؟", "هشدار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                                            }
                                        }
                                }
                                decimal t1;
                                // Unit price: digits after a leading "." are taken as they are;
                                // otherwise the price is a box price and is divided by box.
                                // Example with box 12: "1200" gives 100, and ".100" also gives
                                // 100.
                                if (System.Convert.ToString(tb_ghimateforosh.Text[0]) == ".")
                                    t1 = System.Convert.ToDecimal(tb_ghimateforosh.Text.Substring(1, tb_ghimateforosh.Text.Length - 1));
                                else
                                    t1 = System.Convert.ToDecimal(tb_ghimateforosh.Text) / System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]);

                                rpti.userset();
                                // When price_outrang is 1, a price that run_sp.chklowprice rejects
                                // is refused outright; for any other value the user may confirm it
                                // with Yes.
                                if (globalvarable.price_outrang == 1)
                                {
                                    if (!run_sp.chklowprice(System.Convert.ToInt32(me.Tables[0].Rows[0]["id"]), t1))
                                    {
                                        System.Windows.Forms.MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است");
                                        tb_ghimateforosh.Focus();
                                        tb_ghimateforosh.SelectAll();
                                        return;
                                    }
                                }
                                else
                                {
                                    if (!run_sp.chklowprice(System.Convert.ToInt32(me.Tables[0].Rows[0]["id"]), t1))
                                    {
                                        if (System.Windows.Forms.MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است آیا ادامه می دهید؟", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                                        {
                                            tb_ghimateforosh.Focus();
                                            tb_ghimateforosh.SelectAll();

                                            return;
                                        }
                                    }
                                }

                                DataSet mymode = mainclass.selsql("select * from dbo.userseting");

                                decimal t2 = 0;
                                // With pric_comp set, the unit price is compared with the item's
                                // pric_ptk (when pric_comp_kasr is set) or with pric; a lower
                                // price asks for confirmation only when the user's msg_f_fpage is
                                // set, with msg_f_fpage_key choosing the default button.
                                if (System.Convert.ToBoolean(mymode.Tables[0].Rows[0]["pric_comp"]))
                                {
                                    {
                                        if (System.Convert.ToBoolean(mymode.Tables[0].Rows[0]["pric_comp_kasr"]))
                                            t2 = System.Convert.ToDecimal(me.Tables[0].Rows[0]["pric_ptk"]);
                                        else
                                            t2 = System.Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
                                    }
                                    if (t1 < t2)
                                    {
                                        if (System.Convert.ToBoolean(dt.Tables[0].Rows[0]["msg_f_fpage"]))
                                        {
                                            if (System.Convert.ToBoolean(dt.Tables[0].Rows[0]["msg_f_fpage_key"]))
                                            {
                                                if (System.Windows.Forms.MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                                                {
                                                    tb_ghimateforosh.Focus();
                                                    tb_ghimateforosh.SelectAll();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                if (System.Windows.Forms.MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                                                {
                                                    tb_ghimateforosh.Focus();
                                                    tb_ghimateforosh.SelectAll();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }

                                // An empty second count is saved as "0"; any other non-numeric
                                // text stops the save with a message.
                                if (tb_numb2.Text.Trim() == "")
                                {
                                    tb_numb2.Text = "0";
                                }
                                if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 0))
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                                    tb_numb2.Focus();
                                    tb_numb2.SelectAll();
                                }
                                else
                                {

                                    int idkala2 = System.Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                                  // The parent grid's current row id is read again here and passed
                                  // to the add call as idfactor.
                                  int idfactor=  System.Convert.ToInt32( a1.dg_castcopy.GetRow().Cells["id"].Value);
                                    decimal px = t1;
                                    int nbox = System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
                                    decimal oprice = System.Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
                                    int tedadft = 0;
                                    int stut = 1;
                                    int mainid = System.Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                                    // Read from ds_mfprc row 0 without checking the row count,
                                    // unlike the idanbar check earlier.
                                    int idanbar = System.Convert.ToInt32(ds_mfprc.Tables[0].Rows[0]["idanbar"]); ;
                                    int tp = 0;
                                    decimal ptk = System.Convert.ToDecimal(tb_darsad.Text);
                                    double nwi = System.Convert.ToDouble(me.Tables[0].Rows[0]["wi"]);
                                    // Only the date part of the current time is saved.
                                    DateTime dt1 = System.DateTime.Now.Date;
                                    string yd = mainclass.Nz(tb_yad.Text, "");
                                    double vp = System.Convert.ToDouble(mainclass.Nz(me.Tables[0].Rows[0]["vpercent"].ToString(), "0"));
                                    decimal ep = System.Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["euprice"].ToString(), "0"));
                                    double per_ma = 0;
                                    double per_av = 0;

                                    rpti.userset();
                                    // per_ma and per_av come from the item row only when use_av_ma
                                    // is on, and are reset to 0 when tafseal has no row with
                                    // st_taf = 14.
                                    if (globalvarable.use_av_ma == true)
                                    {
                                        per_ma = System.Convert.ToDouble(me.Tables[0].Rows[0]["per_ma"]);
                                        per_av = System.Convert.ToDouble(me.Tables[0].Rows[0]["per_av"]);
                                    }
                                    DataSet dtx = mainclass.selsql("select count(id) as c from tafseal where st_taf=14");
                                    if (System.Convert.ToInt32(dtx.Tables[0].Rows[0]["c"]) == 0)
                                    {
                                        per_ma = 0;
                                        per_av = 0;
                                    }

                                    decimal numb2 = System.Convert.ToDecimal(tb_numb2.Text);
                                    dtx.Dispose();
                                    // On success, run_sp.calc_chk_prc is called for this item and
                                    // the parent's row id, and the dialog closes; on failure a
                                    // message is shown and the form stays open for another try.
                                    if (run_sp.run_sp_add_to_prctmp(idkala2, t, idfactor, px, nbox, oprice, tedadft, stut, mainid, idanbar, tp, ptk, nwi, dt1, yd, per_ma, per_av, vp, ep, "", false, 0, "", "", "", numb2))
                                    {
                                        run_sp.calc_chk_prc(idkala2, System.Convert.ToInt32(a1.dg_castcopy.GetRow().Cells["id"].Value));
                                        this.Close();
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("عمليات با شكست مواجه شد");
                                    }
                                }

                            }
                        }
                    }
                
            }
        }
        /// <summary>
        /// Enter on the price goes to the note box when notes are on. Otherwise it goes to the
        /// discount box when the permanent-discount checkbox is ticked, and when neither applies it
        /// disables the note box and submits straight away.
        /// </summary>
        private void tb_ghimateforosh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                rpti.userset();
                if (CYVELIN.globalvarable.use_yadd == true)
                {
                    tb_yad.Focus();
                }
                else
                {
                    if (cbox_takhfif.Checked == true)
                    {
                        tb_darsad.Focus();
                        return;
                    }
                    KeyPressEventArgs e1 = new KeyPressEventArgs('\r');
                    tb_yad.Enabled = false;
                    editBox1_KeyPress(sender, e1);
                }
            }
        }

        private void tb_yad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_yad);
            myclass.s.enter(sender);

        }

        private void tb_darsad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the discount box always submits through editBox1_KeyPress.
        /// </summary>
        private void tb_darsad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                KeyPressEventArgs e1 = new KeyPressEventArgs('\r');
                editBox1_KeyPress(sender, e1);
            }
        }

        /// <summary>
        /// Enter in the note box goes to the discount box when the checkbox is ticked; otherwise it
        /// submits.
        /// </summary>
        private void tb_yad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (cbox_takhfif.Checked == true)
                {
                    tb_darsad.Focus();
                }
                else
                {
                    KeyPressEventArgs e1 = new KeyPressEventArgs('\r');
                    editBox1_KeyPress(sender, e1);
                }
            }
        }

        private void cmb_ghimate_forosh_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Form settings are saved through myclass.s.save_form_setting on every close, including
        /// the closes after a save or Escape.
        /// </summary>
        private void numb_copyfactor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_idkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ghimateforosh_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ghimateforosh_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numb_copyfactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Frees the designer component container when disposing, then lets the base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their handlers. The designer defaults (quantity
        /// "1", price, discount and second count "0") remain only when numb_Shown finds no item
        /// row. tb_idkala and tb_stut are hidden, and tb_numb2 has no event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mojodi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_darsad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_akharinforosh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_yad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_ghimateforosh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cbox_takhfif = new Janus.Windows.EditControls.UICheckBox();
            this.tb_idkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(8, 13);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(191, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(8, 41);
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(191, 25);
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "1";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave);
            // 
            // tb_vahed
            // 
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(8, 69);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(191, 25);
            this.tb_vahed.TabIndex = 2;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_mojodi
            // 
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(8, 159);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(191, 25);
            this.tb_mojodi.TabIndex = 4;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Tag = "label5,in";
            this.tb_mojodi.Text = " ";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mojodi.Enter += new System.EventHandler(this.tb_mojodi_Enter);
            this.tb_mojodi.Leave += new System.EventHandler(this.tb_mojodi_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(8, 187);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(191, 25);
            this.tb_tedadvahed.TabIndex = 5;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,in";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // tb_darsad
            // 
            this.tb_darsad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_darsad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_darsad.Location = new System.Drawing.Point(8, 216);
            this.tb_darsad.Name = "tb_darsad";
            this.tb_darsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_darsad.Size = new System.Drawing.Size(191, 25);
            this.tb_darsad.TabIndex = 2;
            this.tb_darsad.Tag = "label7,ou";
            this.tb_darsad.Text = "0";
            this.tb_darsad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_darsad.Enter += new System.EventHandler(this.tb_darsad_Enter);
            this.tb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_darsad_KeyDown);
            this.tb_darsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_darsad_KeyPress);
            this.tb_darsad.Leave += new System.EventHandler(this.tb_darsad_Leave);
            // 
            // tb_akharinforosh
            // 
            this.tb_akharinforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_akharinforosh.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tb_akharinforosh.ForeColor = System.Drawing.Color.Red;
            this.tb_akharinforosh.Location = new System.Drawing.Point(8, 245);
            this.tb_akharinforosh.Name = "tb_akharinforosh";
            this.tb_akharinforosh.ReadOnly = true;
            this.tb_akharinforosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_akharinforosh.Size = new System.Drawing.Size(191, 25);
            this.tb_akharinforosh.TabIndex = 7;
            this.tb_akharinforosh.TabStop = false;
            this.tb_akharinforosh.Tag = "label8,ou";
            this.tb_akharinforosh.Text = "0";
            this.tb_akharinforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_akharinforosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_akharinforosh.Enter += new System.EventHandler(this.tb_akharinforosh_Enter);
            this.tb_akharinforosh.Leave += new System.EventHandler(this.tb_akharinforosh_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد درخواستي:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(259, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "قيمت فروش:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "موجودي:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(254, 191);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "درصد تخفيف:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(227, 249);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "آخرين قيمت فروش:";
            // 
            // tb_stut
            // 
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Location = new System.Drawing.Point(60, 274);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(75, 22);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(279, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "یاداشت:";
            // 
            // tb_yad
            // 
            this.tb_yad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_yad.Location = new System.Drawing.Point(7, 129);
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(191, 25);
            this.tb_yad.TabIndex = 2;
            this.tb_yad.Tag = "label9,in";
            this.tb_yad.Text = " ";
            this.tb_yad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_yad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_numb2);
            this.g1.Controls.Add(this.tb_ghimateforosh);
            this.g1.Controls.Add(this.cbox_takhfif);
            this.g1.Controls.Add(this.tb_idkala);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label9);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_yad);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_stut);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.tb_mojodi);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.tb_darsad);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_akharinforosh);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(3, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(340, 311);
            this.g1.TabIndex = 20;
            this.g1.Text = "اطلاعات فروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // tb_ghimateforosh
            // 
            this.tb_ghimateforosh.BackColor = System.Drawing.Color.White;
            this.tb_ghimateforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ghimateforosh.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_ghimateforosh.Location = new System.Drawing.Point(119, 98);
            this.tb_ghimateforosh.Name = "tb_ghimateforosh";
            this.tb_ghimateforosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_ghimateforosh.Size = new System.Drawing.Size(80, 25);
            this.tb_ghimateforosh.TabIndex = 23;
            this.tb_ghimateforosh.Tag = "label4,ou";
            this.tb_ghimateforosh.Text = "0";
            this.tb_ghimateforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ghimateforosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_ghimateforosh.Enter += new System.EventHandler(this.tb_ghimateforosh_Enter_1);
            this.tb_ghimateforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ghimateforosh_KeyDown);
            this.tb_ghimateforosh.Leave += new System.EventHandler(this.tb_ghimateforosh_Leave_1);
            // 
            // cbox_takhfif
            // 
            this.cbox_takhfif.Location = new System.Drawing.Point(140, 279);
            this.cbox_takhfif.Name = "cbox_takhfif";
            this.cbox_takhfif.Size = new System.Drawing.Size(186, 20);
            this.cbox_takhfif.TabIndex = 22;
            this.cbox_takhfif.TabStop = false;
            this.cbox_takhfif.Text = "استفاده دائم از درصد تخفيف";
            this.cbox_takhfif.CheckedChanged += new System.EventHandler(this.cbox_takhfif_CheckedChanged);
            // 
            // tb_idkala
            // 
            this.tb_idkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idkala.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_idkala.Location = new System.Drawing.Point(7, 274);
            this.tb_idkala.Name = "tb_idkala";
            this.tb_idkala.ReadOnly = true;
            this.tb_idkala.Size = new System.Drawing.Size(47, 25);
            this.tb_idkala.TabIndex = 21;
            this.tb_idkala.TabStop = false;
            this.tb_idkala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idkala.Visible = false;
            this.tb_idkala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_idkala.Enter += new System.EventHandler(this.tb_idkala_Enter);
            this.tb_idkala.Leave += new System.EventHandler(this.tb_idkala_Leave);
            // 
            // tb_numb2
            // 
            this.tb_numb2.BackColor = System.Drawing.Color.White;
            this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_numb2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_numb2.Location = new System.Drawing.Point(8, 98);
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_numb2.Size = new System.Drawing.Size(80, 25);
            this.tb_numb2.TabIndex = 24;
            this.tb_numb2.Tag = "label4,ou";
            this.tb_numb2.Text = "0";
            this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // numb_copyfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 314);
            this.Controls.Add(this.g1);
            this.Name = "numb_copyfactor";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_copyfactor_FormClosing);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_copyfactor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
