/*
 * Opens an edit form for one line of a purchase invoice, taking the line from the current row of
 * the parent `bay` form's `dg_factorbay` grid. On load it calls the `bayprctmp_sp` stored
 * procedure twice: `@st` 1 returns item details and `@st` 2 returns a prior price.
 * `run_sp.selfrom_bayprctmp` then returns the saved line values, which fill the editors and are
 * also kept in the `*_first` fields. Global `globalvarable` flags then switch fields on or off.
 * Leaving the percent box recomputes the discount amount, and F2 or Enter commits through
 * `sabt_editnumbbay`.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class bayprctmp_edit : orginal1
    {
        private int id;
        /// <summary>
        /// Selects the `bayprctmp_sp` branch: set to 1 for the item-detail query, then to 2 for the
        /// price query.
        /// </summary>
        private int st;
        /// <summary>
        /// Item code from the grid row. It stays 0 if the first query returns no rows, and it is
        /// also what `chk_active_avma_kala` receives at the end of load.
        /// </summary>
        private int cod;
        private int idca;
        private int test;
        private bay bay;
        private long numb = 0;
        /// <summary>
        /// Shared by both queries in `bayprctmp_Load`. Each use opens it inside try and closes it
        /// in finally, so it is closed again before the next call even when a query fails.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Snapshot of the saved line as it was first loaded. These `*_first` fields are filled
        /// once, near the end of `bayprctmp_Load`, from the `selfrom_bayprctmp` row.
        /// </summary>
        private decimal numb_first = 0;
        private string numbtxt_first = "";
        private decimal pric_first = 0;
        private decimal ptk_first = 0;
        private string yad_first = "";
        private int idanbar_first = 0;
        private string anbarnam_first = "";
        private decimal per_ma_first = 0;
        private decimal per_av_first = 0;
        private decimal euprice_first = 0;
        private string expdat_first = "";
        private string cod_darie_first = "";
        /// <summary>
        /// Read from the `f_j` column of the first query. It keeps its default of true when that
        /// query returns no rows.
        /// </summary>
        bool f_j = true;
        private int flag_textchang_takh = 0;
        int pric_ch = 0;

        public Janus.Windows.GridEX.EditControls.EditBox tb_idbayprctmp;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keeps the parent `bay` form so that load can read its grid's current row and its `tb_sh`
        /// box.
        /// </summary>
        public bayprctmp_edit(bay b)
        {
            this.bay = b;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the warehouse combo first, so that the saved `idanbar` can be selected in it later
        /// in this method.
        /// </summary>
        private void bayprctmp_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            decimal box;
            decimal pric;
            decimal w;
            fill_anbar();
            st = 1;
            // Throws if the parent grid has no current row, because `GetRow()` is dereferenced
            // directly.
            id =Convert.ToInt32(bay.dg_factorbay.GetRow().Cells["mainid"].Value);
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "bayprctmp_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayprctmp_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayprctmp_Load()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // The rest of the population depends on an item row existing; without one, only the
            // focus and flag handling after this block runs.
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_id.Text = ds.Tables[0].Rows[0]["id"].ToString();
                tb_mainid.Text = ds.Tables[0].Rows[0]["mainid"].ToString(); 

                tb_nam.Text = ds.Tables[0].Rows[0]["nam"].ToString(); 
                tb_unam.Text = ds.Tables[0].Rows[0]["unam"].ToString();
                ntb_foroshejoze.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0"));
                f_j = Convert.ToBoolean(ds.Tables[0].Rows[0]["f_j"].ToString());
                tb_tedaddarvahed.Text = ds.Tables[0].Rows[0]["box"].ToString();
                // `box` is the number of units per package. Later code uses it to turn per-unit
                // prices into per-package values and to split quantities.
                box = Convert.ToDecimal(tb_tedaddarvahed.Text);
                tb_vahed.Text = ds.Tables[0].Rows[0]["unit"].ToString();
                tb_idcast.Text = bay.tb_sh.Text;
                tb_stut.Text = "2";
                tb_dat.Text = System.DateTime.Now.Date.ToString();
                tb_akharinkharid.Text =mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["pric"].ToString(), "0"));
                tb_akharinkharidforoshande.Text = "";
                tb_wi.Text = mainclass.Nz(ds.Tables[0].Rows[0]["wi"].ToString(), "0");

                tb_min_joz.Text = mainclass.num_format(ds.Tables[0].Rows[0]["lowprice"].ToString());
                tb_max_joz.Text = mainclass.num_format(ds.Tables[0].Rows[0]["hightprice"].ToString());
                tb_min_kol.Text = mainclass.num_format(ds.Tables[0].Rows[0]["lowpricekol"].ToString());
                tb_max_kol.Text = mainclass.num_format(ds.Tables[0].Rows[0]["hightpricekol"].ToString());
                // A value of 1 shows the second quantity field and resets it to "0"; any other
                // value hides it. Later, a saved `numb2` is loaded only when the field is visible.
                int active_numb2= Convert.ToInt32(ds.Tables[0].Rows[0]["active_numb2"].ToString());
                if (active_numb2 == 1)
                {
                    tb_numb2.Enabled = true;
                    tb_numb2.Visible = true;
                    tb_numb2.Text = "0";
                    label29.Visible = true;
                }
                else
                {
                    tb_numb2.Enabled = false;
                    tb_numb2.Visible = false;
                    tb_numb2.Text = "0";
                    label29.Visible = false;
                }



                st = 2;
                idca = Convert.ToInt32(bay.tb_sh.Text);
                cod = Convert.ToInt32(bay.dg_factorbay.GetRow().Cells["mainid"].Value);

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "bayprctmp_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@idca", idca);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    // `ds2` is empty here, so Clear only guarantees that Fill starts from no rows.
                    ds2.Clear();
                    da.Fill(ds2);
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bayprctmp_sp", ex.Message.setlenformsg(),"2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bayprctmp_Load()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }
                if (ds2.Tables[0].Rows.Count > 0)
                {

                    // With `gfs2` equal to 1, prices are shown as stored, without multiplying by
                    // `box`. Otherwise each price box shows the per-package total and its
                    // "1"-suffixed twin shows the per-unit figure.
                    if (globalvarable.gfs2 == 1)
                    {
                        tb_akharinkharidforoshande.Text =mainclass.num_format(Convert.ToDecimal(  mainclass.Nz(ds2.Tables[0].Rows[0]["mpric"].ToString(), "0")).ToString());
                        ntb_foroshejoze.Text = mainclass.num_format(mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0")));
                        tb_akharinkharid.Text = mainclass.num_format(mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["pric"].ToString(), "0")));
                    }
                    else
                    {
                        pric = Convert.ToDecimal(mainclass.Nz(ds2.Tables[0].Rows[0]["mpric"].ToString(), "0"));
                      
                          
                        // When `cup(363)` is false, the supplier and last-purchase price boxes and
                        // their labels are hidden rather than filled.
                        if (mainclass.cup(363))
                        {
                            // Per-package value is unit price times box count, rounded to five
                            // decimals by scaling by 100000. For example, a price of 1250.5 with
                            // 12 per box gives 15006. `decimal.Round` with no mode rounds a
                            // midpoint to even, so 0.123455 becomes 0.12346 while 0.123465 also
                            // becomes 0.12346.
                            w = pric * box;
                            w = decimal.Round(w * 100000, 0) / 100000;
                            tb_akharinkharidforoshande.Text = mainclass.num_format(w.ToString());
                            tb_akharinkharidforoshande1.Text = mainclass.num_format(pric.ToString());
                        }
                        else
                        {
                            tb_akharinkharidforoshande.Visible = false;
                            tb_akharinkharidforoshande1.Visible = false;
                            tb_akharinkharid.Visible = false;
                            tb_akharinkharid1.Visible = false;
                            label5.Visible = false;
                            label6.Visible = false;
                        }

                        // The sale price comes from the first query's `price` column, not from
                        // `ds2`, and is scaled the same way. For example, 2500 per unit with 24
                        // per box shows 60000 and 2500.
                        pric = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0"));
                        w = pric * box;
                        w = decimal.Round(w * 100000, 0) / 100000;

                        ntb_foroshejoze.Text = mainclass.num_format(mainclass.cut_per(w.ToString()));
                        ntb_foroshejoze1.Text = mainclass.num_format(mainclass.cut_per(pric.ToString()));

                        pric = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["pric"].ToString(), "0"));
                        w = pric * box;
                        w = decimal.Round(w * 100000, 0) / 100000;


                        tb_akharinkharid.Text = mainclass.num_format(mainclass.cut_per(w.ToString()));
                        tb_akharinkharid1.Text = mainclass.num_format(mainclass.cut_per(pric.ToString()));
                    }
                }


                // Reads the saved line keyed by `tb_idbayprctmp`, so that box must already hold a
                // numeric id when the form loads.
                DataSet ds3 = run_sp.selfrom_bayprctmp(Convert.ToInt32(tb_idbayprctmp.Text));
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    tb_cod.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["cod"].ToString(), "0"));
                    tb_darsad.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["ptk"].ToString(), "0"));
                    tb_per_ma.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["per_ma"].ToString(), "0"));
                    tb_per_av.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["per_av"].ToString(), "0"));
                    yad.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["yad"].ToString(), ""));
                    tb_pfactor.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["pfactor"].ToString(), "0"));
                    tb_cod_darie.Text = ds3.Tables[0].Rows[0]["cod_darie"].ToString();
                    if (tb_numb2.Visible)
                    {
                        tb_numb2.Text = (ds3.Tables[0].Rows[0]["numb2"].ToString());
                    }

                    // A stored purchase-factor value of 0 is shown as an empty box.
                    if (tb_pfactor.Text == "0")
                        tb_pfactor.Text = "";
                    tb_bachnumber.Text = ds3.Tables[0].Rows[0]["bachnumber"].ToString();
                    if (globalvarable.gfs2 == 1)
                    {
                        // In `gfs2` mode the price texts get a leading "." and the quantity comes
                        // from `numbf` as stored. In the other mode the quantity is rebuilt from
                        // `numb`.
                        tb_kharid.Text = "." + (mainclass.Nz(ds3.Tables[0].Rows[0]["pric"].ToString().Trim(), "0"));
                        tb_euprice.Text = "." + mainclass.Nz(ds3.Tables[0].Rows[0]["euprice"].ToString().Trim(), "0");
                        tb_tedad.Text = (mainclass.Nz(ds3.Tables[0].Rows[0]["numbf"].ToString(), "0"));
                    }
                    else
                    {

                        // Unlike the other columns, `pric` is not passed through `Nz`, so a null
                        // value makes `Convert.ToDecimal` throw here.
                        pric = Convert.ToDecimal(ds3.Tables[0].Rows[0]["pric"].ToString().Trim());
                        tb_kharid1.Text = mainclass.num_format(pric.ToString());
                        w = pric * box;
                        w = decimal.Round(w * 100000, 0) / 100000;
                        tb_kharid.Text = mainclass.num_format(w.ToString());

                        pric = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["euprice"].ToString().Trim(), "0"));
                        tb_euprice1.Text = mainclass.num_format(pric.ToString());
                        w = pric * box;
                        w = decimal.Round(w * 100000, 0) / 100000;
                        tb_euprice.Text = mainclass.num_format(w.ToString());

                        decimal w1 = Convert.ToDecimal(ds3.Tables[0].Rows[0]["numb"].ToString());
                        // With one unit per box there is no remainder field, so it is hidden. The
                        // count goes through double so that a value such as "5.0000" is shown as
                        // "5".
                        if (box == 1)
                        {
                            tb_tedad1.Text = "0";
                            tb_tedad1.Visible = false;
                            label18.Visible = false;
                            label19.Visible = false;
                            tb_tedad.Text = Convert.ToDouble(w1.ToString()).ToString();
                        }
                        else
                        {
                            // Splits the total unit count into whole packages and leftover units.
                            // For example, 29 units with 12 per box gives 2 packages and 29 - 24 =
                            // 5. `Convert.ToInt32` rounds any fractional leftover to the nearest
                            // integer.
                            tb_tedad.Text = (Math.Floor(w1 / box)).ToString();
                            w1 = w1 - Convert.ToDecimal(Math.Floor(w1 / box)) * box;
                            tb_tedad1.Text = Convert.ToInt32(w1).ToString();
                        }
                    }

                    try
                    {
                        // If `idanbar` is null or cannot be converted, the exception is swallowed
                        // and the combo keeps its current selection.
                        cmb_anbar.SelectedValue = Convert.ToInt32(ds3.Tables[0].Rows[0]["idanbar"]);
                    }
                    catch { }
                    tb_expdat.Text = mainclass.Nz(ds3.Tables[0].Rows[0]["exp_dat"].ToString(), "");

                    //برای بازیابی مجدد زمانیکه فاکتور خرید تغییر نکرده
                    numb_first =Convert.ToDecimal( mainclass.Nz(ds3.Tables[0].Rows[0]["numb"].ToString(), "0"));
                    numbtxt_first =  mainclass.Nz(ds3.Tables[0].Rows[0]["numbf"].ToString(), "0");
                    pric_first = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["pric"].ToString().Trim(), "0"));
                    ptk_first = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["ptk"].ToString(), "0"));
                    yad_first = mainclass.Nz(ds3.Tables[0].Rows[0]["yad"].ToString(), "");
                    idanbar_first = Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["idanbar"].ToString(), "0"));
                    // Read from the combo after the selection above, so it holds the name of the
                    // selected warehouse, or the default item's name if selection failed.
                    anbarnam_first = cmb_anbar.Text.Trim();
                    per_ma_first = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["per_ma"].ToString(), "0"));
                    per_av_first = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["per_av"].ToString(), "0"));
                    euprice_first =Convert.ToDecimal( mainclass.Nz(ds3.Tables[0].Rows[0]["euprice"].ToString().Trim(), "0"));
                    expdat_first = mainclass.Nz(ds3.Tables[0].Rows[0]["exp_dat"].ToString(), "");
                    cod_darie_first = mainclass.Nz(ds3.Tables[0].Rows[0]["cod_darie"].ToString(), "");
                }
                this.yad.Focus();
            
                ds.Dispose();
            }
            tb_tedad.Focus(); tb_tedad.SelectAll(); rpti.userset();
            if (!globalvarable.use_yadd)
            {
                this.yad.Enabled = false;
            }
  
            // A result of 0 disables both percentage boxes and forces them to "0", overriding any
            // values loaded from the saved line.
            int chk = run_sp.chk_active_avma_kala(cod);
            if (chk == 0)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

            DataSet dsdrmn = mainclass.selsql("select count(id) as c from  dbo.tafseal where st_taf=14");
            if (Convert.ToInt32(dsdrmn.Tables[0].Rows[0]["c"]) == 0) //مهلت بازگشت كالا تعیین نشده
            {
                dsdrmn.Dispose();
            }

            // Reset before the calculation so that the discount stays "0" if any parse below
            // throws; that exception is swallowed.
            tb_takh.Text = "0";
            try
            {
                // The discount is floor(price × quantity × percent / 100). For example, a price of
                // 1000, a quantity of 3 and 10 percent give 300, and 12.5 percent gives 375.
                // `Convert.ToInt32` overflows for results above `int.MaxValue`, and that case also
                // falls into the empty catch.
                decimal pric1 = mainclass.calc_price(tb_kharid.Text.Replace(",", ""),tb_kharid1.Text.Replace(",","").Replace(",",""), tb_tedaddarvahed.Text.Replace(",", ""));
                decimal tedad = mainclass.calc_tadad(tb_tedad,tb_tedad1, tb_tedaddarvahed, pric1);
                 
                decimal dar = Convert.ToDecimal(tb_darsad.Text);
                int tf = Convert.ToInt32(Math.Floor((pric1 * tedad * (dar / 100))));
                tb_takh.Text = tf.ToString();
            }
            catch (Exception ex)
            {

            }

            // The feature flags below run after the saved values were loaded, so each disabled
            // field is also cleared, overwriting what load put there.
            if (!globalvarable.use_euprice)
            {
                tb_euprice.Enabled = false;
                tb_euprice1.Enabled = false;
                tb_euprice1.Text = "0";
                tb_euprice.Text = "0";
            }

            if (!globalvarable.use_expdat)
            {
                tb_expdat.Enabled = false;
                tb_expdat.Text = "";
                editBox1.Enabled = false;
            }

            // The `|` operator evaluates both sides. With `gfs2` on, or exactly one unit per box,
            // every per-unit twin field is hidden, disabled and zeroed.
            if (globalvarable.gfs2 == 1 | tb_tedaddarvahed.Text.Replace(",","") == "1")
            {
                tb_kharid1.Visible = false;
                tb_kharid1.Enabled = false;
                tb_kharid1.Text = "0";
                tb_tedad1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Text = "0";
                label18.Visible = false;
                label19.Visible = false;
                tb_euprice1.Enabled = false;
                tb_euprice1.Visible = false;
                tb_euprice1.Text = "0";
                tb_akharinkharid1.Visible = false;
                tb_akharinkharid1.Enabled = false;
                ntb_foroshejoze1.Visible = false;
                ntb_foroshejoze1.Enabled = false;
                tb_akharinkharidforoshande1.Enabled = false;
                tb_akharinkharidforoshande1.Visible = false;
            }

            if (globalvarable.gfs2 == 1)
            {
                // After trailing zeros are cut, any decimal point in the quantity text is written
                // as "..".
                tb_tedad.Text = mainclass.cut_extra_zero(tb_tedad.Text);
                if (tb_tedad.Text.Contains("."))
                {
                    tb_tedad.Text = tb_tedad.Text.Replace(".", "..");
                }
            }

            //برای اینکه در خرید مالیات را بر اساس درصد  حساب کنیم
            if (globalvarable.gfs57 == 1)
            {
                // This flag repeats the disabling done by the `chk_active_avma_kala` check, so the
                // boxes end up zeroed if either condition holds.
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

            //عدم محاسبه تخفیف
            if (globalvarable.gfs58 == 1)
            {
                // Runs after the discount calculation, so its "0" replaces whatever amount was
                // just computed.
                tb_darsad.Text = "0";
                tb_takh.Text = "0";
                tb_darsad.Enabled = false;
                tb_takh.Enabled = false;
            }

            // When `gfs60` or `gfs61` is 0, the batch number box or the purchase factor box keeps
            // its loaded text but cannot be edited.
            if (globalvarable.gfs60 == 0)
            {
                tb_bachnumber.Enabled = false;
            }
            if (globalvarable.gfs61 == 0)
            {
                tb_pfactor.Enabled = false;
            }


            myclass.s.frm_load(this);
        }

        private void fill_anbar()
        {
            DataSet ds = new DataSet();
            try
            {

                SqlCommand cmd = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 7);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayprctmp_sp", ex.Message.setlenformsg(), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_anbar()", ex.Message.setlenformsg(), "");
            }
            // The binding sets `DataSource` before `DisplayMember` and `ValueMember`.
            // `bayprctmp_Load` later assigns `SelectedValue` as an int, so the `id` column is
            // expected to hold integers.
            cmb_anbar.DataSource = ds.Tables[0];
            cmb_anbar.DisplayMember = "nam";
            cmb_anbar.ValueMember = "id";
        }

        /// <summary>
        /// Runs on every exit from the percent box. An empty box changes nothing, and a non-numeric
        /// entry shows a message and returns focus to the box without touching the discount.
        /// </summary>
        private void tb_darsad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_darsad.Text.Trim()))
            {
                decimal f;
                if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 1))
                {
                    System.Windows.Forms.MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus(); tb_darsad.SelectAll();
                    return;
                }
                // Computes the same amount as at the end of load, so editing the percent keeps
                // `tb_takh` in step. A parse failure leaves "0".
                tb_takh.Text = "0";

                try
                {
                    decimal pric1 = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                    decimal tedad = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, pric1);
                    decimal dar = Convert.ToDecimal(tb_darsad.Text);
                    int tf = Convert.ToInt32(Math.Floor((pric1 * tedad * (dar / 100))));
                    tb_takh.Text = tf.ToString();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Escape closes the form, and Up or Down send Shift+Tab or Tab to move focus backward or
        /// forward. Right is caught with no action.
        /// </summary>
        private void bayprctmp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Up:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;

                case Keys.F2:
                    string name = this.ActiveControl.Name;
                    // A key press does not fire `Leave`, so when F2 is pressed inside the purchase
                    // price box its `Leave` handler is run by hand before committing.
                    if (name == "tb_kharid")
                    {
                        tb_kharid_Leave(tb_kharid, null);
                    }
                    sabt_editnumbbay();
                    break;
                case Keys.Right:
                    break;
            }
            // Checked outside the switch, so Shift+F11 opens the calculator whatever the switch
            // did.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && (e.KeyCode == Keys.F11))
                myclass.s.showcalculator();
        }

        private void bayprctmp_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus to the currency-price box if it is enabled, otherwise to the expiry
        /// box if that is enabled. If neither is enabled it commits directly with
        /// `sabt_editnumbbay`.
        /// </summary>
        private void tb_expdat_bayprctmp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (tb_euprice.Enabled )
                    tb_euprice.Focus();
                else  if (tb_expdat.Enabled)
                    tb_expdat.Focus();
                else
                  sabt_editnumbbay();
            }


        }




    }
}
