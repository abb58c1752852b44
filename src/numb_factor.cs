/*
 * Edits one stored line of a sales document in a dialog. The constructor keeps four ids. numb_Load
 * applies permissions, fills the warehouse list and finds the item's mainid. numb_Shown loads the
 * item row into me_factor, the price choices and the stored line, and splits its quantity into
 * boxes and parts. Field handlers reformat numbers, evaluate simple a*b and a/b entries, and keep
 * box price and part price in step through flag_ch. sabt validates quantity, stock, price range
 * and percentages, writes the line through run_sp.run_sp_update_prctmp, and for a line on an
 * existing invoice logs each changed value against the *_first snapshots.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    //-------------------------------------------------------
    public class numb_factor : orginal1
    {
        #region Designer
        //-------------------------------------------------------
        Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        /// <summary>
        /// Whole-box quantity typed by the user; when the box size is 1 it holds the full quantity.
        /// It also accepts an entry such as 3*4, which tb_tedad_Leave replaces with the product
        /// before validating.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        /// <summary>
        /// Read-only text that refresh_prc builds by joining the item's unit and unit2 columns with
        /// a spaced dash between them.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        /// <summary>
        /// Read-only box size copied from the item's box column by refresh_prc. Most calculations
        /// parse it: the quantity split in numb_Shown, both price conversions, the discount-amount
        /// helper and valed_tadad2 in sabt. It must therefore hold a number before any of those
        /// run, which is why numb_Shown calls refresh_prc first.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        /// <summary>
        /// Discount percent. sabt rejects it when it is not numeric, above 100 or below 0.
        /// tb_mab_takh_KeyDown can overwrite it with a percent computed from an amount.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_darsad;
        /// <summary>
        /// Shows the last price from run_sp.lastprice_numbq, prefixed with a dot, when exactly one
        /// row comes back; otherwise "0". numb_Shown shows or hides it from
        /// globalvarable.lastprice_v_numb.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_akharinforosh;
        Janus.Windows.EditControls.UICheckBox cbox_takhfif;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        /// <summary>
        /// Hidden box that refresh_prc sets to "1" once the item row has been found.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        System.Windows.Forms.Label label9;
        /// <summary>
        /// Note text saved with the line. numb_Shown disables it when globalvarable.use_yadd is
        /// false, and several Enter-key handlers test its Enabled state to decide between tabbing
        /// on and saving.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_yad;

        Janus.Windows.EditControls.UIGroupBox g1;
        /// <summary>
        /// Box price, or the only price when the part controls are hidden. fill_cmbprice fills its
        /// list, and its Leave handler turns an entry such as 120000/8 into a quotient.
        /// </summary>
        Janus.Windows.EditControls.UIComboBox cmb_ghimate_forosh;

        /// <summary>
        /// Hidden and public. It carries id_prctmp as text from numb_Load to numb_Shown and sabt,
        /// which both parse it back with Convert.ToInt32, so it must stay numeric.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_idprctmp;
        /// <summary>
        /// Hidden copy of the stored line's numb. numb_Shown splits it into boxes and parts. sabt
        /// adds it back to the item's stock before comparing, because the edited line replaces this
        /// quantity rather than adding to it.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_numbprctmp;
        System.Windows.Forms.Label label15;
        /// <summary>
        /// tb_per_av and tb_per_ma hold the two levy percentages. numb_Shown disables them for
        /// settings or when no tafseal row has st_taf 14 while globalvarable.kala_sar is 1. sabt
        /// requires both to be non-blank and no more than 100.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_per_av;
        System.Windows.Forms.Label label13;
        Janus.Windows.GridEX.EditControls.EditBox tb_per_ma;
        System.Windows.Forms.Label label14;
        /// <summary>
        /// refresh_prc fills this from the item's vpercent. numb_Shown later overwrites it with the
        /// stored per_visitor when the line row exists, so a saved line keeps its own visitor
        /// percent.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_darsad_visitor;
        /// <summary>
        /// Days value loaded from day_baz. numb_Load hides and locks it when
        /// globalvarable.active_seal_bazp is 0. sabt still parses it with Convert.ToInt32, so it
        /// must stay an integer.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_day;
        System.Windows.Forms.Label label10;

        /// <summary>
        /// Per-part price. The Leave handlers of the two price combos keep box price equal to part
        /// price times box size while flag_ch is 1.
        /// </summary>
        Janus.Windows.EditControls.UIComboBox cmb_ghimate_forosh2;
        /// <summary>
        /// Remainder in parts below one box. For example, 27 parts with box 12 show as 2 in
        /// tb_tedad and 3 here.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_tedad2;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.Label label11;
        /// <summary>
        /// Batch text. It is loaded from the stored row, or replaced when the user selects a row in
        /// dg_bachnumber.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_bach;
        /// <summary>
        /// The four min/max boxes only display lowprice, lowprice_kol, hightprice and
        /// hightprice_kol from the item row, formatted by mainclass.num_format.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_max_joz;
        System.Windows.Forms.Label label24;
        Janus.Windows.GridEX.EditControls.EditBox tb_max_kol;
        System.Windows.Forms.Label label21;
        System.Windows.Forms.Label label22;
        Janus.Windows.GridEX.EditControls.EditBox tb_min_joz;
        System.Windows.Forms.Label label23;
        Janus.Windows.GridEX.EditControls.EditBox tb_min_kol;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Batches listed by calc_bachnumber_sp for the current idprc. It is filled only when
        /// globalvarable.gfs60 is 1; otherwise numb_Load disables it.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_bachnumber;
        /// <summary>
        /// Warehouse picker bound to anbar rows with stut 0. Changing it reloads the item row for
        /// the same mainid in the new warehouse.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_anbar;
        private System.Windows.Forms.Label label12;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label label29;
        /// <summary>
        /// Read-only list of the item's quantity in every active warehouse, filled by
        /// refresh_kala_anbar.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_kala_anbar;
        /// <summary>
        /// Discount amount helper. F5 focuses it, and Enter converts the amount into tb_darsad as a
        /// percent of the gross line value.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_mab_takh;
        private System.Windows.Forms.Label label30;
        System.Windows.Forms.Label label16;
        /// <summary>
        /// Second quantity. It is shown and editable only when the item's active_numb2 is 1; sabt
        /// saves a blank as 0 and validates it only while it is visible.
        /// </summary>
        Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private System.Windows.Forms.Label label17;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Item row loaded by refresh_prc. sabt reads Rows[0] columns numb, id, box, pric,
        /// pric_ptk, mainid, idanbar and wi from it, so it must be refilled whenever idprc changes.
        /// </summary>
        System.Data.DataSet me_factor = new System.Data.DataSet();
        /// <summary>
        /// Read from the item's f_j column and passed to mainclass.valed_tadad and valed_tadad2
        /// with every quantity check.
        /// </summary>
        bool fj = true;
        bool flag_price = false;
        /// <summary>
        /// Set to 1 in FormClosing so that tb_tedad2_Leave, which can fire while the form closes,
        /// skips its validation and message boxes.
        /// </summary>
        int flag_close = 0;
        /// <summary>
        /// Snapshots of the stored line taken in numb_Shown. After a successful save, sabt compares
        /// the new values with these to write one change note per differing field.
        /// </summary>
        decimal numb_first = 0;
        string numbtxt_first = "";
        decimal price_first = 0;
        decimal ptk_first = 0;
        string yad_first = "";
        decimal per_ma_first = 0;
        decimal per_av_first = 0;
        decimal per_visitor_first = 0;
        /// <summary>
        /// flag_kd is set by the Down arrow in the box-price combo and makes its next TextChanged
        /// skip reformatting. flag_ch is set by any text change in the part-price combo and cleared
        /// when it gains focus; both price Leave handlers recompute the other price only while it
        /// is 1.
        /// </summary>
        int flagh_ch = 0, flag_kd = 0, flag_ch = 0;
        //-------------------------------------------------------
        int idanbartt; int idprc; int idcast; int mainidt;
        /// <summary>
        /// Id of the stored line being edited; numb_Load copies it into tb_idprctmp.
        /// </summary>
        int id_prctmp;
        //-------------------------------------------------------
        public numb_factor(int idanbart, int idprct, int idcastt, int id_prctmpt)
        {
            // The ids are only stored here; every query runs later in numb_Load and numb_Shown,
            // after InitializeComponent has created the controls they fill.
            idanbartt = idanbart;
            idprc = idprct;
            idcast = idcastt;
            id_prctmp = id_prctmpt;
            InitializeComponent();
        }
        //-------------------------------------------------------
        void sel_bachnumber(int codkala)
        {
            // The dataset is created before the try, so the grid code after the catch blocks still
            // has an object to inspect when the procedure call fails.
            System.Data.DataSet ds10 = new System.Data.DataSet();
            try
            {
                // Runs calc_bachnumber_sp with the given item id, using mainclass.ConnectionString
                // rather than the ConString used by the other queries.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("calc_bachnumber_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idprc", codkala);
                System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds10.Clear();
                dataadapter.Fill(ds10);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SQL error is shown to the user and logged. Any other exception is only logged
                // under the name no_sp,sel_bachnumber().
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sel_bachnumber", ex.Message, "0");
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bachnumber()", ex.Message, "");
            }
            // An empty result clears the grid instead of leaving the previous item's batches
            // visible after a warehouse change.
            if (ds10.Tables[0].Rows.Count > 0)
            {
                // The grid is cleared before rebinding, so the new table replaces the old binding
                // rather than being merged into it.
                dg_bachnumber.DataSource = null;
                dg_bachnumber.DataSource = ds10.Tables[0];
            }
            else
            {
                dg_bachnumber.DataSource = null;
            }
        }
        //-------------------------------------------------------
        void set_mainid(int idprc)
        {
            // Looks up mainid for the item row. numb_Load relies on it to fill dg_kala_anbar, and
            // cmb_anbar_SelectedIndexChanged relies on it to find the same item in another
            // warehouse.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds10 = new System.Data.DataSet();
            try
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = conn;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "select mainid from prc where id=@id";
                cmd.Parameters.AddWithValue("@id", idprc);
                cmd.Parameters.AddWithValue("@st", 12);
                conn.Open();
                System.Data.SqlClient.SqlDataAdapter dataadapter10 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dataadapter10.Fill(ds10);
                // When no prc row matches, Rows[0] throws. The general catch then shows the
                // message and closes the form.
                mainidt = Convert.ToInt32(ds10.Tables[0].Rows[0]["mainid"]);
                // The dataset is disposed only on success; the connection is closed in finally on
                // every path.
                ds10.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally
            {
                conn.Close();
            }
        }
        //-------------------------------------------------------
        public void fill_cmbprice()
        {
            // The current idprc is copied into a local before the query, so the price list belongs
            // to the item row chosen when this runs.
            int a = 0;
            a = idprc;

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                int a1 = 1;
                System.Data.DataSet ds10 = new System.Data.DataSet();
                ds10.Clear();
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "price_types";
                // The procedure is called with @st 1. Its first row supplies price to price4 and
                // box, and every branch below reads only Rows[0].
                cmd.Parameters.AddWithValue("@st", a1);
                cmd.Parameters.AddWithValue("@idprc", a);
                System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dataadapter.Fill(ds10);
                //محاسبه مقدار اصلى قيمت
                Janus.Windows.EditControls.UIComboBoxItem ab = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem ba = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem bc = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem cd = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem ef = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem fg = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem hi = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem ij = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem jk = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem kl = new Janus.Windows.EditControls.UIComboBoxItem();
                // With gfs2 1 only unit prices are listed, each nonzero one prefixed with a dot. A
                // zero price leaves its item text empty, but all five items are still added, so
                // positions stay fixed.
                if (globalvarable.gfs2 == 1)
                {
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price"].ToString(), "0")) != 0) ab.Text = "." + ds10.Tables[0].Rows[0]["price"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0) ba.Text = "." + ds10.Tables[0].Rows[0]["price1"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0) bc.Text = "." + ds10.Tables[0].Rows[0]["price2"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0) cd.Text = "." + ds10.Tables[0].Rows[0]["price3"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0) ef.Text = "." + ds10.Tables[0].Rows[0]["price4"].ToString();
                    cmb_ghimate_forosh.Items.Add(ab);
                    cmb_ghimate_forosh.Items.Add(ba);
                    cmb_ghimate_forosh.Items.Add(bc);
                    cmb_ghimate_forosh.Items.Add(cd);
                    cmb_ghimate_forosh.Items.Add(ef);
                }
                // With gfs2 0 the five unit prices go to the part-price combo after num_format,
                // and box prices computed below go to the box-price combo.
                if (globalvarable.gfs2 == 0)
                {
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price"].ToString(), "0")) != 0) ab.Text = (ds10.Tables[0].Rows[0]["price"].ToString());
                    ab.Text = mainclass.num_format(ab.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0) ba.Text = (ds10.Tables[0].Rows[0]["price1"].ToString());
                    ba.Text = mainclass.num_format(ba.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0) bc.Text = (ds10.Tables[0].Rows[0]["price2"].ToString());
                    bc.Text = mainclass.num_format(bc.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0) cd.Text = (ds10.Tables[0].Rows[0]["price3"].ToString());
                    cd.Text = mainclass.num_format(cd.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0) ef.Text = (ds10.Tables[0].Rows[0]["price4"].ToString());
                    ef.Text = mainclass.num_format(ef.Text);

                    cmb_ghimate_forosh2.Items.Add(ab);
                    cmb_ghimate_forosh2.Items.Add(ba);
                    cmb_ghimate_forosh2.Items.Add(bc);
                    cmb_ghimate_forosh2.Items.Add(cd);
                    cmb_ghimate_forosh2.Items.Add(ef);


                    decimal d;
                    // A box price is produced only when both the price and box are nonzero. For
                    // example, price1 1250.5 with box 12 gives 15006.0, rounded to 15006 and then
                    // formatted.
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price"].ToString(), "0")) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        d = Convert.ToDecimal(ds10.Tables[0].Rows[0]["price"].ToString()) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString());
                        d = System.Math.Round(d, 0);
                        fg.Text = (d.ToString());
                        fg.Text = mainclass.num_format(fg.Text);
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price1"].ToString(), "0")) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        d = Convert.ToDecimal(ds10.Tables[0].Rows[0]["price1"].ToString()) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString());
                        d = System.Math.Round(d, 0);
                        hi.Text = (d.ToString());
                        hi.Text = mainclass.num_format(hi.Text);
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price2"].ToString(), "0")) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        d = Convert.ToDecimal(ds10.Tables[0].Rows[0]["price2"].ToString()) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString());
                        d = System.Math.Round(d, 0);
                        ij.Text = (d.ToString());
                        ij.Text = mainclass.num_format(ij.Text);
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price3"].ToString(), "0")) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {

                        d = Convert.ToDecimal(ds10.Tables[0].Rows[0]["price3"].ToString()) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString());
                        d = System.Math.Round(d, 0);
                        jk.Text = (d.ToString());
                        jk.Text = mainclass.num_format(jk.Text);
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds10.Tables[0].Rows[0]["price4"].ToString(), "0")) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        d = Convert.ToDecimal(ds10.Tables[0].Rows[0]["price4"].ToString()) * Convert.ToDecimal(ds10.Tables[0].Rows[0]["box"].ToString());
                        d = System.Math.Round(d, 0);
                        kl.Text = (d.ToString());
                        kl.Text = mainclass.num_format(kl.Text);
                    }
                    // The box-price combo receives the five computed box prices; an entry whose
                    // product was zero keeps an empty text.
                    cmb_ghimate_forosh.Items.Add(fg);
                    cmb_ghimate_forosh.Items.Add(hi);
                    cmb_ghimate_forosh.Items.Add(ij);
                    cmb_ghimate_forosh.Items.Add(jk);
                    cmb_ghimate_forosh.Items.Add(kl);



                }
                ds10.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors are shown and logged with the text trimmed by extention.setlenformsg.
                // Other errors are only logged, leaving the combos partly filled.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "price_types", extention.setlenformsg(ex.Message), "1");
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbprice()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }
        //-------------------------------------------------------
        private void numb_Shown(object sender, System.EventArgs e)
        {
            // refresh_prc runs first because it fills tb_tedadvahed, tb_numb2 visibility and
            // me_factor, and the code below parses and tests those values.
            refresh_prc();
            fill_cmbprice();
            //-------------------------------
            System.Data.DataSet ds1 = run_sp.selfrom_prctmp(Convert.ToInt32(tb_idprctmp.Text));
            if (ds1.Tables[0].Rows.Count > 0)
            {
                tb_day.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["day_baz"].ToString(), "0");
                string ss = mainclass.Nz(ds1.Tables[0].Rows[0]["numbf"].ToString(), "0");
                tb_bach.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["bachnumber"].ToString(), "");

                // cut_extra_zero is applied to the stored numbf text before it becomes the initial
                // quantity. The box split further down may then replace it.
                tb_tedad.Text = mainclass.cut_extra_zero(ss);
                if (globalvarable.gfs2 == 1)
                {
                    // gfs2 1 shows the stored price with the same leading dot that fill_cmbprice
                    // uses for its list entries.
                    cmb_ghimate_forosh.Text = "." + mainclass.Nz(ds1.Tables[0].Rows[0]["price"].ToString().Trim(), "0");
                }
                else
                {
                    // gfs2 0 shows the stored price as the part price and the price times box,
                    // rounded to whole units, as the box price. For example, 800 with box 6 gives
                    // 4800.
                    decimal sh = 0;
                    sh = ((Convert.ToDecimal(ds1.Tables[0].Rows[0]["price"].ToString().Trim())));
                    cmb_ghimate_forosh2.Text = mainclass.num_format(sh.ToString());
                    sh = ((Convert.ToDecimal(ds1.Tables[0].Rows[0]["price"].ToString().Trim())) * Convert.ToDecimal(ds1.Tables[0].Rows[0]["box"].ToString().Trim()));
                    sh = System.Math.Round(sh, 0);
                    cmb_ghimate_forosh.Text = mainclass.num_format(sh.ToString());
                }
                tb_yad.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["yad"].ToString(), "");
                tb_darsad.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["ptk"].ToString(), "0");
                tb_numbprctmp.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["numb"].ToString(), "0");
                tb_darsad_visitor.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["per_visitor"].ToString(), "0");
                tb_per_ma.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["per_ma"].ToString(), "0");
                tb_per_av.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["per_av"].ToString(), "0");
                // Snapshots are taken from the raw row values, not from the formatted control
                // text, so sabt compares numbers rather than display strings.
                numb_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["numb"].ToString(), "0"));
                numbtxt_first = (mainclass.Nz(ds1.Tables[0].Rows[0]["tedad"].ToString(), ""));
                price_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["price"].ToString().Trim(), "0"));
                ptk_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["ptk"].ToString(), "0"));
                yad_first = (mainclass.Nz(ds1.Tables[0].Rows[0]["yad"].ToString(), ""));
                per_av_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["per_av"].ToString(), "0"));
                per_ma_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["per_ma"].ToString(), "0"));
                per_visitor_first = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["per_visitor"].ToString(), "0"));
                // tb_bach is assigned a second time here without Nz, so a null bachnumber ends up
                // as an empty string.
                tb_bach.Text = Convert.ToString(ds1.Tables[0].Rows[0]["bachnumber"].ToString());
                tb_numb2.Text = Convert.ToString(ds1.Tables[0].Rows[0]["numb2"].ToString());
            }
            //------------------اگر برگشت از فروش بود
            if (idcast == 1)
            {
                cmb_ghimate_forosh.Text = "0";
                cmb_ghimate_forosh.Enabled = false;
            }
            double zib, kasr, sharekasr, baghimande;
            // nn is the box size used as the divisor. This parse happens after refresh_prc has
            // filled tb_tedadvahed.
            double nn = Convert.ToDouble(tb_tedadvahed.Text);
            if (globalvarable.gfs2 == 0)
            {
                // A box size of "1" means no split, so the whole stored quantity goes into
                // tb_tedad.
                if (tb_tedadvahed.Text == "1")
                {
                    string ss = tb_numbprctmp.Text;

                    tb_tedad.Text = mainclass.cut_extra_zero(ss);
                }
                else
                {
                    // The split uses the absolute value and then restores the sign on both parts.
                    // For example, -27 with box 12 gives zib 2 and remainder 3, shown as -2 and
                    // -3.
                    kasr = Convert.ToDouble(tb_numbprctmp.Text);
                    sharekasr = Math.Abs(Convert.ToDouble(tb_numbprctmp.Text));
                    zib = Math.Floor(sharekasr / nn);
                    baghimande = sharekasr - (zib * nn);
                    if (kasr < 0)
                    {
                        zib = -zib;
                        baghimande = -baghimande;
                    }
                    tb_tedad.Text = zib.ToString();
                    tb_tedad2.Text = baghimande.ToString();
                }
            }
            // gfs2 1 trims extra zeros and doubles every decimal point in the quantity text before
            // the user edits it.
            if (globalvarable.gfs2 == 1)
            {
                tb_tedad.Text = mainclass.cut_extra_zero(tb_tedad.Text);
                if (tb_tedad.Text.Contains("."))
                {
                    tb_tedad.Text = tb_tedad.Text.Replace(".", "..");
                }
            }
            tb_tedad.SelectAll();
            tb_tedad.Focus();
            //----------------
            rpti.userset();
            if (globalvarable.lastprice_v_numb) tb_akharinforosh.Visible = true;
            else tb_akharinforosh.Visible = false;
            //---------------------
            rpti.userset();
            if (!globalvarable.use_yadd)
            {
                tb_yad.Enabled = false;
            }
            // Counts tafseal rows with st_taf 14. When there are none and kala_sar is 1, the levy
            // fields are zeroed and disabled, so sabt saves 0 for both.
            System.Data.DataSet ds99 = mainclass.selsql("select count(id) as c from  dbo.tafseal where st_taf=14");
            if (Convert.ToInt32(ds99.Tables[0].Rows[0]["c"]) == 0 && globalvarable.kala_sar == 1)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }
            ds99.Dispose();
            // Two settings can each lock fields independently of the row count check above:
            // change_avma locks both levy fields, and change_pervisitor locks the visitor percent.
            if (!globalvarable.change_avma)
            {
                tb_per_av.Enabled = false; tb_per_ma.Enabled = false;
            }
            if (!globalvarable.change_pervisitor)
            {
                tb_darsad_visitor.Enabled = false;
            }
            flag_price = true;
            // With a box size of 1 the part controls are hidden and the box fields widen to the
            // name box. For example, tb_nam at left 10, width 258 and tb_numb2 width 73 put
            // tb_tedad at left 85, width 183.
            if (Convert.ToInt32(tb_tedadvahed.Text) == 1)
            {
                cmb_ghimate_forosh2.Enabled = false;
                cmb_ghimate_forosh2.Visible = false;
                cmb_ghimate_forosh2.Text = "0";
                tb_tedad2.Enabled = false;
                tb_tedad2.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                if (!tb_numb2.Visible)
                {
                    tb_tedad.Left = tb_nam.Left;
                    tb_tedad.Width = tb_nam.Width;
                }
                else
                {
                    tb_tedad.Left = (tb_nam.Left + tb_numb2.Width + 2);
                    tb_tedad.Width = tb_nam.Width - tb_numb2.Width - 2;
                }
            }
        }
        //------------------------
        void refresh_kala_anbar(int mainid)
        {
            // Lists every active prc row sharing the given mainid with its warehouse name. The
            // quantity text comes from dbo.numbtext2(numb, box).
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds10 = new System.Data.DataSet();
            try
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = conn;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "SELECT anbar.nam as anbarnam, dbo.numbtext2(prc.numb, prc.box) AS tedad FROM prc INNER JOIN anbar ON prc.idanbar = anbar.id WHERE (prc.stut=0 and prc.mainid =@mainid)";
                cmd.Parameters.AddWithValue("@mainid", mainid);

                cmd.Parameters.AddWithValue("@st", 12);
                conn.Open();
                System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dataadapter.Fill(ds10);
                // On success the grid is rebound to the new table; on error a message is shown and
                // the previous binding stays.
                dg_kala_anbar.DataSource = ds10.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        //------------------
        void refresh_prc()
        {
            // Reloads me_factor for idprc and refreshes every item-level display. Both numb_Shown
            // and a warehouse change call it, so its values override earlier ones unless code runs
            // after it.
            me_factor = run_sp.selnumbq_numbq(Convert.ToInt32(idprc));
            if (me_factor.Tables[0].Rows.Count > 0)
            {
                // Nothing below runs when no item row comes back, so me_factor stays empty and the
                // Rows[0] reads in sabt would fail.
                tb_stut.Text = "1";
                tb_nam.Text = Convert.ToString(me_factor.Tables[0].Rows[0]["nam"]);
                tb_vahed.Text = Convert.ToString(me_factor.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me_factor.Tables[0].Rows[0]["unit2"]);
                tb_mojodi.Text = mainclass.cut_per(Convert.ToString(me_factor.Tables[0].Rows[0]["numb"]));
                tb_tedadvahed.Text = Convert.ToString(me_factor.Tables[0].Rows[0]["box"]);
                tb_min_joz.Text = mainclass.num_format(Convert.ToString(me_factor.Tables[0].Rows[0]["lowprice"]));
                tb_min_kol.Text = mainclass.num_format(Convert.ToString(me_factor.Tables[0].Rows[0]["lowprice_kol"]));
                tb_max_joz.Text = mainclass.num_format(Convert.ToString(me_factor.Tables[0].Rows[0]["hightprice"]));
                tb_max_kol.Text = mainclass.num_format(Convert.ToString(me_factor.Tables[0].Rows[0]["hightprice_kol"]));
                tb_darsad_visitor.Text = mainclass.Nz(me_factor.Tables[0].Rows[0]["vpercent"].ToString(), "0");
                // active_numb2 1 shows tb_numb2 and makes it editable; numb_Shown later uses its
                // visibility to lay out tb_tedad.
                int active_numb2 = Convert.ToInt32(me_factor.Tables[0].Rows[0]["active_numb2"]);
                if (active_numb2 == 1)
                {
                    tb_numb2.Visible = true;
                    label16.Visible = true;
                    tb_numb2.ReadOnly = false;
                }
                else
                {
                    tb_numb2.Visible = false;
                    label16.Visible = false;
                    tb_numb2.ReadOnly = true;
                }
                fj = Convert.ToBoolean(me_factor.Tables[0].Rows[0]["f_j"]);
                //------------------
                cbox_takhfif.Checked = globalvarable.per_takh_foroush;
                if (cbox_takhfif.Checked) tb_darsad.Focus();
                //------------------
                System.Data.DataSet ds1 = run_sp.lastprice_numbq(idcast.ToString(), idprc.ToString());
                if (ds1.Tables[0].Rows.Count == 1)
                {
                    tb_akharinforosh.Text = "." + mainclass.cut_per(Convert.ToString(ds1.Tables[0].Rows[0][0]));
                }
                else
                {
                    tb_akharinforosh.Text = "0";
                }
                // Batches are reloaded only when gfs60 is 1, so a warehouse change also refreshes
                // dg_bachnumber for the new idprc.
                if (globalvarable.gfs60 == 1)
                {
                    sel_bachnumber(idprc);
                }
                ds1.Dispose();
            }
        }
        private void tb_ghimateforosh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void numb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 saves, Escape closes the form and then calls main.exmatch, and F5 jumps to the
            // discount-amount helper.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:

                    sabt();
                    break;

                case System.Windows.Forms.Keys.Escape:
                    this.Close();
                    main.exmatch();
                    break;
                case System.Windows.Forms.Keys.F5:
                    tb_mab_takh.Focus();
                    tb_mab_takh.SelectAll();
                    break;
            }
        }

        private void cbox_takhfif_CheckedChanged(object sender, System.EventArgs e)
        {
            // Passes the new checked state to rpti.pertakh each time the box toggles.
            rpti.pertakh(cbox_takhfif.Checked);
        }

        private void tb_tedad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is suppressed and moves on only while the box price is enabled. When idcast is
            // 1, Enter leaves focus on the quantity.
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                if (cmb_ghimate_forosh.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void numb_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {


        }

        /// <summary>
        /// These focus handlers forward the control to myclass.s.enter and leave, plus tb_e or tb_l
        /// for some boxes; the form adds no logic of its own.
        /// </summary>
        private void tb_nam_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tedad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tedad);

            tb_tedad.SelectAll();
        }

        private void tb_tedad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                // An entry such as 3*4 is replaced by 12. If either side is not numeric the
                // handler returns at once, skipping the empty and sign checks, and any exception
                // in the parse is swallowed.
                if ((tb_tedad.Text.IndexOf((char)42)) != -1)
                {
                    int i = tb_tedad.Text.IndexOf((char)42);
                    decimal a;
                    string t1 = tb_tedad.Text.Substring(0, i);
                    string t2 = tb_tedad.Text.Substring(i + 1);
                    if (!mainclass.IsNumeric(t1, "", 0, 0))
                    {
                        return;
                    }
                    if (!mainclass.IsNumeric(t2, "", 0, 0))
                    {
                        return;
                    }
                    a = (Convert.ToDecimal(t1)) * Convert.ToDecimal(t2);
                    tb_tedad.Text = a.ToString();
                }
            }
            catch (Exception ex)
            {
            }
            // A blank quantity shows a message and takes focus back, so the user cannot leave the
            // field empty.
            if (tb_tedad.Text.Trim() == "")
            {
                MessageBox.Show(".لطفا تعدادرا وارد کنید ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
            }
            else
            {
                // valed_tadad checks the two quantity boxes against the box size and fj. A failure
                // returns without the sign checks below.
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, fj))
                {
                    return;
                }
                String sh; decimal price1 = 0;
                if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0))
                {
                    price1 = Convert.ToDecimal((cmb_ghimate_forosh.Text));
                }
                else
                {
                    price1 = 0;
                }
                // calc_tadad combines boxes, parts and box size with the parsed price. A result of
                // "0" ends the check without a message.
                sh = mainclass.calc_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, price1).ToString();
                if (sh == "0")
                {
                    return;
                }
                // chk_numb_edit reports whether the document already has an invoice. When idn is
                // above 0, Tables[1] stut 102 forbids a positive total and 101 forbids a negative
                // one.
                System.Data.DataSet ds1 = run_sp.chk_numb_edit(idcast);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["idn"]) > 0)
                    {
                        if (Convert.ToInt32(ds1.Tables[1].Rows[0]["stut"]) == 102)
                        {

                            if (Convert.ToDecimal(sh) > 0)
                            {
                                MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد مثبت در ویرایش  فاکتور فروش مرجوعی نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad.Focus();
                                return;
                            }
                        }
                        else if (Convert.ToInt32(ds1.Tables[1].Rows[0]["stut"]) == 101)
                        {
                            if (Convert.ToDecimal(sh) < 0)
                            {
                                MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد منفی در ویرایش  فاکتور فروش نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad.Focus();
                                return;
                            }
                        }
                    }
                }
                // The dataset is disposed only when no rule rejects the quantity; the early
                // returns leave it to the garbage collector.
                ds1.Dispose();
            }
        }

        private void tb_vahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, System.EventArgs e)
        {
        }

        private void tb_ghimateforosh_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_mojodi_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_mojodi);
        }

        private void tb_mojodi_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_mojodi);
        }

        private void tb_tedadvahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tedadvahed);
        }

        private void tb_tedadvahed_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_darsad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_darsad);
        }

        private void tb_darsad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_darsad);
        }

        private void tb_akharinforosh_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_akharinforosh);
        }

        private void tb_akharinforosh_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_akharinforosh);

        }

        private void tb_stut_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_stut);
        }

        private void numb_Load(object sender, System.EventArgs e)
        {
            // Written before numb_Shown runs, because Shown parses this box to load the stored
            // line.
            tb_idprctmp.Text = Convert.ToString(id_prctmp);

            // idnaghd_edit comes from the document's tafseal row. A nonzero value turns on the
            // permission checks below, each of which makes its fields read-only when mainclass.cup
            // returns false.
            string qu = "select idnaghd_edit from tafseal where id=" + this.idcast;
            System.Data.DataSet ds10 = mainclass.selsql(qu, mainclass.ConnectionString());
            long idnaghd_edit = Convert.ToInt64(ds10.Tables[0].Rows[0]["idnaghd_edit"].ToString().Trim());
            if (idnaghd_edit != 0)
            {
                if (!mainclass.cup(534))
                {
                    cmb_ghimate_forosh.ReadOnly = true;
                    cmb_ghimate_forosh2.ReadOnly = true;
                }
                if (!mainclass.cup(533))
                {

                    tb_tedad.ReadOnly = true;
                    tb_tedad2.ReadOnly = true;
                }
                if (!mainclass.cup(547))
                {
                    tb_darsad.ReadOnly = true;
                }
                if (!mainclass.cup(548))
                {
                    tb_darsad_visitor.ReadOnly = true;
                }
                if (!mainclass.cup(540))
                {
                    tb_per_av.ReadOnly = true;
                    tb_per_ma.ReadOnly = true;
                }
            }
            // Permission 549 is checked for every document, not only for those with idnaghd_edit,
            // and can lock both price combos on its own.
            if (!mainclass.cup(549))
            {
                cmb_ghimate_forosh.ReadOnly = true;
                cmb_ghimate_forosh2.ReadOnly = true;
            }
            //----------------------
            if (globalvarable.gfs74 == 0)
            {
                cmb_anbar.Enabled = false;
            }
            // gfs2 1 hides the part quantity and part price and widens the box fields to the name
            // box width.
            if (globalvarable.gfs2 == 1)
            {
                cmb_ghimate_forosh2.Enabled = false;
                cmb_ghimate_forosh2.Visible = false;
                tb_tedad2.Enabled = false;
                tb_tedad2.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;
            }
            if (globalvarable.active_seal_bazp == 0)
            {
                label10.Visible = false;
                tb_day.Visible = false;
                tb_day.Enabled = false;
                tb_day.ReadOnly = true;
            }
            if (globalvarable.gfs60 == 0)
            {
                dg_bachnumber.Enabled = false;
            }
            //-------------
            refresh_anbar();
            set_mainid(idprc);
            refresh_kala_anbar(mainidt);
        }

        void refresh_anbar()
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds10 = new System.Data.DataSet();
            try
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = conn;
                cmd.CommandTimeout = 15000;
                // Only warehouses with stut 0 are listed, ordered by id; the combo then preselects
                // the warehouse passed to the constructor.
                cmd.CommandText = "select id,nam from anbar where stut=0 order by id";

                cmd.Parameters.AddWithValue("@st", 12);
                conn.Open();
                System.Data.SqlClient.SqlDataAdapter dataadapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dataadapter.Fill(ds10);
                cmb_anbar.DataSource = ds10.Tables[0];
                cmb_anbar.DisplayMember = "nam";
                cmb_anbar.ValueMember = "id";
                cmb_anbar.SelectedValue = idanbartt;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        private void numb_Leave(object sender, System.EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_tedad_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            // num_format rewrites the text on every change, and the caret is moved to the end
            // because replacing Text resets the selection.
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void editBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A carriage return typed in the attached box saves the line.
            if (e.KeyChar == '\r')
            {
                sabt();
            }
        }
        /// <summary>
        /// Validates the line and saves it. Each failed check shows a message, moves focus to the
        /// offending field and stops, and only a successful update sets DialogResult and closes the
        /// form.
        /// </summary>
        void sabt()
        {
            decimal tedad = 0;
            if (string.IsNullOrEmpty(tb_tedad.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
            }
            else
            {
                // Per-user message settings for the current user. uv Rows[0] columns msg_numb,
                // msg_numb_key, msg_f_fpage and msg_f_fpage_key decide whether warnings appear and
                // which button is the default.
                System.Data.DataSet uv = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
                decimal price;
                // valid_price checks both price texts before calc_price turns them into one unit
                // price using the box size.
                if (!mainclass.valid_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh2.Text))
                {
                    cmb_ghimate_forosh.Focus();
                }
                else
                {
                    price = 0;
                    price = mainclass.calc_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh2.Text, tb_tedadvahed.Text);
                    tedad = 0;
                    // The quantity is validated with the same helper as the Leave handlers,
                    // because sabt can be reached by F2 without leaving the quantity field.
                    if (!mainclass.valed_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, fj))
                    {
                        return;
                    }


                    // The total quantity is computed from boxes, parts and box size. valed_tadad2
                    // then checks it against the integer box size and fj, and a zero total is
                    // rejected.
                    tedad = mainclass.calc_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, price);
                    if (!mainclass.valed_tadad2(tedad, Convert.ToInt32(tb_tedadvahed.Text), fj))
                    {
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                    }
                    else if (tedad == 0)
                    {
                        MessageBox.Show("لطفا تعداد را وارد کنید", " صبا");
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                    }
                    else if (!(mainclass.IsNumeric(tb_darsad.Text, "", 0, 0)))
                    {
                        MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_darsad.Focus();
                        tb_darsad.SelectAll();
                    }
                    else if (Convert.ToDecimal(tb_darsad.Text) > 100)
                    {
                        MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_darsad.Focus();
                        tb_darsad.SelectAll();
                    }
                    else if (Convert.ToDecimal(tb_darsad.Text) < 0)
                    {
                        MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_darsad.Focus();
                        tb_darsad.SelectAll();
                    }
                    else
                    {
                        decimal numb = tedad;
                        if (!(mainclass.IsNumeric(tb_darsad.Text, "", 0, 0)))
                        {
                            MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                        }
                        else
                        {
                            // Stock check: the item's numb plus the line's stored quantity is the
                            // amount available to this edit. For example, stock 5, stored 3 and
                            // new 10 gives 8 < 10, so the shortfall path runs.
                            if ((Convert.ToDecimal(me_factor.Tables[0].Rows[0]["numb"])) + Convert.ToDecimal(tb_numbprctmp.Text) < numb)
                            {
                                // A shortfall is refused unless nag_forosh allows selling below
                                // stock, and then only from warehouse 1.
                                if (!(globalvarable.nag_forosh))
                                {
                                    MessageBox.Show("تعداد منفي مي شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                if (idanbartt != 1)
                                {
                                    MessageBox.Show("تعداد منفي مي شود و اين انبار، انبار مركزي نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                // A confirmation is asked only when available stock is not already
                                // negative and msg_numb is set. msg_numb_key makes Yes the default
                                // button; otherwise No is the default.
                                if ((Convert.ToDecimal(me_factor.Tables[0].Rows[0]["numb"])) + Convert.ToDecimal(tb_numbprctmp.Text) >= 0)
                                {
                                    if (Convert.ToBoolean(uv.Tables[0].Rows[0]["msg_numb"]))
                                    {
                                        if (Convert.ToBoolean(uv.Tables[0].Rows[0]["msg_numb_key"]))
                                        {
                                            if (MessageBox.Show("تعداد منفي مي شود\n آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
                                        }
                                        else
                                        {
                                            if (MessageBox.Show("تعداد منفي مي شود\n آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                                        }
                                    }
                                }
                            }
                            rpti.userset();
                            // price_outrang 1 makes an out-of-range price a hard stop; any other
                            // value turns it into a yes/no question. Both paths skip the check
                            // when idcast is 1.
                            if (globalvarable.price_outrang == 1)
                            {
                                if (!(idcast == 1))
                                {
                                    if (!run_sp.chklowprice(Convert.ToInt32(me_factor.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)))
                                    {
                                        MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است");
                                        cmb_ghimate_forosh.Focus();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (!(idcast == 1))
                                {
                                    if (!run_sp.chklowprice(Convert.ToInt32(me_factor.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)))
                                    {
                                        if (MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است آیا ادامه می دهید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                        {
                                            cmb_ghimate_forosh.Focus();
                                            return;
                                        }
                                    }
                                }
                            }
                            //======================
                            System.Data.DataSet ds12 = mainclass.selsql("select * from dbo.userseting");
                            // When pric_comp is on, the unit price is compared with the item's
                            // pric_ptk or pric, depending on pric_comp_kasr. A lower price asks
                            // for confirmation only if msg_f_fpage is set.
                            decimal pricepercomp = 0;
                            if (!(idcast == 1))
                            {
                                if (Convert.ToBoolean(ds12.Tables[0].Rows[0]["pric_comp"]))
                                {
                                    if (Convert.ToBoolean(ds12.Tables[0].Rows[0]["pric_comp_kasr"]))
                                        pricepercomp = Convert.ToDecimal(me_factor.Tables[0].Rows[0]["pric_ptk"]);
                                    else
                                        pricepercomp = Convert.ToDecimal(me_factor.Tables[0].Rows[0]["pric"]);

                                    if (price < pricepercomp)
                                    {
                                        if (Convert.ToBoolean(uv.Tables[0].Rows[0]["msg_f_fpage"]))
                                        {
                                            if (Convert.ToBoolean(uv.Tables[0].Rows[0]["msg_f_fpage_key"]))
                                            {
                                                if (MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                {
                                                    cmb_ghimate_forosh.Focus();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                if (MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                                {
                                                    cmb_ghimate_forosh.Focus();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //======================
                            if (price * tedad > 999999999999)
                            {
                                MessageBox.Show("جمع مبلغ فروش نمی تواند از 12 رقم بیشتر باشد");
                                tb_tedad.Focus();
                                //-------------اصلاح عوارض و مالیات
                            }
                            else if (tb_per_av.Text.Trim() == "")
                            {
                                MessageBox.Show("لطفا درصد عوارض را وارد کنید");
                                tb_per_av.Focus();
                            }
                            else if (tb_per_ma.Text.Trim() == "")
                            {
                                MessageBox.Show("لطفا درصد مالیات را وارد کنید");
                                tb_per_ma.Focus();
                            }
                            else if (tb_darsad_visitor.Text.Trim() == "")
                            {
                                MessageBox.Show("لطفا درصد ویزیتور را وارد کنید");
                                tb_darsad_visitor.Focus();
                            }
                            else if (!mainclass.IsNumeric(tb_darsad_visitor.Text, "", 0, 1))
                            {
                                MessageBox.Show("لطفا درصد ویزیتوری را اصلاح کنید");
                                tb_darsad_visitor.Focus();
                            }

                            else if (Convert.ToDecimal(tb_per_av.Text) > 100)
                            {
                                MessageBox.Show("درصد عوارض نمی تواند از 100 بزرگتر باشد");
                                tb_per_av.Focus();
                            }
                            else if (Convert.ToDecimal(tb_per_ma.Text) > 100)
                            {
                                MessageBox.Show("درصد مالیات نمی تواند از 100 بزرگتر باشد");
                                tb_per_ma.Focus();
                            }
                            else if (Convert.ToDecimal(tb_darsad.Text) > 100)
                            {
                                MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد");
                                tb_darsad.Focus();
                            }
                            else if (Convert.ToDecimal(tb_darsad_visitor.Text) > 100)
                            {
                                MessageBox.Show("درصد ویزیتوز نمی تواند از 100 بزرگتر باشد");
                                tb_darsad_visitor.Focus();
                            }
                            else
                            {

                                // A blank second quantity is saved as 0. It is validated as
                                // numeric only while tb_numb2 is visible.
                                if (tb_numb2.Text.Trim() == "")
                                {
                                    tb_numb2.Text = "0";
                                }
                                if (tb_numb2.Visible)
                                {
                                    if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 1))
                                    {
                                        MessageBox.Show("لطفا تعداد دوم را به شکل صحیح وارد کنید");
                                        tb_numb2.Focus();
                                        tb_numb2.SelectAll();
                                        return;
                                    }
                                }
                                //--------------ثبت
                                int idprctt = Convert.ToInt32(me_factor.Tables[0].Rows[0]["id"]);
                                decimal price1 = price;
                                int box = Convert.ToInt32(me_factor.Tables[0].Rows[0]["box"]);
                                decimal pric = Convert.ToDecimal(me_factor.Tables[0].Rows[0]["pric"]);
                                // stut 0, showinstatus 1 and disctype 0 are fixed for every save,
                                // and ReturnDate is always today's date.
                                int stut = 0;
                                int showinstatus = 1;
                                int mainid = Convert.ToInt32(me_factor.Tables[0].Rows[0]["mainid"]);
                                int idanbartt = Convert.ToInt32(me_factor.Tables[0].Rows[0]["idanbar"]);
                                int disctype = 0;
                                decimal ptk = Convert.ToDecimal(tb_darsad.Text);
                                double wi = Convert.ToDouble(me_factor.Tables[0].Rows[0]["wi"]);
                                DateTime ReturnDate = System.DateTime.Now.Date;
                                string yad = mainclass.Nz(tb_yad.Text, "");
                                double per_visitor = Convert.ToDouble(mainclass.Nz(tb_darsad_visitor.Text, "0"));
                                int idprc_tmp = Convert.ToInt32(tb_idprctmp.Text);
                                double per_ma = 0, per_av = 0;
                                per_ma = Convert.ToDouble(mainclass.Nz(tb_per_ma.Text, "0"));
                                per_av = Convert.ToDouble(mainclass.Nz(tb_per_av.Text, "0"));
                                // tb_day and tb_numb2 are parsed directly, so their text must hold
                                // an integer and a decimal at this point.
                                int day_baz = Convert.ToInt32(tb_day.Text);
                                string bach = tb_bach.Text.Trim();
                                decimal numb2 = Convert.ToDecimal(tb_numb2.Text);

                                // One call writes all the values. A false result shows a failure
                                // message and leaves the form open with the user's entries.
                                if (run_sp.run_sp_update_prctmp(idprctt, numb, idcast, price1, box, pric, stut, showinstatus, mainid, idanbartt, disctype, ptk, wi, ReturnDate, yad, per_ma, per_av, per_visitor, idprc_tmp, day_baz, bach, numb2))
                                {
                                    DialogResult = DialogResult.OK;
                                    // After a successful write, calc_chk_prc is run for the item
                                    // and document before the change notes are built.
                                    run_sp.calc_chk_prc(idprctt, idcast);
                                    // Change notes are written only when the document already has
                                    // an invoice (idn above 0) and Tables[1] has a row; numfact
                                    // supplies the number quoted in each note.
                                    System.Data.DataSet ds1 = run_sp.chk_numb_edit(idcast);
                                    if (ds1.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToInt64(ds1.Tables[0].Rows[0]["idn"]) > 0)
                                        {
                                            if (ds1.Tables[1].Rows.Count > 0)
                                            {
                                                string s1 = mainclass.Nz(ds1.Tables[1].Rows[0]["numfact"].ToString(), "0"); string yaddtxt = "";
                                                // Each field whose new value differs from its
                                                // snapshot gets its own note through
                                                // insert_yadfactor. The quantity note shows text
                                                // from selfrom_prctmp_numbtxt for the new total and
                                                // box.
                                                if (numb != numb_first)
                                                {
                                                    string numbtxt = mainclass.Nz(run_sp.selfrom_prctmp_numbtxt(numb, box), "");
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر تعداد کالای  " + tb_nam.Text.Trim() + " از "
                                                     + numbtxt_first.Trim() + " به  " + numbtxt.Trim() + " در ثبت موقت شماره " + s1;
                                                    run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                if (price != price_first)
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر فی فروش  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + price_first.ToString().Trim() + " به  " + price.ToString().Trim() + " در ثبت موقت شماره " + s1;
                                                    run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                if (ptk != ptk_first)
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر درصد تخفیف  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + ptk_first.ToString().Trim() + " به  " + ptk.ToString().Trim() + " در ثبت موقت شماره " + s1;
                                                    run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                if (yad_first.Trim() != yad.Trim())
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر یادداشت  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + yad_first.Trim() + " به  " + yad.ToString().Trim() + " در ثبت موقت شماره " + s1;
                                                    run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                // The percentages were parsed as double, so they are
                                                // converted to decimal before being compared with
                                                // the decimal snapshots.
                                                if (Convert.ToDecimal(per_av) != per_av_first)
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر درصد عوارض  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + per_av_first.ToString().Trim() + " به  " + per_av.ToString().Trim() + " در ثبت موقت شماره " + s1; run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                if (Convert.ToDecimal(per_ma) != per_ma_first)
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر درصد مالیات  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + per_ma_first.ToString().Trim() + " به  " + per_ma.ToString().Trim() + " در ثبت موقت شماره " + s1; run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                                if (Convert.ToDecimal(per_visitor) != per_visitor_first)
                                                {
                                                    yaddtxt = "";
                                                    yaddtxt = "تغییر درصد ویزیتور  کالای  " + tb_nam.Text.Trim() + " از "
                                                     + per_visitor_first.ToString().Trim() + " به  " + per_visitor.ToString().Trim() + " در ثبت موقت شماره " + s1; run_sp.insert_yadfactor(yaddtxt, s1, idcast);
                                                }
                                            }
                                        }
                                    }
                                    ds1.Dispose();

                                    // DialogResult is set again before Close, so the caller sees
                                    // OK even though the notes above ran after the first
                                    // assignment.
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }
                                else
                                {
                                    MessageBox.Show("عمليات با شكست مواجه شد");
                                }
                            }
                        }
                    }
                }
            }
        }

        private void tb_ghimateforosh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;

                rpti.userset();
                // Enter moves on while any later input is active or the permanent-discount box is
                // checked; otherwise the price is the last field and Enter saves.
                if (cmb_ghimate_forosh2.Visible || tb_yad.Enabled || tb_per_ma.Enabled || tb_darsad_visitor.Enabled || tb_bach.Enabled || cbox_takhfif.Checked)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }

            }
            // Down arrow sets flag_kd so that the text change from moving through the list is not
            // reformatted once.
            if ((e.KeyValue == (char)40))
            {
                flag_kd = 1;
            }
        }

        private void tb_yad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_yad);
        }

        private void dg_prctmp_tmp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void tb_darsad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void tb_darsad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;

                // Enter goes to the batch field when it is enabled; otherwise the discount is the
                // last field and Enter saves.
                if (tb_bach.Enabled)
                {
                    tb_bach.Focus();
                }
                else
                {
                    sabt();
                }

            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_yad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                // The note field saves on Enter only when none of the fields after it are enabled
                // and the permanent-discount box is unchecked.
                if (tb_per_ma.Enabled || tb_darsad_visitor.Enabled || tb_bach.Enabled || cbox_takhfif.Checked)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }

            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void cmb_ghimate_forosh_SelectedValueChanged(object sender, System.EventArgs e)
        {

        }

        private void dg_prctmp_tmp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void numb_factor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // flag_close is raised before settings are saved, so a Leave fired during closing sees
            // it and skips its checks.
            flag_close = 1;
            myclass.s.save_form_setting(this);
        }

        private void tb_per_ma_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank levy field passes here; sabt later refuses a blank. A non-numeric value
            // shows a message and keeps focus in the field.
            if (!string.IsNullOrEmpty(tb_per_ma.Text))
            {
                if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_ma.Focus();
                    tb_per_ma.SelectAll();
                }
                else
                {

                }
            }
        }

        private void tb_per_av_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_av.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_av.Focus();
                    tb_per_av.SelectAll();
                }
                else
                {

                }
            }
        }

        private void editBox1_Leave(object sender, System.EventArgs e)
        {
            // Wired to tb_darsad_visitor.Leave, and applies the same numeric check to the visitor
            // percent.
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_darsad_visitor.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_darsad_visitor.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad_visitor.Focus();
                    tb_darsad_visitor.SelectAll();
                }
                else
                {

                }
            }
        }

        private void tb_per_ma_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                // Enter in the tax field always jumps to the duty field, whatever is enabled.
                e.SuppressKeyPress = true;

                tb_per_av.Focus();
            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_per_av_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                // Enter saves only when the visitor percent and batch are disabled and the
                // permanent-discount box is unchecked.
                if (tb_darsad_visitor.Enabled || tb_bach.Enabled || cbox_takhfif.Checked)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }

            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_darsad_visitor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                // The warehouse combo counts as a later field here, so an enabled warehouse picker
                // stops Enter from saving.
                if (tb_bach.Enabled || cbox_takhfif.Checked || cmb_anbar.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }

            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_day_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{tab}");
            }
        }

        private void cmb_ghimate_forosh_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            //محاسبه مبلغ فروش به وسيله تقسيم به فرمول مبلغ فروش/تعداد
            if (cmb_ghimate_forosh.Text.Replace(",", "").IndexOf((char)47) != -1)
            {
                string s1, s2;
                int i = cmb_ghimate_forosh.Text.Replace(",", "").IndexOf((char)47);
                s1 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(0, i);
                s2 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(i + 1);

                if (!mainclass.IsNumeric(s1, "", 0, 0))
                {
                    return;
                }
                if (!mainclass.IsNumeric(s2, "", 0, 0))
                {
                    return;
                }
                if ((Convert.ToDecimal(s2)) == 0)
                {
                    return;
                }
                decimal ss = (Convert.ToDecimal(s1)) / (Convert.ToDecimal(s2));

                // With gfs2 0 the quotient is the part price and the box price is its product with
                // the box size, rounded. For example, 15000 with box 12 gives 180000.
                if (globalvarable.gfs2 == 1)
                {
                    cmb_ghimate_forosh.Text = "." + ss.ToString();
                }
                if (globalvarable.gfs2 == 0)
                {
                    cmb_ghimate_forosh2.Text = ss.ToString();
                    ss = Math.Round(ss * ((Convert.ToInt32(tb_tedadvahed.Text.Replace(",", "")))));
                    cmb_ghimate_forosh.Text = ss.ToString();
                }
            }
            //---------------
            if (!mainclass.IsNumeric(cmb_ghimate_forosh.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت را اصلاح کنید");
                cmb_ghimate_forosh.Focus();
            }
            else
            {
                if (globalvarable.gfs2 == 0)
                {
                    // With flag_ch set, the part price is recomputed as box price divided by box
                    // size and rounded to six places. For example, 180000 / 12 gives 15000.
                    if (flag_ch == 1)
                    {
                        if (mainclass.IsNumeric(cmb_ghimate_forosh.Text.Replace(",", ""), "", 0, 1))
                        {
                            decimal sh = Convert.ToDecimal(cmb_ghimate_forosh.Text.Replace(",", "")) / Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", ""));
                            sh = Math.Round(sh, 6);
                            cmb_ghimate_forosh2.Text = sh.ToString();
                        }
                        else
                        {
                            cmb_ghimate_forosh2.Text = "";
                        }
                    }
                }
            }
            //----------------
        }

        private void cmb_ghimate_forosh_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            // Focus selects all text so a new price replaces the old one.
            flagh_ch = 0;
            cmb_ghimate_forosh.TextBox.SelectAll();
        }

        private void tb_day_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_numbprctmp_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_per_ma_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_per_av_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_darsad_visitor_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idprctmp_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_numbprctmp_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_day_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_yad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idprctmp_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tedad2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad2.SelectAll();
        }

        private void tb_tedad2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            // While the form is closing this handler does nothing, which avoids message boxes
            // during shutdown.
            if (flag_close == 1)
            {

            }
            else
            {
                int i;

                decimal aa;
                string t1, t2;
                //----------------------
                try
                {
                    // The same a*b expansion as the whole-box field, applied to the parts.
                    if ((tb_tedad2.Text.IndexOf((char)42)) != -1)
                    {
                        i = tb_tedad2.Text.IndexOf((char)42);

                        t1 = tb_tedad2.Text.Substring(0, i);
                        t2 = tb_tedad2.Text.Substring(i + 1);
                        if (!mainclass.IsNumeric(t1, "", 0, 0))
                        {
                            return;
                        }
                        if (!mainclass.IsNumeric(t2, "", 0, 0))
                        {
                            return;
                        }
                        aa = (Convert.ToDecimal(t1)) * Convert.ToDecimal(t2);
                        tb_tedad2.Text = aa.ToString();
                    }
                }
                catch (Exception ex)
                {
                }
                //----------------------
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, fj))
                {
                    return;
                }
                String ss;
                decimal price1 = 0;
                if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0))
                {
                    price1 = Convert.ToDecimal((cmb_ghimate_forosh.Text));
                }
                else
                {
                    price1 = 0;
                }
                ss = mainclass.calc_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, price1).ToString();
                if (ss == "0")
                {
                    return;
                }
                System.Data.DataSet ds1 = run_sp.chk_numb_edit(idcast);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["idn"]) > 0)
                    {
                        if (Convert.ToInt32(ds1.Tables[1].Rows[0]["stut"]) == 102)
                        {
                            if (Convert.ToDecimal(ss) > 0)
                            {
                                MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد مثبت در ویرایش  فاکتور فروش مرجوعی نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad2.Focus();
                                return;
                            }
                        }
                        else if (Convert.ToInt32(ds1.Tables[1].Rows[0]["stut"]) == 101)
                        {
                            if (Convert.ToDecimal(ss) < 0)
                            {
                                MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد منفی در ویرایش  فاکتور فروش نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad2.Focus();
                                return;
                            }
                        }
                    }
                }
                ds1.Dispose();
            }
        }

        private void tb_tedad2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void cmb_ghimate_forosh2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                rpti.userset();
                // Enter in the part price moves on while later inputs are active; otherwise it
                // saves.
                if (tb_yad.Enabled || tb_per_ma.Enabled || tb_darsad_visitor.Enabled || tb_bach.Enabled || cbox_takhfif.Checked)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }

            }
        }

        private void cmb_ghimate_forosh_TextChanged(object sender, System.EventArgs e)
        {
            flagh_ch = 1;
            // A pending Down arrow consumes this change without reformatting. Any other change is
            // reformatted with num_format and the caret placed at the end.
            if (flag_kd == 1)
            {
                flag_kd = 0;
            }
            else
            {
                Janus.Windows.EditControls.UIComboBox TextBox1 = (Janus.Windows.EditControls.UIComboBox)sender;
                TextBox1.Text = mainclass.num_format(TextBox1.Text);
                TextBox1.TextBox.SelectionStart = TextBox1.Text.Length;
                TextBox1.TextBox.SelectionLength = 0;
            }
        }

        private void cmb_ghimate_forosh2_Leave(object sender, System.EventArgs e)
        {
            // The part price must be non-blank and numeric. When flag_ch shows it changed, the box
            // price becomes box size times part price without rounding; for example, 12 times
            // 1250.5 gives 15006.0.
            if (cmb_ghimate_forosh2.Text.Trim() == "")
            {
                MessageBox.Show("لطفا قیمت را وارد کنید");
                cmb_ghimate_forosh2.Focus();
            }
            else if (!mainclass.IsNumeric(cmb_ghimate_forosh2.Text, "", 0, 1))
            {
                MessageBox.Show(" لطفا قیمت جزءرا اصلاح کنید");
                cmb_ghimate_forosh2.Focus();
            }
            else if (flag_ch == 1)
            {
                decimal sh = Convert.ToDecimal(tb_tedadvahed.Text) * Convert.ToDecimal(cmb_ghimate_forosh2.Text);
                cmb_ghimate_forosh.Text = sh.ToString();
            }
        }

        private void cmb_ghimate_forosh2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            // Clearing flag_ch on entry means leaving without edits does not rewrite the box
            // price.
            flag_ch = 0;
            cmb_ghimate_forosh2.TextBox.SelectAll();
        }

        private void cmb_ghimate_forosh2_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.EditControls.UIComboBox TextBox1 = (Janus.Windows.EditControls.UIComboBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.TextBox.SelectionStart = TextBox1.Text.Length;
            TextBox1.TextBox.SelectionLength = 0;
            // flag_ch is raised after reformatting, and also for changes made by code such as
            // numb_Shown and the box-price Leave.
            flag_ch = 1;
        }

        private void numb_factor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void tb_tedad2_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void tb_day_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void tb_per_ma_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void tb_per_av_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void tb_darsad_visitor_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void tb_darsad_TextChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox TextBox1 = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            TextBox1.Text = mainclass.num_format(TextBox1.Text);
            TextBox1.SelectionStart = TextBox1.Text.Length;
            TextBox1.SelectionLength = 0;
        }

        private void numb_factor_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        private void g1_Click(object sender, System.EventArgs e)
        {

        }

        private void tb_tedadvahed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_akharinforosh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)40))
            {
                SendKeys.Send("{Tab}");
            }
            if ((e.KeyValue == (char)38))
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_bach_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                sabt();
            }
        }

        private void tb_min_joz_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void dg_bachnumber_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dg_bachnumber.Row < 0)
            {

            }
            else
            {
                // Selecting a batch row copies its bachnumber into tb_bach, replacing any text
                // typed there; a negative row index leaves tb_bach unchanged.
                tb_bach.Text = (dg_bachnumber.GetValue("bachnumber")).ToString();
            }
        }

        private void cmb_anbar_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_anbar_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_anbar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // mainidt 0 means numb_Load has not yet looked up the item, so changes raised while
            // the list is bound are ignored.
            if (mainidt == 0)
            {
            }
            else
            {
                if (cmb_anbar.SelectedIndex == -1)
                {
                    return;
                }
                // Without permission for the chosen warehouse, the selection reverts to idanbartt
                // and nothing is reloaded.
                if (!run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)))
                {
                    MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_anbar.SelectedValue = idanbartt;
                }
                else
                {
                    // The field idanbartt is updated, then the prc row for the same mainid in that
                    // warehouse becomes idprc, and refresh_prc reloads me_factor. With no such
                    // row, the exception closes the form.
                    idanbartt = Convert.ToInt32(cmb_anbar.SelectedValue);
                    string qu = "select id from prc where mainid=" + mainidt + " and idanbar=" + idanbartt;
                    System.Data.DataSet ds9 = mainclass.selsql(qu);
                    try
                    {
                        idprc = Convert.ToInt32(ds9.Tables[0].Rows[0]["id"].ToString());
                        refresh_prc();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        this.Close();
                    }
                }
            }
        }

        private void cmb_anbar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;

                // Enter goes to the discount percent when the permanent-discount box is checked,
                // otherwise to the batch field if enabled; with neither, it saves.
                if (tb_bach.Enabled || cbox_takhfif.Checked)
                {
                    if (cbox_takhfif.Checked)
                    {
                        tb_darsad.Focus();
                    }
                    else
                    {
                        tb_bach.Focus();
                    }
                }
                else
                {
                    sabt();
                }

            }
        }

        private void tb_mab_takh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                // The amount is turned into a percent of the gross line value. For example, 2
                // boxes of 12 plus 3 parts is 27 parts; at 1000 each that is 27000, so 2700 gives
                // 10.
                string sh = tb_mab_takh.Text.Replace(",", "");
                if (mainclass.IsNumeric(sh, "", 0, 0))
                {
                    try
                    {
                        decimal aa = Convert.ToDecimal(tb_tedad.Text.Replace(",", "")) * Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", ""))
                            + Convert.ToDecimal(tb_tedad2.Text.Replace(",", ""));
                        aa = aa * Convert.ToDecimal(cmb_ghimate_forosh2.Text.Replace(",", ""));
                        // A zero gross value or unparsable text throws here, and the empty catch
                        // leaves tb_darsad unchanged.
                        decimal per = Convert.ToDecimal(sh) / aa;
                        per = per * 100;
                        per = Math.Round(per, 6);
                        tb_darsad.Text = per.ToString();
                        tb_darsad.Focus();
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        private void tb_numb2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyValue == (char)13))
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one was created, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires events. Some handler names differ from their
        /// controls: cmb_ghimate_forosh.KeyDown uses tb_ghimateforosh_KeyDown, and
        /// tb_darsad_visitor.Leave uses editBox1_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_bachnumber_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(numb_factor));
            Janus.Windows.GridEX.GridEXLayout dg_kala_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mab_takh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_bach = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmb_ghimate_forosh2 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_tedad2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_day = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_per_av = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_per_ma = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_darsad_visitor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_numbprctmp = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_idprctmp = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_ghimate_forosh = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_yad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_mojodi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_darsad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_akharinforosh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbox_takhfif = new Janus.Windows.EditControls.UICheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_max_joz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_max_kol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_min_joz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_min_kol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_bachnumber = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.dg_kala_anbar = new Janus.Windows.GridEX.GridEX();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bachnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_anbar)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.tb_numb2);
            this.g1.Controls.Add(this.tb_mab_takh);
            this.g1.Controls.Add(this.label30);
            this.g1.Controls.Add(this.label12);
            this.g1.Controls.Add(this.cmb_anbar);
            this.g1.Controls.Add(this.label11);
            this.g1.Controls.Add(this.tb_bach);
            this.g1.Controls.Add(this.label19);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.cmb_ghimate_forosh2);
            this.g1.Controls.Add(this.tb_tedad2);
            this.g1.Controls.Add(this.tb_day);
            this.g1.Controls.Add(this.label10);
            this.g1.Controls.Add(this.label15);
            this.g1.Controls.Add(this.tb_per_av);
            this.g1.Controls.Add(this.label13);
            this.g1.Controls.Add(this.tb_per_ma);
            this.g1.Controls.Add(this.label14);
            this.g1.Controls.Add(this.tb_darsad_visitor);
            this.g1.Controls.Add(this.tb_numbprctmp);
            this.g1.Controls.Add(this.tb_idprctmp);
            this.g1.Controls.Add(this.cmb_ghimate_forosh);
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
            this.g1.Controls.Add(this.cbox_takhfif);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(457, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(385, 430);
            this.g1.TabIndex = 0;
            this.g1.Text = "اطلاعات فروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(20, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 14);
            this.label16.TabIndex = 67;
            this.label16.Text = "تعداد دوم";
            // 
            // tb_numb2
            // 
            this.tb_numb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_numb2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_numb2.Location = new System.Drawing.Point(9, 57);
            this.tb_numb2.MaxLength = 12;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numb2.Size = new System.Drawing.Size(73, 25);
            this.tb_numb2.TabIndex = 3;
            this.tb_numb2.Tag = "label2,in";
            this.tb_numb2.Text = "0";
            this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_numb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb2_KeyDown);
            // 
            // tb_mab_takh
            // 
            this.tb_mab_takh.BackColor = System.Drawing.Color.MintCream;
            this.tb_mab_takh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mab_takh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_mab_takh.Location = new System.Drawing.Point(181, 322);
            this.tb_mab_takh.MaxLength = 20;
            this.tb_mab_takh.Name = "tb_mab_takh";
            this.tb_mab_takh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_mab_takh.Size = new System.Drawing.Size(87, 22);
            this.tb_mab_takh.TabIndex = 16;
            this.tb_mab_takh.TabStop = false;
            this.tb_mab_takh.Tag = "label7,ou";
            this.tb_mab_takh.Text = "0";
            this.tb_mab_takh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mab_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_takh_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Teal;
            this.label30.Location = new System.Drawing.Point(284, 327);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 13);
            this.label30.TabIndex = 65;
            this.label30.Text = "محاسبه تخفیف(f5)";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 14);
            this.label12.TabIndex = 55;
            this.label12.Text = "انبار:";
            // 
            // cmb_anbar
            // 
            this.cmb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_anbar.AutoComplete = false;
            this.cmb_anbar.BackColor = System.Drawing.Color.White;
            this.cmb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_anbar.Location = new System.Drawing.Point(10, 232);
            this.cmb_anbar.Name = "cmb_anbar";
            this.cmb_anbar.Size = new System.Drawing.Size(121, 23);
            this.cmb_anbar.TabIndex = 12;
            this.cmb_anbar.Tag = "label4,in";
            this.cmb_anbar.SelectedIndexChanged += new System.EventHandler(this.cmb_anbar_SelectedIndexChanged);
            this.cmb_anbar.Enter += new System.EventHandler(this.cmb_anbar_Enter);
            this.cmb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_anbar_KeyDown);
            this.cmb_anbar.Leave += new System.EventHandler(this.cmb_anbar_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(128, 294);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 14);
            this.label11.TabIndex = 53;
            this.label11.Text = "بچ نامبر:";
            // 
            // tb_bach
            // 
            this.tb_bach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bach.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_bach.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_bach.Location = new System.Drawing.Point(10, 289);
            this.tb_bach.MaxLength = 20;
            this.tb_bach.Name = "tb_bach";
            this.tb_bach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_bach.Size = new System.Drawing.Size(112, 25);
            this.tb_bach.TabIndex = 15;
            this.tb_bach.Tag = "label7,ou";
            this.tb_bach.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_bach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bach_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(124, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 14);
            this.label19.TabIndex = 51;
            this.label19.Text = "جزء";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(216, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 14);
            this.label18.TabIndex = 50;
            this.label18.Text = "کل";
            // 
            // cmb_ghimate_forosh2
            // 
            this.cmb_ghimate_forosh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ghimate_forosh2.AutoComplete = false;
            this.cmb_ghimate_forosh2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmb_ghimate_forosh2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ghimate_forosh2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ghimate_forosh2.Location = new System.Drawing.Point(10, 116);
            this.cmb_ghimate_forosh2.Name = "cmb_ghimate_forosh2";
            this.cmb_ghimate_forosh2.Size = new System.Drawing.Size(121, 23);
            this.cmb_ghimate_forosh2.TabIndex = 7;
            this.cmb_ghimate_forosh2.Tag = "label4,in";
            this.cmb_ghimate_forosh2.TextChanged += new System.EventHandler(this.cmb_ghimate_forosh2_TextChanged);
            this.cmb_ghimate_forosh2.Enter += new System.EventHandler(this.cmb_ghimate_forosh2_Enter);
            this.cmb_ghimate_forosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ghimate_forosh2_KeyDown);
            this.cmb_ghimate_forosh2.Leave += new System.EventHandler(this.cmb_ghimate_forosh2_Leave);
            // 
            // tb_tedad2
            // 
            this.tb_tedad2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad2.Location = new System.Drawing.Point(88, 57);
            this.tb_tedad2.MaxLength = 12;
            this.tb_tedad2.Name = "tb_tedad2";
            this.tb_tedad2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad2.Size = new System.Drawing.Size(87, 25);
            this.tb_tedad2.TabIndex = 2;
            this.tb_tedad2.Tag = "label2,in";
            this.tb_tedad2.Text = "0";
            this.tb_tedad2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad2.TextChanged += new System.EventHandler(this.tb_tedad2_TextChanged);
            this.tb_tedad2.Enter += new System.EventHandler(this.tb_tedad2_Enter);
            this.tb_tedad2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad2_KeyDown);
            this.tb_tedad2.Leave += new System.EventHandler(this.tb_tedad2_Leave);
            // 
            // tb_day
            // 
            this.tb_day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_day.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_day.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_day.Location = new System.Drawing.Point(9, 85);
            this.tb_day.Name = "tb_day";
            this.tb_day.Size = new System.Drawing.Size(90, 25);
            this.tb_day.TabIndex = 5;
            this.tb_day.Tag = "label10,ou";
            this.tb_day.Text = " 0";
            this.tb_day.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_day.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_day.TextChanged += new System.EventHandler(this.tb_day_TextChanged);
            this.tb_day.Enter += new System.EventHandler(this.tb_day_Enter);
            this.tb_day.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_day_KeyDown);
            this.tb_day.Leave += new System.EventHandler(this.tb_day_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(105, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 14);
            this.label10.TabIndex = 51;
            this.label10.Text = "روز:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(309, 235);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 14);
            this.label15.TabIndex = 50;
            this.label15.Text = "درصد ویزیتور :";
            // 
            // tb_per_av
            // 
            this.tb_per_av.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per_av.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_per_av.ButtonFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_per_av.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_per_av.Location = new System.Drawing.Point(10, 203);
            this.tb_per_av.MaxLength = 20;
            this.tb_per_av.Name = "tb_per_av";
            this.tb_per_av.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_per_av.Size = new System.Drawing.Size(258, 25);
            this.tb_per_av.TabIndex = 10;
            this.tb_per_av.Tag = "label13,ou";
            this.tb_per_av.Text = "0";
            this.tb_per_av.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_per_av.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_per_av.TextChanged += new System.EventHandler(this.tb_per_av_TextChanged);
            this.tb_per_av.Enter += new System.EventHandler(this.tb_per_av_Enter);
            this.tb_per_av.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_av_KeyDown);
            this.tb_per_av.Leave += new System.EventHandler(this.tb_per_av_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(306, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "درصد عوارض :";
            // 
            // tb_per_ma
            // 
            this.tb_per_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per_ma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_per_ma.ButtonFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_per_ma.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_per_ma.Location = new System.Drawing.Point(10, 174);
            this.tb_per_ma.MaxLength = 20;
            this.tb_per_ma.Name = "tb_per_ma";
            this.tb_per_ma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_per_ma.Size = new System.Drawing.Size(258, 25);
            this.tb_per_ma.TabIndex = 9;
            this.tb_per_ma.Tag = "label14,ou";
            this.tb_per_ma.Text = "0";
            this.tb_per_ma.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_per_ma.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_per_ma.TextChanged += new System.EventHandler(this.tb_per_ma_TextChanged);
            this.tb_per_ma.Enter += new System.EventHandler(this.tb_per_ma_Enter);
            this.tb_per_ma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_ma_KeyDown);
            this.tb_per_ma.Leave += new System.EventHandler(this.tb_per_ma_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(312, 176);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 14);
            this.label14.TabIndex = 48;
            this.label14.Text = "درصد مالیات:";
            // 
            // tb_darsad_visitor
            // 
            this.tb_darsad_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_darsad_visitor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_darsad_visitor.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_darsad_visitor.Location = new System.Drawing.Point(169, 232);
            this.tb_darsad_visitor.MaxLength = 20;
            this.tb_darsad_visitor.Name = "tb_darsad_visitor";
            this.tb_darsad_visitor.Size = new System.Drawing.Size(99, 25);
            this.tb_darsad_visitor.TabIndex = 11;
            this.tb_darsad_visitor.Tag = "label15,ou";
            this.tb_darsad_visitor.Text = "0";
            this.tb_darsad_visitor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_darsad_visitor.TextChanged += new System.EventHandler(this.tb_darsad_visitor_TextChanged);
            this.tb_darsad_visitor.Enter += new System.EventHandler(this.tb_darsad_visitor_Enter);
            this.tb_darsad_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_darsad_visitor_KeyDown);
            this.tb_darsad_visitor.Leave += new System.EventHandler(this.editBox1_Leave);
            // 
            // tb_numbprctmp
            // 
            this.tb_numbprctmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numbprctmp.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_numbprctmp.Location = new System.Drawing.Point(48, 385);
            this.tb_numbprctmp.Name = "tb_numbprctmp";
            this.tb_numbprctmp.Size = new System.Drawing.Size(20, 22);
            this.tb_numbprctmp.TabIndex = 19;
            this.tb_numbprctmp.TabStop = false;
            this.tb_numbprctmp.Text = "0";
            this.tb_numbprctmp.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_numbprctmp.Visible = false;
            this.tb_numbprctmp.Enter += new System.EventHandler(this.tb_numbprctmp_Enter);
            this.tb_numbprctmp.Leave += new System.EventHandler(this.tb_numbprctmp_Leave);
            // 
            // tb_idprctmp
            // 
            this.tb_idprctmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idprctmp.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idprctmp.Location = new System.Drawing.Point(102, 385);
            this.tb_idprctmp.Name = "tb_idprctmp";
            this.tb_idprctmp.Size = new System.Drawing.Size(20, 22);
            this.tb_idprctmp.TabIndex = 18;
            this.tb_idprctmp.TabStop = false;
            this.tb_idprctmp.Text = "0";
            this.tb_idprctmp.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idprctmp.Visible = false;
            this.tb_idprctmp.Enter += new System.EventHandler(this.tb_idprctmp_Enter);
            this.tb_idprctmp.Leave += new System.EventHandler(this.tb_idprctmp_Leave);
            // 
            // cmb_ghimate_forosh
            // 
            this.cmb_ghimate_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ghimate_forosh.AutoComplete = false;
            this.cmb_ghimate_forosh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ghimate_forosh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ghimate_forosh.Location = new System.Drawing.Point(137, 116);
            this.cmb_ghimate_forosh.Name = "cmb_ghimate_forosh";
            this.cmb_ghimate_forosh.Size = new System.Drawing.Size(131, 23);
            this.cmb_ghimate_forosh.TabIndex = 6;
            this.cmb_ghimate_forosh.Tag = "label4,in";
            this.cmb_ghimate_forosh.SelectedValueChanged += new System.EventHandler(this.cmb_ghimate_forosh_SelectedValueChanged);
            this.cmb_ghimate_forosh.TextChanged += new System.EventHandler(this.cmb_ghimate_forosh_TextChanged);
            this.cmb_ghimate_forosh.Enter += new System.EventHandler(this.cmb_ghimate_forosh_Enter);
            this.cmb_ghimate_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ghimateforosh_KeyDown);
            this.cmb_ghimate_forosh.Leave += new System.EventHandler(this.cmb_ghimate_forosh_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد درخواستي:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(328, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "یاداشت:";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(10, 13);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(258, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_yad.Location = new System.Drawing.Point(10, 145);
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(258, 25);
            this.tb_yad.TabIndex = 8;
            this.tb_yad.Tag = "label9,ou";
            this.tb_yad.Text = " ";
            this.tb_yad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_yad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(181, 57);
            this.tb_tedad.MaxLength = 28;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(87, 25);
            this.tb_tedad.TabIndex = 1;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "1";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave);
            // 
            // tb_stut
            // 
            this.tb_stut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Location = new System.Drawing.Point(143, 380);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(75, 22);
            this.tb_stut.TabIndex = 20;
            this.tb_stut.Tag = "null,in";
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // tb_vahed
            // 
            this.tb_vahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(137, 85);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(131, 25);
            this.tb_vahed.TabIndex = 4;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,ou";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(276, 353);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "آخرين قيمت فروش:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(306, 294);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "درصد تخفيف:";
            // 
            // tb_mojodi
            // 
            this.tb_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(306, 397);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(22, 25);
            this.tb_mojodi.TabIndex = 4;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Text = " ";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mojodi.Visible = false;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mojodi.Enter += new System.EventHandler(this.tb_mojodi_Enter);
            this.tb_mojodi.Leave += new System.EventHandler(this.tb_mojodi_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(303, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(10, 261);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(258, 25);
            this.tb_tedadvahed.TabIndex = 13;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,ou";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedadvahed_KeyDown);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(329, 402);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "موجودي:";
            this.label5.Visible = false;
            // 
            // tb_darsad
            // 
            this.tb_darsad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_darsad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_darsad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_darsad.Location = new System.Drawing.Point(181, 289);
            this.tb_darsad.MaxLength = 20;
            this.tb_darsad.Name = "tb_darsad";
            this.tb_darsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_darsad.Size = new System.Drawing.Size(87, 25);
            this.tb_darsad.TabIndex = 14;
            this.tb_darsad.Tag = "label7,ou";
            this.tb_darsad.Text = "0";
            this.tb_darsad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_darsad.TextChanged += new System.EventHandler(this.tb_darsad_TextChanged);
            this.tb_darsad.Enter += new System.EventHandler(this.tb_darsad_Enter);
            this.tb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_darsad_KeyDown);
            this.tb_darsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_darsad_KeyPress);
            this.tb_darsad.Leave += new System.EventHandler(this.tb_darsad_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(308, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "قيمت فروش:";
            // 
            // tb_akharinforosh
            // 
            this.tb_akharinforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_akharinforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_akharinforosh.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tb_akharinforosh.ForeColor = System.Drawing.Color.Red;
            this.tb_akharinforosh.Location = new System.Drawing.Point(10, 349);
            this.tb_akharinforosh.MaxLength = 12;
            this.tb_akharinforosh.Name = "tb_akharinforosh";
            this.tb_akharinforosh.ReadOnly = true;
            this.tb_akharinforosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_akharinforosh.Size = new System.Drawing.Size(258, 25);
            this.tb_akharinforosh.TabIndex = 17;
            this.tb_akharinforosh.TabStop = false;
            this.tb_akharinforosh.Tag = "label8,ou";
            this.tb_akharinforosh.Text = "0";
            this.tb_akharinforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_akharinforosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_akharinforosh.Enter += new System.EventHandler(this.tb_akharinforosh_Enter);
            this.tb_akharinforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_akharinforosh_KeyDown);
            this.tb_akharinforosh.Leave += new System.EventHandler(this.tb_akharinforosh_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // cbox_takhfif
            // 
            this.cbox_takhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbox_takhfif.Location = new System.Drawing.Point(191, 382);
            this.cbox_takhfif.Name = "cbox_takhfif";
            this.cbox_takhfif.Size = new System.Drawing.Size(186, 20);
            this.cbox_takhfif.TabIndex = 19;
            this.cbox_takhfif.TabStop = false;
            this.cbox_takhfif.Text = "استفاده دائم از درصد تخفيف";
            this.cbox_takhfif.CheckedChanged += new System.EventHandler(this.cbox_takhfif_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(353, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // tb_max_joz
            // 
            this.tb_max_joz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_max_joz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_max_joz.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_max_joz.Location = new System.Drawing.Point(7, 318);
            this.tb_max_joz.MaxLength = 12;
            this.tb_max_joz.Name = "tb_max_joz";
            this.tb_max_joz.ReadOnly = true;
            this.tb_max_joz.Size = new System.Drawing.Size(84, 25);
            this.tb_max_joz.TabIndex = 64;
            this.tb_max_joz.Tag = "label2,ou";
            this.tb_max_joz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_max_joz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(189, 322);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 14);
            this.label24.TabIndex = 65;
            this.label24.Text = "حداکثر قیمت:";
            // 
            // tb_max_kol
            // 
            this.tb_max_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_max_kol.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_max_kol.Location = new System.Drawing.Point(97, 318);
            this.tb_max_kol.MaxLength = 28;
            this.tb_max_kol.Name = "tb_max_kol";
            this.tb_max_kol.ReadOnly = true;
            this.tb_max_kol.Size = new System.Drawing.Size(91, 25);
            this.tb_max_kol.TabIndex = 63;
            this.tb_max_kol.Tag = "label2,ou";
            this.tb_max_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_max_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(39, 261);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 14);
            this.label21.TabIndex = 62;
            this.label21.Text = "جزء";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(145, 261);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 14);
            this.label22.TabIndex = 61;
            this.label22.Text = "کل";
            // 
            // tb_min_joz
            // 
            this.tb_min_joz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_min_joz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_min_joz.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_min_joz.Location = new System.Drawing.Point(7, 289);
            this.tb_min_joz.MaxLength = 12;
            this.tb_min_joz.Name = "tb_min_joz";
            this.tb_min_joz.ReadOnly = true;
            this.tb_min_joz.Size = new System.Drawing.Size(84, 25);
            this.tb_min_joz.TabIndex = 59;
            this.tb_min_joz.Tag = "label2,ou";
            this.tb_min_joz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_min_joz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_min_joz.TextChanged += new System.EventHandler(this.tb_min_joz_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(189, 293);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(74, 14);
            this.label23.TabIndex = 60;
            this.label23.Text = "حداقل قیمت:";
            // 
            // tb_min_kol
            // 
            this.tb_min_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_min_kol.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_min_kol.Location = new System.Drawing.Point(97, 289);
            this.tb_min_kol.MaxLength = 28;
            this.tb_min_kol.Name = "tb_min_kol";
            this.tb_min_kol.ReadOnly = true;
            this.tb_min_kol.Size = new System.Drawing.Size(91, 25);
            this.tb_min_kol.TabIndex = 58;
            this.tb_min_kol.Tag = "label2,ou";
            this.tb_min_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_min_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.dg_bachnumber);
            this.uiGroupBox1.Controls.Add(this.tb_max_joz);
            this.uiGroupBox1.Controls.Add(this.label24);
            this.uiGroupBox1.Controls.Add(this.label23);
            this.uiGroupBox1.Controls.Add(this.tb_max_kol);
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Controls.Add(this.label22);
            this.uiGroupBox1.Controls.Add(this.tb_min_joz);
            this.uiGroupBox1.Controls.Add(this.tb_min_kol);
            this.uiGroupBox1.Location = new System.Drawing.Point(183, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(270, 430);
            this.uiGroupBox1.TabIndex = 66;
            // 
            // dg_bachnumber
            // 
            this.dg_bachnumber.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bachnumber.AutomaticSort = false;
            this.dg_bachnumber.ContinuousScroll = false;
            dg_bachnumber_DesignTimeLayout.LayoutString = resources.GetString("dg_bachnumber_DesignTimeLayout.LayoutString");
            this.dg_bachnumber.DesignTimeLayout = dg_bachnumber_DesignTimeLayout;
            this.dg_bachnumber.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_bachnumber.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_bachnumber.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bachnumber.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bachnumber.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_bachnumber.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bachnumber.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bachnumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_bachnumber.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_bachnumber.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bachnumber.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_bachnumber.GroupByBoxVisible = false;
            this.dg_bachnumber.Location = new System.Drawing.Point(10, 10);
            this.dg_bachnumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_bachnumber.Name = "dg_bachnumber";
            this.dg_bachnumber.RecordNavigator = true;
            this.dg_bachnumber.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bachnumber.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bachnumber.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_bachnumber.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bachnumber.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bachnumber.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_bachnumber.Size = new System.Drawing.Size(254, 239);
            this.dg_bachnumber.TabIndex = 66;
            this.dg_bachnumber.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bachnumber.TabStop = false;
            this.dg_bachnumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_bachnumber.SelectionChanged += new System.EventHandler(this.dg_bachnumber_SelectionChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.label26);
            this.uiGroupBox3.Controls.Add(this.label29);
            this.uiGroupBox3.Controls.Add(this.dg_kala_anbar);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 2);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(172, 403);
            this.uiGroupBox3.TabIndex = 67;
            this.uiGroupBox3.Text = "موجودی انبار";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(195, 234);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 14);
            this.label26.TabIndex = 57;
            this.label26.Text = "حداکثر قیمت:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(195, 205);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(74, 14);
            this.label29.TabIndex = 52;
            this.label29.Text = "حداقل قیمت:";
            // 
            // dg_kala_anbar
            // 
            this.dg_kala_anbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_anbar.AutomaticSort = false;
            this.dg_kala_anbar.ContinuousScroll = false;
            dg_kala_anbar_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_anbar_DesignTimeLayout.LayoutString");
            this.dg_kala_anbar.DesignTimeLayout = dg_kala_anbar_DesignTimeLayout;
            this.dg_kala_anbar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kala_anbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_anbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_anbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kala_anbar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kala_anbar.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_kala_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_anbar.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_kala_anbar.GroupByBoxVisible = false;
            this.dg_kala_anbar.Location = new System.Drawing.Point(8, 15);
            this.dg_kala_anbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kala_anbar.Name = "dg_kala_anbar";
            this.dg_kala_anbar.RecordNavigator = true;
            this.dg_kala_anbar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_anbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_anbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kala_anbar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_anbar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kala_anbar.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_kala_anbar.Size = new System.Drawing.Size(158, 373);
            this.dg_kala_anbar.TabIndex = 33;
            this.dg_kala_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_anbar.TabStop = false;
            this.dg_kala_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(65, 419);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 14);
            this.label17.TabIndex = 68;
            this.label17.Text = "f2 ثبت";
            // 
            // numb_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 445);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "numb_factor";
            this.Text = "تغییر تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_factor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.numb_factor_FormClosed);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_factor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bachnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_anbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
