/*
 * A WinForms dialog that loads one stock item (idprc) for one customer (idcast) and prepares the
 * entry of a quantity and a sale price for it. When the form is shown, numb_Shown drives the
 * loading. refresh_prc reads the item row into the shared DataSet me and sets up the lot,
 * expiry-code and second-quantity controls. fill_cmbprice then fills the price combos from the
 * price_types procedure, and later steps pick the starting price tier, show the last sale price,
 * bind the grids and set the percent boxes from global settings. Stored-procedure errors are shown
 * in a right-aligned message box and logged through run_sp.set_exception_log, while other errors
 * are only logged. The call order matters, because later steps read me.Tables[0].Rows[0] and index
 * into combos that fill_cmbprice has just filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace CYVELIN
{
    public partial class numb : orginal1
    {

        #region متغیر
        /// <summary>
        /// Item row shared across methods: refresh_prc replaces it with the selnumbq_numbq result,
        /// and numb_Shown reads vpercent, f_j, mainid, box, per_ma and per_av from its first row
        /// afterwards. Until refresh_prc runs, it is an empty DataSet with no tables.
        /// </summary>
        System.Data.DataSet me = new System.Data.DataSet();
        int flag_ch = 0;
        string avg_pric;
        string sstr_lot;
        /// <summary>
        /// Copied from the item's lot column. It stays 0 when no item row is found, and 0 disables
        /// the ui_lot group at the end of refresh_prc.
        /// </summary>
        int islot = 0;
        int mainidt;
        int idanbartt;
        int idprc;
        int idcast;
        int price_typett;
        bool fj = true;
        /// <summary>
        /// False for the whole time numb_Shown is loading. It becomes true only as the last step of
        /// that method.
        /// </summary>
        bool flag_price = false;
        int keydown = 0;
        private IContainer components = null;

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_darsad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinforosh;
        private Janus.Windows.EditControls.UICheckBox cbox_takhfif;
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
        private Janus.Windows.GridEX.EditControls.EditBox tb_yad;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Janus.Windows.EditControls.UIComboBox cmb_ghimate_forosh;
        public Janus.Windows.GridEX.GridEX dg_prctmp_tmp;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_darsad_visitor;
        public Janus.Windows.GridEX.GridEX dg_expdat_eup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIGroupBox uiGbx_avg;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox tb_avgend_bay;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.EditBox tb_avgbase_bay;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox tb_avgnumb2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_av;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_ma;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.EditBox tb_day;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.EditControls.UIComboBox cmb_ghimate_forosh2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedat2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bach;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_joz;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_kol;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_joz;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_kol;
        public Janus.Windows.GridEX.GridEX dg_bachnumber;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat_last_seal;
        private Janus.Windows.EditControls.UIComboBox cmb_anbar;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public Janus.Windows.GridEX.GridEX dg_kala_anbar;
        private Janus.Windows.EditControls.UIGroupBox ui_lot;
        public Janus.Windows.GridEX.GridEX dg_lotnumbers;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pricekol_avma;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.EditBox tb_price_avma;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.EditBox tb_cod_darie;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.EditControls.UIComboBox cmb_cod_naghsh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mab_takh;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mand_numb2;
        #endregion

        #region تابع سازنده

        /// <summary>
        /// Only stores the four ids, so they must be valid before the form is shown; all data
        /// loading happens in numb_Shown. price_typet becomes the starting price tier, counted from
        /// 1, and 0 is treated as tier 1.
        /// </summary>
        public numb(int idanbart, int idprct, int idcastt, int price_typet)
        {
            idanbartt = idanbart;
            idprc = idprct;
            idcast = idcastt;
            price_typett = price_typet;
            InitializeComponent();
        }
        #endregion

        #region پرکردن قیمت های کالا
        /// <summary>
        /// Reads the five price tiers (price to price4) and the box size of item idprc from the
        /// first row of price_types, then fills the sale-price combos. The globalvarable.gfs2
        /// setting decides which combo gets what. gfs2 == 1 gives one combo of per-unit prices.
        /// gfs2 == 0 puts per-unit prices in cmb_ghimate_forosh2 and box prices in
        /// cmb_ghimate_forosh. Any other gfs2 value adds nothing.
        /// </summary>
        public void fill_cmbprice()
        {
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                // Sent as @st, which selects the mode of the price_types procedure.
                int flag = 1;//num
                DataSet dtr = new DataSet();
                dtr.Clear();
                Conn.Open();
                SqlCommand cmdtr = Conn.CreateCommand();
                cmdtr.CommandType = CommandType.StoredProcedure;
                cmdtr.CommandText = "price_types";
                cmdtr.Parameters.AddWithValue("@st", flag);
                cmdtr.Parameters.AddWithValue("@idprc", idprc);
                SqlDataAdapter dtrs = new SqlDataAdapter(cmdtr);
                dtrs.Fill(dtr);

                // The first five items hold per-unit prices and the second five hold box prices.
                // Each item lines up with one tier, from price through price4.
                Janus.Windows.EditControls.UIComboBoxItem items = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items1 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items2 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items3 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items4 = new Janus.Windows.EditControls.UIComboBoxItem();

                Janus.Windows.EditControls.UIComboBoxItem items52 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items12 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items22 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items32 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem items42 = new Janus.Windows.EditControls.UIComboBoxItem();

                // In this mode the prices are shown with a leading "." and are not formatted. A
                // tier whose price is zero or null keeps an empty item.
                if (globalvarable.gfs2 == 1)//جزیی
                {
                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        items.Text = "." + dtr.Tables[0].Rows[0]["price"].ToString();

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        items1.Text = "." + dtr.Tables[0].Rows[0]["price1"].ToString();

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        items2.Text = "." + dtr.Tables[0].Rows[0]["price2"].ToString();

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        items3.Text = "." + dtr.Tables[0].Rows[0]["price3"].ToString();

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        items4.Text = "." + dtr.Tables[0].Rows[0]["price4"].ToString();

                    // All five items are added even when some are empty. This keeps item position
                    // equal to tier minus one, which the SelectedIndex assignment in numb_Shown
                    // depends on.
                    cmb_ghimate_forosh.Items.Add(items);
                    cmb_ghimate_forosh.Items.Add(items1);
                    cmb_ghimate_forosh.Items.Add(items2);
                    cmb_ghimate_forosh.Items.Add(items3);
                    cmb_ghimate_forosh.Items.Add(items4);
                }

                // In this mode, per-unit prices go to the second combo and box prices go to the
                // first.
                if (globalvarable.gfs2 == 0)//عمده و جزیی
                {
                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        items.Text = dtr.Tables[0].Rows[0]["price"].ToString();
                    // num_format runs even when the price was zero and the text was left empty.
                    items.Text = mainclass.num_format(items.Text);

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        items1.Text = dtr.Tables[0].Rows[0]["price1"].ToString();
                    items1.Text = mainclass.num_format(items1.Text);

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        items2.Text = dtr.Tables[0].Rows[0]["price2"].ToString();
                    items2.Text = mainclass.num_format(items2.Text);

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        items3.Text = dtr.Tables[0].Rows[0]["price3"].ToString();
                    items3.Text = mainclass.num_format(items3.Text);

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        items4.Text = dtr.Tables[0].Rows[0]["price4"].ToString();
                    items4.Text = mainclass.num_format(items4.Text);

                    cmb_ghimate_forosh2.Items.Add(items);
                    cmb_ghimate_forosh2.Items.Add(items1);
                    cmb_ghimate_forosh2.Items.Add(items2);
                    cmb_ghimate_forosh2.Items.Add(items3);
                    cmb_ghimate_forosh2.Items.Add(items4);

                    // Box price is the tier price times box, rounded to whole units with decimal
                    // Math.Round, which rounds halves to even. For example, price 1250.25 with box
                    // 10 gives 12502.5, which becomes 12502. A zero product leaves the item empty.
                    decimal s;
                    // Only the price goes through Nz. An empty box value makes Convert.ToDecimal
                    // throw, which lands in the general catch below.
                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price"].ToString(), "0")) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        s = Convert.ToDecimal(dtr.Tables[0].Rows[0]["price"].ToString()) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString());
                        s = Math.Round(s, 0);
                        items52.Text = s.ToString();
                        items52.Text = mainclass.num_format(items52.Text);
                    }

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price1"].ToString(), "0")) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        s = Convert.ToDecimal(dtr.Tables[0].Rows[0]["price1"].ToString()) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString());
                        s = Math.Round(s, 0);
                        items12.Text = s.ToString();
                        items12.Text = mainclass.num_format(items12.Text);
                    }


                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price2"].ToString(), "0")) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        s = Convert.ToDecimal(dtr.Tables[0].Rows[0]["price2"].ToString()) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString());
                        s = Math.Round(s, 0);
                        items22.Text = s.ToString();
                        items22.Text = mainclass.num_format(items22.Text);
                    }

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price3"].ToString(), "0")) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        s = Convert.ToDecimal(dtr.Tables[0].Rows[0]["price3"].ToString()) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString());
                        s = Math.Round(s, 0);
                        items32.Text = s.ToString();
                        items32.Text = mainclass.num_format(items32.Text);
                    }

                    if (Convert.ToDecimal(mainclass.Nz(dtr.Tables[0].Rows[0]["price4"].ToString(), "0")) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        s = Convert.ToDecimal(dtr.Tables[0].Rows[0]["price4"].ToString()) * Convert.ToDecimal(dtr.Tables[0].Rows[0]["box"].ToString());
                        s = Math.Round(s, 0);
                        items42.Text = s.ToString();
                        items42.Text = mainclass.num_format(items42.Text);
                    }

                    // The five box-price items go into the main combo in tier order, empty ones
                    // included.
                    cmb_ghimate_forosh.Items.Add(items52);
                    cmb_ghimate_forosh.Items.Add(items12);
                    cmb_ghimate_forosh.Items.Add(items22);
                    cmb_ghimate_forosh.Items.Add(items32);
                    cmb_ghimate_forosh.Items.Add(items42);

                }
                dtr.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SQL error is shown to the user and logged with the procedure name and tag "1".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوین", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "price_types", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                // Non-SQL errors, such as a missing first row or an unparsable value, are only
                // logged. The combos keep whatever items were added before the failure.
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbprice()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on every path, so the connection opened above is closed even after an
                // error.
                Conn.Close();
            }
        }
        #endregion

        #region رفرش کردن اطلاعات
        /// <summary>
        /// Loads item idprc into me and fills the read-only fields. It sets up the batch,
        /// expiry-code, second-quantity and lot controls from the item flags and global settings.
        /// It ends by running del_lttmp_exit_numb, whether or not a row was found.
        /// </summary>
        private void refresh_prc()
        {
            // Replaces the shared item row that numb_Shown reads later.
            me = run_sp.selnumbq_numbq(idprc);
            // The item code is shown even when the lookup returns no row.
            tb_cod.Text = idprc.ToString();
            if (me.Tables[0].Rows.Count > 0)
            {
                // The starting tier goes into tb_stut, and numb_Shown later turns it into a combo
                // index.
                tb_stut.Text = price_typett.ToString();

                tb_nam.Text = System.Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                // The two unit names are joined with "  - ", so units "box" and "piece" show as
                // "box  - piece".
                tb_vahed.Text = System.Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "  - " + System.Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                tb_mojodi.Text = System.Convert.ToString(me.Tables[0].Rows[0]["vi_numb"]);
                tb_tedadvahed.Text = System.Convert.ToString(me.Tables[0].Rows[0]["box"]);

                tb_min_joz.Text = mainclass.num_format(System.Convert.ToString(me.Tables[0].Rows[0]["lowprice"]));
                tb_min_kol.Text = mainclass.num_format(System.Convert.ToString(me.Tables[0].Rows[0]["lowprice_kol"]));
                tb_max_joz.Text = mainclass.num_format(System.Convert.ToString(me.Tables[0].Rows[0]["hightprice"]));
                tb_max_kol.Text = mainclass.num_format(System.Convert.ToString(me.Tables[0].Rows[0]["hightprice_kol"]));

                // The item's lot flag; it decides at the end of this method whether ui_lot stays
                // enabled.
                islot = System.Convert.ToInt32(me.Tables[0].Rows[0]["lot"]);

                // sel_bachnumber is called only when the gfs60 setting is 1.
                if (globalvarable.gfs60 == 1)//آخرین بچ فروش
                {
                    sel_bachnumber(idprc);
                }

                int chk_darie = 0;
                chk_darie = System.Convert.ToInt32(me.Tables[0].Rows[0]["chk_darie"].ToString());

                int act_numb2 = System.Convert.ToInt32(me.Tables[0].Rows[0]["active_numb2"].ToString());

                ///////////کنترل از نگهداشتن کالا///////////

                if (globalvarable.gfs81 == 1)//کنترل از نگهداشتن کالا
                {
                    // The gfs81 setting forces chk_darie to 0, so the expiry-code controls are
                    // disabled whatever the item's own flag says.
                    chk_darie = 0;
                }

                ///////////کنترل از نگهداشتن کالا///////////

                if (chk_darie == 1)//عمر دار
                {
                    // Items flagged chk_darie load their expiry-code choices here.
                    refresh_cod_naghsh();
                }
                else
                {
                    // These disabled controls also matter later: numb_Shown tests
                    // cmb_cod_naghsh.Enabled to decide whether to load the expiry grid.
                    cmb_cod_naghsh.Enabled = false;
                    tb_cod_darie.Enabled = false;
                }

                //تعداد2

                if (act_numb2 == 1)
                {
                    // The second quantity is reset to 0 in both branches. Only its visibility and
                    // editability depend on active_numb2.
                    tb_numb2.Text = "0";
                    tb_numb2.Enabled = true;
                    tb_numb2.Visible = true;
                    label32.Visible = true;
                }
                else
                {
                    tb_numb2.Text = "0";
                    tb_numb2.Enabled = false;
                    tb_numb2.Visible = false;
                    label32.Visible = false;
                }
            }
            // When no item row was found, islot is still 0, so the lot group is disabled in that
            // case too.
            if (islot == 0)
            {
                ui_lot.Enabled = false;
            }
            // Runs on every call to this method, whether or not an item row was found.
            mainclass.runsql("exec del_lttmp_exit_numb");

        }
        #endregion

        #region لود فرم
        /// <summary>
        /// Loads the whole dialog when it is first shown. The first three calls must run in this
        /// order: me and tb_stut come from refresh_prc, and the combos must be filled before their
        /// SelectedIndex is set below.
        /// </summary>
        private void numb_Shown(object sender, System.EventArgs e)
        {
            refresh_prc();
            refresh_lotnumbers();
            fill_cmbprice();

            // This and the later Rows[0] reads assume refresh_prc found an item row.
            tb_darsad_visitor.Text = mainclass.Nz(me.Tables[0].Rows[0]["vpercent"].ToString(), "0");
            fj = System.Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"]);
            // Tier 0 is treated as tier 1, so the combo index below is never -1.
            if (System.Convert.ToInt32(tb_stut.Text) == 0)
            {
                tb_stut.Text = "1";
            }
            cbox_takhfif.Checked = globalvarable.per_takh_foroush;
            // Last sale price of this item to this customer.
            DataSet dtr = run_sp.lastprice_numbq(idcast.ToString(), idprc.ToString());
            // Only exactly one row counts as a last sale. Zero rows or several rows both show
            // price "0" and an empty date.
            if (dtr.Tables[0].Rows.Count == 1)
            {
                tb_akharinforosh.Text = mainclass.num_format(mainclass.cut_per(System.Convert.ToString(dtr.Tables[0].Rows[0]["price"])));
                tb_dat_last_seal.Text = dtr.Tables[0].Rows[0]["dat"].ToString();
                
            }
            else
            {
                tb_akharinforosh.Text = "0";
                tb_dat_last_seal.Text = "";
            }

            // Tier to zero-based index: tb_stut "3" selects the third item, the price2 tier. This
            // relies on fill_cmbprice having added exactly five items.
            cmb_ghimate_forosh.SelectedIndex = Convert.ToInt32(tb_stut.Text) - 1;

            // The second combo is filled only when gfs2 is 0, so it is indexed only in that mode.
            if (globalvarable.gfs2 == 0)
                cmb_ghimate_forosh2.SelectedIndex = Convert.ToInt32(tb_stut.Text) - 1;

            // For customer id 1, both price combos are cleared to "0" and locked.
            if (idcast == 1)
            {
                cmb_ghimate_forosh.Text = "0";
                cmb_ghimate_forosh.Enabled = false;
                cmb_ghimate_forosh2.Text = "0";
                cmb_ghimate_forosh2.Enabled = false;
            }

            // The item's mainid, rather than idprc, keys the dg_prctmp_tmp grid and the
            // refresh_kala_anbar call.
            int mainid = System.Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
            filldg_prctmp_tmp(mainid);
            refresh_kala_anbar(mainid);

            // && binds tighter than ||, so this reads (447 and 457) or (451 and 457) or
            // cmb_cod_naghsh still enabled. Since refresh_prc disables cmb_cod_naghsh for items
            // without chk_darie, such items depend on the cup checks alone.
            if (mainclass.cup(447) && mainclass.cup(457) || mainclass.cup(451) && mainclass.cup(457) || cmb_cod_naghsh.Enabled)   //فاکتور خرید واسرکن یا فاکتور خرید یا عمردار
            {
                filldg_expdat_eup(idprc);
            }

            // With a box size of 1, the second price and quantity are hidden. The main price combo
            // and quantity box are widened to line up with tb_nam.
            if (System.Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
            {
                cmb_ghimate_forosh2.Enabled = false;
                cmb_ghimate_forosh2.Visible = false;
                cmb_ghimate_forosh2.Text = "0";
                tb_tedat2.Enabled = false;
                tb_tedat2.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;

                if (tb_numb2.Visible == false)
                {
                    tb_tedad.Left = tb_nam.Left;
                    tb_tedad.Width = tb_nam.Width;
                }
                else
                {
                    // tb_tedad shares the row with tb_numb2 and leaves a 2-pixel gap. For example,
                    // with tb_nam at Left 10 and Width 300 and tb_numb2 at Width 80, tb_tedad gets
                    // Left 92 and Width 218.
                    tb_tedad.Left = tb_nam.Left + tb_numb2.Width + 2;
                    tb_tedad.Width = tb_nam.Width - tb_numb2.Width - 2;
                }
            }
            dtr.Dispose();
            // The gfs65 setting clears the proposed quantity to 0.
            if (globalvarable.gfs65 == 1)//تعداد واحد صفر شود
            {
                tb_tedad.Text = "0";
            }



            // SelectAll runs before Focus so the first keystroke replaces the proposed quantity.
            tb_tedad.SelectAll(); tb_tedad.Focus();
            rpti.userset();

            if (globalvarable.lastprice_v_numb)
                tb_akharinforosh.Visible = true;
            else
                tb_akharinforosh.Visible = false;

            // Counts tafseal rows with st_taf 14. The result, together with kala_sar, decides
            // whether the percent boxes can be used at all.
            DataSet ds_taf = mainclass.selsql("select count(id) as c from  dbo.tafseal where st_taf=14");
            // No such rows with kala_sar 1 locks both percents at 0. Otherwise, use_av_ma decides
            // between the item's stored percents and zero.
            if (System.Convert.ToInt32(ds_taf.Tables[0].Rows[0]["c"]) == 0 && globalvarable.kala_sar == 1)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }
            else if (globalvarable.use_av_ma == true)
            {
                // Each value goes through decimal and back to text, so a null column shows as "0".
                tb_per_ma.Text = System.Convert.ToString(System.Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_ma"].ToString(), "0")));
                tb_per_av.Text = System.Convert.ToString(System.Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_av"].ToString(), "0")));
            }
            else
            {
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }
            ds_taf.Dispose();
            // This check runs after the values are set, so change_avma false locks the boxes even
            // when they were loaded from the item.
            if (!globalvarable.change_avma)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
            }
            if (!globalvarable.change_pervisitor)
            {
                tb_darsad_visitor.Enabled = false;
            }

            // The last step, so the flag is true only once every field has been loaded.
            flag_price = true;

        }
        #endregion    

        #region پرکردن جدول تکرار شوند
        /// <summary>
        /// Fills dg_prctmp_tmp from numb_dg in mode 1 for the given mainid and the current
        /// customer.
        /// </summary>
        private void filldg_prctmp_tmp(int mainid)
        {
            DataSet dg = new DataSet();
            try
            {

                // mainclass.ConnectionString() is passed as the command's connection.
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards.
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand("numb_dg", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dg.Clear();
                da.Fill(dg);


            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوین", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_prctmp_tmp()", ex.Message.setlenformsg(), "");
            }

            // The grid is bound only when rows come back. An empty result leaves the grid's
            // previous data source in place.
            if (dg.Tables[0].Rows.Count > 0)
            {
                dg_prctmp_tmp.DataSource = dg.Tables[0];
            }
        }
        #endregion

        #region دیت ایکسپری
        /// <summary>
        /// Loads the expiry grid for item codkala from numb_dg_expdat in mode 1. It also fills
        /// tb_cod_darie, and the average purchase prices from a second result table when one
        /// exists.
        /// </summary>
        private void filldg_expdat_eup(int codkala)
        {
            DataSet dg = new DataSet();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@codkala", codkala);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dg.Clear();
                da.Fill(dg);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوین", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_expdat_eup()", ex.Message.setlenformsg(), "");
            }

            // Checking Tables.Count skips binding when Fill failed and produced no table.
            if (dg.Tables.Count > 0)
            {
                dg_expdat_eup.DataSource = dg.Tables[0];
                try
                {
                    // An empty first table makes Rows[0] throw. The exception is swallowed and the
                    // fallback below is used.
                    tb_cod_darie.Text = dg.Tables[0].Rows[0]["cod_darie"].ToString();
                }
                catch (Exception ex)
                { }
                // Falls back to the cod_darie stored on the prc row, but only while tb_cod_darie
                // is enabled, that is, for items with chk_darie.
                if (tb_cod_darie.Text.Trim() == "" && tb_cod_darie.Enabled)
                    tb_cod_darie.Text = mainclass.DLookup("cod_darie", "prc", "id=" + codkala);
            }
            // The second result table, when present, carries the base and end average purchase
            // prices.
            if (dg.Tables.Count > 1)
                if (dg.Tables[1].Rows.Count > 0)
                {
                    tb_avgbase_bay.Text = mainclass.Nz(dg.Tables[1].Rows[0]["avg_pric"].ToString(), "0");
                    tb_avgend_bay.Text = mainclass.Nz(dg.Tables[1].Rows[0]["end_avg_pric"].ToString(), "0");
                }
        }
        #region میانگین خرید سه فاکتور
        //میانگین خرید سه فاکتور
        private void sel_avgnumb(int codkala, decimal numb)
        {
            // Gets the average purchase price for quantity numb of item codkala from
            // numb_dg_expdat mode 4 and shows it in tb_avgnumb2. On any error it returns early,
            // leaving the field unchanged.
            DataSet dg = new DataSet();
            try
            {
                // The limit counts characters of the decimal's text, including the sign and the
                // decimal point. For example, 1234567890.123456789 is 20 characters and is
                // refused, and the grid and three average fields are cleared.
                if (numb.ToString().Trim().Length > 18)
                {
                    MessageBox.Show("به دلیل بزرگ بودن تعداد محاسبات لیست خرید انجام نشد");
                    dg_expdat_eup.DataSource = null;
                    tb_avgbase_bay.Text = "";
                    tb_avgend_bay.Text = "";
                    tb_avgnumb2.Text = "";
                    return;
                }
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@codkala", codkala);
                cmd.Parameters.AddWithValue("@numb", numb);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dg.Clear();
                da.Fill(dg);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوین", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with tag "4". The return skips the Tables[0] read below, which would fail
                // on an empty DataSet.
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", ex.Message.setlenformsg(), "4");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_avgnumb()", ex.Message.setlenformsg(), "");
                return;
            }

            // The first cell of the first row is the result. No rows shows 0.
            if (dg.Tables[0].Rows.Count > 0)
            {
                tb_avgnumb2.Text = dg.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                tb_avgnumb2.Text = "0";
            }

        }
        #endregion
//میانگین خرید سه فاکتور st=4
        private DataSet select_expdat_eup(int codkala, decimal numb, int st)
        {
            // Runs numb_dg_expdat in any mode st for item codkala and quantity numb, and returns
            // the raw DataSet. Nothing is bound here, so the caller reads the tables.
            DataSet dg = new DataSet();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                // The mode is sent as text, unlike the integer @st used in the methods above.
                cmd.Parameters.AddWithValue("@st", st.ToString());
                cmd.Parameters.AddWithValue("@codkala", codkala);
                cmd.Parameters.AddWithValue("@numb", numb);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dg.Clear();
                da.Fill(dg);
                return dg;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوین", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", ex.Message.setlenformsg(), "2");
                // On failure, the returned DataSet may have no tables, so callers should check
                // Tables.Count before indexing.
                return dg;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_expdat_eup()", ex.Message.setlenformsg(), "");
                return dg;
            }
        }

        #endregion
    }
}
