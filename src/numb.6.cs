/*
 * Shows one item's details and sale-price choices in a WinForms dialog built on orginal1, and
 * leaves focus on the quantity box tb_tedad. The constructor only stores four ids; the Shown
 * handler then loads everything in order. First refresh_prc fills the shared DataSet me and the
 * detail boxes, then fill_cmbprice builds the price combos from the price_types procedure, and the
 * row in me then drives tier selection, percentages, grids and layout. Extra grids come from the
 * numb_dg and numb_dg_expdat procedures, with numb_dg_expdat choosing its work by an @st code.
 * Global options in globalvarable and permission checks through mainclass.cup decide what is
 * visible or editable, F12 toggles the expiry panel and Escape closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class numb : orginal1
    {
        private string avg_pric;
        private int mainidt;
        private int idanbartt;
        private int idprc;
        /// <summary>
        /// Sent to numb_dg and lastprice_numbq; a value of 1 makes numb_Shown blank and lock both
        /// price combos.
        /// </summary>
        private int idcast;
        /// <summary>
        /// Starting price tier: copied into tb_stut, where 0 is raised to 1, and that value minus
        /// one becomes the selected combo index.
        /// </summary>
        private int price_typett;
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
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public Janus.Windows.GridEX.GridEX dg_kala_anbar;
        /// <summary>
        /// Item row loaded by refresh_prc; numb_Shown and the F12 handler read Rows[0] from it, so
        /// they rely on that load having returned a row.
        /// </summary>
        System.Data.DataSet me = new DataSet();
        private int keydown = 0;
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Only stores the arguments before the designer controls are built; nothing is queried
        /// until the form is shown.
        /// </summary>
        public numb(int idanbart, int idprct, int idcastt, int price_typet)
        {
            idanbartt = idanbart;
            idprc = idprct;
            idcast = idcastt;
            price_typett = price_typet;
            InitializeComponent();
        }
        public void fill_cmbprice()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                int stt = 1;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Clear();

                cn.Open();
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "price_types";
                cmd.Parameters.AddWithValue("@st", stt);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(ds);

                // One item per column price..price4. Each is added even when its price is zero, so
                // position N-1 always stands for tier N, which numb_Shown relies on when it sets
                // SelectedIndex.
                Janus.Windows.EditControls.UIComboBoxItem t1 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t2 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t3 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t4 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t5 = new Janus.Windows.EditControls.UIComboBoxItem();

                // Second set holds each price multiplied by the box count; it is built only when
                // gfs2 is 0.
                Janus.Windows.EditControls.UIComboBoxItem t11 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t22 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t33 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t44 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem t55 = new Janus.Windows.EditControls.UIComboBoxItem();

                // In this mode the raw column text is prefixed with a dot and no box totals are
                // made; a zero price leaves that item with empty text.
                if (globalvarable.gfs2 == 1)
                {
                    // The zero test reads the value through Nz with "0" as the fallback.
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        t1.Text = "." + ds.Tables[0].Rows[0]["price"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        t2.Text = "." + ds.Tables[0].Rows[0]["price1"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        t3.Text = "." + ds.Tables[0].Rows[0]["price2"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        t4.Text = "." + ds.Tables[0].Rows[0]["price3"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        t5.Text = "." + ds.Tables[0].Rows[0]["price4"].ToString();

                    this.cmb_ghimate_forosh.Items.Add(t1);
                    this.cmb_ghimate_forosh.Items.Add(t2);
                    this.cmb_ghimate_forosh.Items.Add(t3);
                    this.cmb_ghimate_forosh.Items.Add(t4);
                    this.cmb_ghimate_forosh.Items.Add(t5);
                }
                // The unit prices are formatted with num_format for the second combo before the
                // per-box totals are built.
                if (globalvarable.gfs2 == 0)
                {
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        t1.Text = ds.Tables[0].Rows[0]["price"].ToString();
                    // num_format runs even when the price was zero and the text is still empty.
                    t1.Text = mainclass.num_format(t1.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        t2.Text = ds.Tables[0].Rows[0]["price1"].ToString();
                    t2.Text = mainclass.num_format(t2.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        t3.Text = ds.Tables[0].Rows[0]["price2"].ToString();
                    t3.Text = mainclass.num_format(t3.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        t4.Text = ds.Tables[0].Rows[0]["price3"].ToString();
                    t4.Text = mainclass.num_format(t4.Text);
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        t5.Text = ds.Tables[0].Rows[0]["price4"].ToString();
                    t5.Text = mainclass.num_format(t5.Text);

                    this.cmb_ghimate_forosh2.Items.Add(t1);
                    this.cmb_ghimate_forosh2.Items.Add(t2);
                    this.cmb_ghimate_forosh2.Items.Add(t3);
                    this.cmb_ghimate_forosh2.Items.Add(t4);
                    this.cmb_ghimate_forosh2.Items.Add(t5);

                    decimal r;
                    // Example: price 1250.55 and box 12 give 15006.6, rounded to 15007. A zero
                    // price or zero box skips the block and leaves that item blank. Math.Round on
                    // a decimal uses banker's rounding here, so an exact .5 goes to the even whole
                    // number.
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0")) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        r = Convert.ToDecimal(ds.Tables[0].Rows[0]["price"].ToString()) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString());
                        r = Math.Round(r, 0);
                        t11.Text = r.ToString();
                        t11.Text = mainclass.num_format(t11.Text);

                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price1"].ToString(), "0")) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        r = Convert.ToDecimal(ds.Tables[0].Rows[0]["price1"].ToString()) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString());
                        r = Math.Round(r, 0);
                        t22.Text = r.ToString();
                        t22.Text = mainclass.num_format(t22.Text);
                       
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price2"].ToString(), "0")) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        r = Convert.ToDecimal(ds.Tables[0].Rows[0]["price2"].ToString()) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString());
                        r = Math.Round(r, 0);
                        t33.Text = r.ToString();
                        t33.Text = mainclass.num_format(t33.Text);
                       
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price3"].ToString(), "0")) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        r = Convert.ToDecimal(ds.Tables[0].Rows[0]["price3"].ToString()) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString());
                        r = Math.Round(r, 0);
                        t44.Text = r.ToString();
                        t44.Text = mainclass.num_format(t44.Text);
                       
                    }
                    if (Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["price4"].ToString(), "0")) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        r = Convert.ToDecimal(ds.Tables[0].Rows[0]["price4"].ToString()) * Convert.ToDecimal(ds.Tables[0].Rows[0]["box"].ToString());
                        r = Math.Round(r, 0);
                        t55.Text = r.ToString();
                        t55.Text = mainclass.num_format(t55.Text);
                       
                    }


                    // The totals go into the first combo, so in this mode cmb_ghimate_forosh lists
                    // per-box prices and its selection follows the same tier positions.
                    this.cmb_ghimate_forosh.Items.Add(t11);
                    this.cmb_ghimate_forosh.Items.Add(t22);
                    this.cmb_ghimate_forosh.Items.Add(t33);
                    this.cmb_ghimate_forosh.Items.Add(t44);
                    this.cmb_ghimate_forosh.Items.Add(t55);

                }

                ds.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors are shown and logged with the procedure name. Any other exception,
                // such as reading Rows[0] when no row came back, is only logged and leaves the
                // combos as far as they were filled. The connection is closed in finally either
                // way.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "price_types", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbprice()", extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }
        }
        /// <summary>
        /// Reloads the item into me and copies its fields into the detail boxes. When no row comes
        /// back only tb_cod is set, and the other boxes keep their earlier text.
        /// </summary>
        private void refresh_prc()
        {
            me = run_sp.selnumbq_numbq(idprc);


            tb_cod.Text = idprc.ToString();
           
            if (me.Tables[0].Rows.Count > 0)
            {
                // tb_stut takes the tier passed to the constructor, not a value from the row.
                tb_stut.Text = price_typett.ToString();
                tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);

                tb_vahed.Text = Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "  - " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]);
                tb_mojodi.Text = Convert.ToString(me.Tables[0].Rows[0]["vi_numb"]);
                tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);
                // The four minimum and maximum limits are formatted with num_format for display.
                tb_min_joz.Text = mainclass.num_format(Convert.ToString(me.Tables[0].Rows[0]["lowprice"]));
                tb_min_kol.Text = mainclass.num_format(Convert.ToString(me.Tables[0].Rows[0]["lowprice_kol"]));
                tb_max_joz.Text = mainclass.num_format(Convert.ToString(me.Tables[0].Rows[0]["hightprice"]));
                tb_max_kol.Text = mainclass.num_format(Convert.ToString(me.Tables[0].Rows[0]["hightprice_kol"]));
                // Batch numbers are loaded only when the gfs60 option is 1.
                if (globalvarable.gfs60 == 1)
                {
                    sel_bachnumber(idprc);
                }
                
            }

        }

        /// <summary>
        /// The order here matters. refresh_prc must run first because the lines below read
        /// me.Tables[0].Rows[0] and tb_stut, which it fills. fill_cmbprice must run before
        /// SelectedIndex is set, and flag_price is only raised at the very end.
        /// </summary>
        private void numb_Shown(object sender, EventArgs e)
        {
            refresh_prc();
            fill_cmbprice();
            tb_darsad_visitor.Text = mainclass.Nz(me.Tables[0].Rows[0]["vpercent"].ToString(), "0");
            // fj takes the row's f_j flag here, replacing its default of true.
            fj = Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"]);
            // A tier of 0 is raised to 1, so the index set below becomes 0 instead of -1.
            if (Convert.ToInt32(tb_stut.Text) == 0)
            {
                tb_stut.Text = "1";
            }
            cbox_takhfif.Checked = globalvarable.per_takh_foroush;
            // Last sale for this idcast and item. It is shown only when exactly one row comes
            // back; any other count shows 0 and an empty date.
            System.Data.DataSet ds = run_sp.lastprice_numbq(idcast.ToString(), idprc.ToString());
            if (ds.Tables[0].Rows.Count == 1)
            {
                tb_akharinforosh.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(ds.Tables[0].Rows[0]["price"])));
                tb_dat_last_seal.Text = ds.Tables[0].Rows[0]["dat"].ToString();
            }
            else
            {
                tb_akharinforosh.Text = "0";
                tb_dat_last_seal.Text = "";
            }
            // Example: tier 3 selects index 2, the item built from price2, or its box total when
            // gfs2 is 0. The second combo is filled only when gfs2 is 0, so only then is its index
            // set.
            cmb_ghimate_forosh.SelectedIndex = (Convert.ToInt32(tb_stut.Text) - 1);
            if (globalvarable.gfs2 == 0) {
                cmb_ghimate_forosh2.SelectedIndex = (Convert.ToInt32(tb_stut.Text) - 1);
            }
            // When idcast is 1 both price combos show 0 and are locked, overriding the selection
            // just made.
            if (idcast == 1)
            {
                cmb_ghimate_forosh.Text = "0";
                cmb_ghimate_forosh.Enabled = false;
                cmb_ghimate_forosh2.Text = "0";
                cmb_ghimate_forosh2.Enabled = false;
            }
            // mainid from the item row keys both the numb_dg grid and refresh_kala_anbar.
            int mainid = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
            filldg_prctmp_tmp(mainid);
            refresh_kala_anbar(mainid);
            // Amounts to permission 457 together with either 447 or 451.
            if ((mainclass.cup(447) && mainclass.cup(457)) || (mainclass.cup(451) && mainclass.cup(457)))
            {
                filldg_expdat_eup(idprc);
            }
            // With a box size of 1 the second price combo and its quantity box are hidden,
            // disabled and zeroed. The first combo and tb_tedad are then moved to tb_nam's left
            // edge and width.
            if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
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

                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;

            }
            ds.Dispose();
            // Option gfs65 resets the quantity to 0. In both cases the text is selected and
            // focused, so typing replaces it.
            if (globalvarable.gfs65 == 1) tb_tedad.Text = "0";
            this.tb_tedad.SelectAll();
            tb_tedad.Focus();
            rpti.userset();
            if (globalvarable.lastprice_v_numb) tb_akharinforosh.Visible = true; else tb_akharinforosh.Visible = false;
            // Counts tafseal rows with st_taf 14. With none and kala_sar at 1, both percentages
            // are locked at 0; otherwise use_av_ma decides whether they come from the item row or
            // are set to 0.
            System.Data.DataSet _with1 = mainclass.selsql("select count(id) as c from  dbo.tafseal where st_taf=14");
            if (Convert.ToInt32(_with1.Tables[0].Rows[0]["c"]) == 0 && globalvarable.kala_sar == 1)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }
            else if (globalvarable.use_av_ma)
            {
                tb_per_ma.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_ma"].ToString(), "0")));
                tb_per_av.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_av"].ToString(), "0")));
            }
            else
            {
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }
            _with1.Dispose();


            // These permission flags are applied after the branch above, so they lock the fields
            // even when values were loaded into them.
            if (!globalvarable.change_avma)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
            }
            if (!globalvarable.change_pervisitor)
            {
                tb_darsad_visitor.Enabled = false;
            }
            // flag_price turns true only here, after every control above has been filled, so it
            // stays false throughout the load.
            flag_price = true;






        }
        
        private void filldg_prctmp_tmp(int mainid)
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("numb_dg", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idcast", this.idcast);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_prctmp_tmp()", extention.setlenformsg(ex.Message), "");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_prctmp_tmp.DataSource = ds.Tables[0];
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
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_expdat_eup()", extention.setlenformsg(ex.Message), "");
            }
            if (ds.Tables.Count > 0)
            {
                dg_expdat_eup.DataSource = ds.Tables[0];
            }
            if (ds.Tables.Count > 1)
            {
                if (ds.Tables[1].Rows.Count > 0)
                {
                    tb_avgbase_bay.Text = mainclass.Nz(ds.Tables[1].Rows[0]["avg_pric"].ToString(), "0");
                    tb_avgend_bay.Text = mainclass.Nz(ds.Tables[1].Rows[0]["end_avg_pric"].ToString(), "0");
                }
            }
        }
        private void sel_avgnumb(int codkala, decimal numb)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // The limit applies to the text form, sign and decimal point included. For
                // example, 1500.25 is 7 characters and passes, while a 19-digit whole number is
                // rejected. On rejection the expiry grid and the three average boxes are cleared
                // and no call is made.
                if (numb.ToString().Trim().Length > 18)
                {
                    MessageBox.Show("به دلیل بزرگ بودن تعداد محاسبات لیست خرید انجام نشد");
                    dg_expdat_eup.DataSource = null;
                    tb_avgbase_bay.Text = "";
                    tb_avgend_bay.Text = "";
                    tb_avgnumb2.Text = "";
                    return;
                }
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@codkala", codkala);
                cmd.Parameters.AddWithValue("@numb", numb);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);


            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(ex.Message), "4");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_avgnumb()", extention.setlenformsg(ex.Message), "");
                return;
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_avgnumb2.Text = ds.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                tb_avgnumb2.Text = "0";
            }
        }
        private System.Data.DataSet select_expdat_eup(int codkala, decimal numb, int st)
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st.ToString());
                cmd.Parameters.AddWithValue("@codkala", codkala);
                cmd.Parameters.AddWithValue("@numb", numb);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_expdat_eup()", extention.setlenformsg(ex.Message), "");
            }

            return ds;
        }
 
        private void update_permission(int st)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "numb_dg_expdat";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@userid", rpti.curuserid());
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,update_permission()", extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }
        }
        int flag_ch = 0;
        bool fj = true;
        bool flag_price = false;
        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Escape closes the form and then calls main.exmatch(). F12 toggles the expiry grid and
        /// both group boxes together, but only for users with permission 451.
        /// </summary>
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    main.exmatch();
                    break;
                case Keys.F12:
                    if (mainclass.cup(451) == false)
                    {
                        return;
                    }
                    // Hiding shrinks the form by the group box's current height. Showing grows the
                    // form by 131 and sets the box to 131, so a later hide takes back the same
                    // 131. Errors while resizing are ignored.
                    if (dg_expdat_eup.Visible == true)
                    {
                        dg_expdat_eup.Visible = false;
                        uiGroupBox2.Visible = false;
                        uiGbx_avg.Visible = false;
                        try
                        {
                            this.Height = this.Height - uiGroupBox2.Height;//uiGroupBox2
                        }
                        catch
                        {
                            //ignore error
                        }
                        // The toggle is recorded through update_permission: 5 here on hide, 6
                        // below on show.
                        update_permission(5);
                    }
                    else
                    {
                        dg_expdat_eup.Visible = true;
                        uiGroupBox2.Visible = true;
                        uiGbx_avg.Visible = true;
                        
                        try
                        {
                            this.Height = this.Height + 131;//uiGroupBox2
                            uiGroupBox2.Height = 131;
                        }
                        catch { }
                        // The grid is reloaded on every show, keyed by the id column of the loaded
                        // item row.
                        int codkala = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                        filldg_expdat_eup(codkala);
                        update_permission(6);
                    }
                    break;
                }
                // Shift+F11 is tested outside the switch and opens the calculator. The & operator
                // evaluates both sides, which is harmless here.
                if ((e.Modifiers & Keys.Shift) == Keys.Shift & e.KeyCode == Keys.F11)
                    CYVELIN.myclass.s.showcalculator();
        }
        /// <summary>
        /// Passes the discount check state to rpti.pertakh on each change; numb_Shown sets the
        /// starting state from per_takh_foroush.
        /// </summary>
        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            rpti.pertakh(cbox_takhfif.Checked);
        }

    }
}
