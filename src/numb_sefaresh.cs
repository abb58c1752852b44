/*
 * Adds one item line to the order on the parent form frmsefaresh. When shown, it loads the item
 * selected in the parent's dg_sanbar_sef grid into the DataSet me, fills the read-only name, unit
 * and units-per-pack boxes, and fills a grid of earlier purchases. The user enters a quantity
 * (tb_tedad, plus tb_tedad1 when visible), a total or per-unit price (tb_price or tb_price1), the
 * offer checkbox and a discount percent; Enter in the discount box calls sabt, which validates,
 * computes quantity and price through mainclass helpers, stores the line with
 * run_sp.PishSefaresh_run_sp_add_to_prctmp_sefaresh, refreshes the parent and closes. The field
 * pric_ch links the two price boxes, and globalvarable.gfs2 selects between two validation modes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class numb_sefaresh : orginal1
    {
        /// <summary>
        /// Parent order form passed to the constructor. Its current grid row picks the item, its
        /// tb_cod and tb_resid boxes supply the warehouse values in sabt, and it is refreshed after
        /// a successful save.
        /// </summary>
        frmsefaresh a1;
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
        private Janus.Windows.GridEX.EditControls.EditBox per_takh;
        private CheckBox cb_afer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_expdat_eup;
        private Janus.Windows.GridEX.EditControls.EditBox tb_price1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_fpday;
        /// <summary>
        /// Price-edit flag. Enter on either price box sets it to 0 and TextChanged on either sets
        /// it to 1, so a Leave handler copies the converted price into the other box only when the
        /// user typed something after entering.
        /// </summary>
        int pric_ch = 0;
        /// <summary>
        /// a1 is stored before InitializeComponent, so every event handler wired by the designer
        /// already sees the parent.
        /// </summary>
        public numb_sefaresh(frmsefaresh a)
        {
            this.a1 = a;
            InitializeComponent();
        }
        /// <summary>
        /// Item row loaded in numb_Shown. sabt reads row 0 of its first table (id, mainid, box,
        /// nam, unit, unit2), so a save is only possible after Shown has filled it.
        /// </summary>
        private System.Data.DataSet me = new System.Data.DataSet();
        private void numb_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.a1 != null)
                {
                    // Looks up the item by the "id" cell of the parent grid's current row. The
                    // result replaces the empty DataSet created with the field.
                    me = run_sp.selnumbq_numbq_haval(Convert.ToInt32(a1.dg_sanbar_sef.GetRow().Cells["id"].Value));
                }
                if (me.Tables[0].Rows.Count > 0)
                {
                    tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                    // unit and unit2 are joined only for display; sabt reads them again from me
                    // rather than from this box.
                    tb_vahed.Text = Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                    tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);
                    // mainid, not id, keys the earlier-purchases grid and is later sent as ppid in
                    // sabt.
                    int mainid = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                    filldg_expdat_eup(mainid);
                    tb_fpday.Text = me.Tables[0].Rows[0]["npd"].ToString();
                    // This is an exact text comparison with "1". With one unit per pack, the
                    // per-unit price would equal the total price (see editBox1_Leave and
                    // tb_price1_Leave), so the second quantity and price boxes are hidden and
                    // disabled.
                    if (tb_tedadvahed.Text == "1")
                    {
                        tb_price1.Enabled = false;
                        tb_price1.Visible = false;
                        tb_tedad1.Enabled = false;
                        tb_tedad1.Visible = false;
                    }
                }
                // Focus moves here last, so the cursor lands on the quantity box after the
                // read-only fields are filled.
                tb_tedad.Focus();
            }
            catch (Exception ex)
            { main.global_exception(ex, 6200); }
        }
        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            { main.global_exception(ex, 6201); }
        }
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // The form is closed before main.exmatch runs, so FormClosing (which saves
                    // settings) and FormClosed have already fired by then.
                    case Keys.Escape: //ESC
                        this.Close();
                       main.exmatch();
                        break;
                }

            }
            catch (Exception ex)
            { main.global_exception(ex, 6202); }
        }
        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception ex)
            { main.global_exception(ex, 6203); }
        }
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6204); }
        }
        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6205); }
        }
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            // enter runs before the try block, so only an exception from tb_e is reported with
            // code 6206.
            CYVELIN.myclass.s.enter(sender);
            try
            {
                CYVELIN.myclass.s.tb_e(tb_nam);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6206); }
        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6207); }
        }
        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            // Selecting all lets the user's first keystroke replace the formatted value instead of
            // appending to it.
            tb_tedad.SelectAll();
        }
        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6209); }
        }
        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            try
            {
                // The Enter handlers of the read-only boxes pair s.enter with s.tb_e.
                // tb_vahed_Leave pairs s.leave with s.tb_l.
                CYVELIN.myclass.s.tb_e(tb_vahed);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6210); }
        }
        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            try
            {
                CYVELIN.myclass.s.tb_l(tb_vahed);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6211); }
        }
        private void tb_ghimateforosh_Enter(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { main.global_exception(ex, 6212); }
        }
        private void tb_ghimateforosh_Leave(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception ex)
            { main.global_exception(ex, 6213); }
        }





        private void tb_tedadvahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            try
            {
                CYVELIN.myclass.s.tb_e(tb_tedadvahed);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6214); }
        }
        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
            // Unlike tb_vahed_Leave, this only calls s.leave and does not call tb_l.
            CYVELIN.myclass.s.leave(sender);
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6215); }
        }
        private void tb_darsad_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6216); }
        }
        private void tb_darsad_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6217); }
        }
        private void tb_akharinforosh_Enter(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { main.global_exception(ex, 6218); }
        }
        private void tb_akharinforosh_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { main.global_exception(ex, 6219); }
        }
        private void tb_stut_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            try
            {
                CYVELIN.myclass.s.tb_e(tb_stut);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6220); }
        }
        private void tb_stut_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            try
            {
                CYVELIN.myclass.s.tb_l(tb_stut);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6221); }
        }
        /// <summary>
        /// Load runs before Shown. In gfs2 mode 1 the secondary quantity and price boxes are hidden
        /// whatever the pack size; Shown hides them again when the pack size is 1.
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
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@codkala", codkala);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                // SQL errors are shown to the user and logged with the procedure name and flag
                // "1". Any other error is only logged, with an empty flag.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(sqlex.Message), "1");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_expdat_eup()", extention.setlenformsg(ex.Message), "");
            }
            // When the query fails, ds has no tables, so the grid keeps whatever data source it
            // had before.
            if (ds.Tables.Count > 0)
            {
                dg_expdat_eup.DataSource = ds.Tables[0];
            }
        }
        private void numb_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6223); }
        }
        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {

            // num_format rewrites the text, which is why every numeric check elsewhere strips ","
            // first. Assigning Text here raises TextChanged again.
            tb_tedad.Text = mainclass.num_format((tb_tedad.Text));
            // Puts the caret after the reformatted text so typing continues at the end.
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }
        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }






        /// <summary>
        /// Saves the entered line. Checks run in a fixed order, and each failure shows a message,
        /// moves focus to the bad box and returns without saving. Price is computed before quantity
        /// because calc_tadad takes it. On success the parent form is refreshed and this form
        /// closes; any exception is shown and reported with code 6225.
        /// </summary>
        private void sabt()
        {
            decimal tedad, tedad3;

            try
            {

                tedad = 0;
               



                DataSet ds = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());

                // Commas are removed because num_format inserts them, so text made only of
                // separators counts as empty.
                if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // The numeric check runs only when the pack size is not "1". With a pack size of
                // 1, the gfs2 branch and the later conversions cover the quantity.
                if (tb_tedadvahed.Text.Trim() != "1")
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                }
                // An empty price becomes "0". This assignment raises tb_price_TextChanged, which
                // sets pric_ch to 1.
                if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                {
                    tb_price.Text = "0";
                }
                if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("لطفا قیمت را اصلاح کنید", "حسابداری نمونه");
                    tb_price.Focus();
                    return;
                }

                // An empty discount becomes 0. It must then be numeric and at most 100; for
                // example 12.5 passes and 150 is refused.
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
                // This is an exact text comparison, so only both boxes reading "0" are caught
                // here. A value such as "0.0" passes and is stopped by the tedad <= 0 check after
                // the quantity is computed.
                if (tb_tedad.Text.Replace(",", "") == "0" && tb_tedad1.Text.Replace(",", "") == "0")
                {
                    MessageBox.Show("تعداد صفر قابل ثبت نیست");
                    tb_tedad.Focus();
                    return;
                }
                // In gfs2 mode 1 with one unit per pack, a numeric quantity must be whole: for
                // "2.5", Math.Round gives 2, which differs from 2.5, so it is refused. With a
                // larger pack, the quantity only has to be numeric.
                if (globalvarable.gfs2 == 1)
                {
                    if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
                    {
                        if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                            {
                                MessageBox.Show("احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }

                }
                // When valid_price returns false, this code only moves focus back to tb_price and
                // stops.
                if (!mainclass.valid_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", "")))
                {
                    tb_price.Focus();
                    return;
                }
                // Merges the total price, the per-unit price and the units per pack into the
                // single price used for the line.
                decimal price = mainclass.calc_price(tb_price.Text.Replace(",", ""), tb_price1.Text.Replace(",", ""), tb_tedadvahed.Text);

                int kala = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);

                // Looks up f_j in fn_prc() for this item id. The flag is passed to both quantity
                // validators below.
                bool fj = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + kala));
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, fj))
                    return;
                // Combines both quantity boxes, the pack size and the price into one quantity.
                // Convert.ToInt32 on the next line throws if tb_tedadvahed is not an integer, and
                // the outer catch reports that.
                tedad = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed,price);
                if (!mainclass.valed_tadad2(tedad, Convert.ToInt32(tb_tedadvahed.Text), fj))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }




                // This guard runs after the quantity is computed, so it catches zero or negative
                // results that the text checks above let through.
                if (tedad <= 0)
                {
                    MessageBox.Show("تعداد نمی تواند منفی یا صفر باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // The quantity, the price and their product each pass through main.chk_len_adad,
                // with 1, 0 and 2 passed respectively. A false result refocuses the related box.
                if (!main.chk_len_adad(tedad.ToString(), 1))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }


                int flddardost = Convert.ToInt32(me.Tables[0].Rows[0]["box"]);

                if (price < 0)
                {
                    MessageBox.Show("قیمت کالا نمی تواند منفی  باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_price.Focus();
                    return;
                }
                if (!main.chk_len_adad(price.ToString(), 0))
                {
                    tb_price.Focus();
                    tb_price.SelectAll();
                    return;
                }
                // Line total used only for the length check; for example, a price of 12000 times a
                // quantity of 3 checks 36000.
                tedad3 = price * tedad;
                if (!main.chk_len_adad(tedad3.ToString(), 2))
                {
                    tb_tedad.Focus();
                    return;
                }

                // The earlier checks guarantee that per_takh holds a number no greater than 100 at
                // this point.
                decimal darsad = Convert.ToDecimal(per_takh.Text);


                kala = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                int anbar = 0;
                int mojod = 1;
                int anbar_res = 1;
                int f_sort = 0;
                int rooz = 2;
               
                // An empty receipt box on the parent is set to "0", so the conversion below gets a
                // number and the parent shows that value afterwards.
                if (string.IsNullOrEmpty(a1.tb_resid.Text)) a1.tb_resid.Text = "0";

                // These replace the default values of anbar and anbar_res. A non-integer tb_cod
                // throws, and the outer catch handles it.
                anbar = Convert.ToInt32(a1.tb_cod.Text);
                anbar_res = Convert.ToInt32(a1.tb_resid.Text);
                rooz =2 ;



                int af = 0;
                // The checkbox state becomes 1 when checked and 0 when not.
                af = Convert.ToInt32(cb_afer.Checked);

                int ppid = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);

                int f1 = 1;
                decimal disc = darsad;
                // Today's date with the time part cleared is sent as the line date.
                DateTime prddate1 = DateTime.Now.Date;

                string disp = "";
                string npd = me.Tables[0].Rows[0]["nam"].ToString();

                string fup = me.Tables[0].Rows[0]["unit"].ToString();
                string fup2 = me.Tables[0].Rows[0]["unit2"].ToString();
                    // The line is stored in one call. The name, unit and unit2 come from me, and
                    // the last argument is a fixed 0.
                    if (run_sp.PishSefaresh_run_sp_add_to_prctmp_sefaresh(kala, tedad, anbar, flddardost, anbar_res, ppid, f1, disc, prddate1, disp, rooz, price, af, npd, fup, fup2,0))
                    {
                        if (this.a1 != null)
                        {
                            // The parent grid is reloaded for the warehouse just used, its sstr is
                            // cleared, and focus returns to its item grid before this form closes.
                            a1.refresh_dg_d(anbar);
                            a1.sstr = "";
                            a1.dg_sanbar_sef.Focus();
                        }
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("عمليات با شكست مواجه شد");
                        return;
                    }
            }
            catch (Exception ex)
            {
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
            { main.global_exception(ex, 6226); }
        }
        private void tb_yad_Enter(object sender, EventArgs e)
        {

            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6227); }
        }
        private void dg_prctmp_tmp_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6228); }
        }
        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6229); }
        }
        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { main.global_exception(ex, 6230); }
        }

        private void numb_havale_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // FormClosing has already saved the form's settings by the time this runs.
                CYVELIN.myclass.s.frm_close(this);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6231); }
        }

        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close, including the close from Escape and the close after a
                // successful save.
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            { main.global_exception(ex, 6232); }
        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops Enter from reaching KeyPress, and focus jumps to
                    // the quantity box with its text selected.
                    e.SuppressKeyPress = true;
                    tb_tedad.SelectAll();
                    tb_tedad.Focus();
                }

            }
            catch (Exception ex)
            { main.global_exception(ex, 6233); }
        }

        private void editBox1_KeyPress_1(object sender, KeyPressEventArgs e)
        {

        }

        private void per_takh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) in the discount box is the only path in the form that saves the
            // line.
            if (e.KeyChar == (char)13)
                sabt();
        }

        private void cb_afer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the offer checkbox moves to the discount box, the last field before saving.
            if (e.KeyChar == (char)13)
                per_takh.Focus();
        }

        private void per_takh_TextChanged(object sender, EventArgs e)
        {

        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // The price flag is cleared on entry, so leaving without typing copies nothing into
            // tb_price1.
            pric_ch = 0;
            tb_price.SelectAll();
        }

        private void per_takh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Quantity check on leaving tb_tedad. In gfs2 mode 0 the value must be numeric, and it
        /// must be whole unless the pack size is 1; with a pack of 12, "2.5" is refused, and with a
        /// pack of 1 it is accepted. The non-short-circuit &amp; always evaluates both sides, so
        /// Convert.ToInt32 on the pack size runs every time. s.leave is reached only when every
        /// check passes.
        /// </summary>
        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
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
                // In gfs2 mode 1, the pack size is tested first; the rules differ between a pack
                // of 1 and a larger pack.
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
                    // The first ".." is reduced to "." before the numeric test, so "2..5" is
                    // tested as "2.5".
                    string de = tb_tedad.Text.Replace(",", "").Replace("..", ".");
                    if (!mainclass.IsNumeric(de, "", 0, 1))
                    {
                        MessageBox.Show(" لطفا تعداد  را اصلاح کنید", "cyvelin");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }
                   
                    // The test uses the unreduced text, so a quantity such as "2.5" that is
                    // numeric but not whole is refused when there is one unit per pack.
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
        /// Handler for leaving tb_price. In gfs2 mode 0, after an edit, the per-unit price is the
        /// total divided by the pack size: 120000 with a pack of 12 writes 10000 into tb_price1.
        /// Its TextChanged then formats it and sets pric_ch.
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
                        // For a non-numeric total, the per-unit box is cleared and focus returns.
                        // There is no return here, so s.leave still runs.
                        tb_price1.Text = "";
                        MessageBox.Show("لطفا قیمت کل را اصلاح کنید", "cyvelin");
                        tb_price.Focus();
                        tb_price.SelectAll();
                    }
                }

            }
            else
            {
                // In gfs2 mode 1 there is no copy to tb_price1, only the numeric check. On
                // failure, return skips s.leave.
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

        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            // The flag is set before the reformatting assignment, which raises this handler again.
            pric_ch = 1;
            tb_price.Text = mainclass.num_format((tb_price.Text));
            tb_price.Select(tb_price.Text.Length, 0);
        }

        private void tb_price1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_price1.Text = mainclass.num_format((tb_price1.Text));
            tb_price1.Select(tb_price1.Text.Length, 0);
        }

        private void tb_price1_Enter(object sender, EventArgs e)
        {
            // Clearing the flag on entry means only typing inside tb_price1 triggers the copy in
            // tb_price1_Leave.
            pric_ch = 0;
            myclass.s.enter(sender);
            tb_price1.SelectAll();
        }

        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            // The secondary quantity must be a whole number. On failure focus stays in the box and
            // s.leave is not called.
            if (!mainclass.isint(tb_tedad1.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا تعداد را اصلاح کنید");
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
            }
            else
                myclass.s.leave(sender);
        }

        private void tb_price1_Leave(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(tb_price1.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت جزء را اصلاح کنید", "cyvelin");
                tb_price1.Focus();
                tb_price1.SelectAll();

            }
            else
            {
                // After an edit, the total is per-unit times pack size: 10000 with a pack of 12
                // writes 120000 into tb_price, which its own TextChanged reformats.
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

        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is suppressed and replaced by a Tab keystroke, so focus moves to the next
                // tab stop and the box's Leave validation runs. The other quantity and price boxes
                // use the same pattern.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_price1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            // The secondary quantity box is formatted the same way as tb_tedad, with the caret
            // kept at the end.
            tb_tedad1.Text = mainclass.num_format((tb_tedad1.Text));
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void numb_sefaresh_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            this.ResumeLayout();
        }

    }
}
