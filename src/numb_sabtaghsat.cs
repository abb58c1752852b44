/*
 * Runs a dialog that collects a quantity, a sale price and several percentages for the item
 * selected in the owning sabtf_aghsat form's grid, checks them, and adds the line through
 * run_sp.run_sp_add_to_prctmp. numb_Load picks the layout first, and numb_Shown then loads the
 * item row into the shared DataSet me and fills the price combos through fill_cmbprice. When Enter
 * is pressed in the last field in use, editBox1_KeyPress runs the checks in a fixed order. On
 * success it refreshes the owner's grids and closes the dialog. The fields fj and pric_ch carry
 * state between the separate focus, text and key handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace CYVELIN
{
    /// <summary>
    /// The item id is read again from the current row of a1.dg_agnasa1_sabtaghsat each time it is
    /// needed. That grid's selection must therefore not change while this dialog is open, or the
    /// price list, stock row and saved line could describe different items.
    /// </summary>
    public class numb_sabtaghsat : orginal1
    {
        /// <summary>
        /// The owning form. This code reads the selected item id, tb_codehesab_inuse and
        /// tb_pricetype from it, and after a successful add it resets its search fields and
        /// refreshes its grids.
        /// </summary>
        private sabtf_aghsat a1;
        private string avg_pric;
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
        private Janus.Windows.GridEX.EditControls.EditBox tb_darsad_visitor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_av;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_ma;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.EditControls.UIComboBox cmb_ghimate_forosh1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        /// <summary>
        /// Holds the item row loaded by numb_Shown from run_sp.selnumbq_numbq. The later handlers
        /// read Rows[0] directly, for example box, numb, pric and id, so they depend on Shown
        /// having found a row.
        /// </summary>
        DataSet me = new DataSet();
        /// <summary>
        /// Copied from the item's f_j column. When it is false, the quantity must be a whole
        /// number: tb_tedad_KeyDown and tb_tedad_Leave test it with mainclass.isint, and it is also
        /// passed to valed_tadad and valed_tadad2.
        /// </summary>
        bool fj = true;
        private bool flag_price = false;
        /// <summary>
        /// Set to 0 when either price combo gains focus and to 1 by any text change in either
        /// combo. The combo Leave handlers recompute the other price only when it is 1, so tabbing
        /// through a combo without editing it leaves the other price as it was.
        /// </summary>
        private int pric_ch = 0;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The owner is stored before InitializeComponent runs, and it must not be null, because
        /// numb_Shown and editBox1_KeyPress read its grid and text boxes without checking.
        /// </summary>
        public numb_sabtaghsat(sabtf_aghsat a)
        {

            a1 = a;
            InitializeComponent();
        }
        public void fill_cmbprice()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {


                int st = 1;
                DataSet myDataSet = new DataSet();
                // item to item4 hold price levels 1 to 5 as stored. itemj to itemj4 hold the same
                // levels multiplied by box, and they are filled and added only in the gfs2 == 0
                // branch.
                Janus.Windows.EditControls.UIComboBoxItem item = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem item1 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem item2 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem item3 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem item4 = new Janus.Windows.EditControls.UIComboBoxItem();

                Janus.Windows.EditControls.UIComboBoxItem itemj = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem itemj1 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem itemj2 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem itemj3 = new Janus.Windows.EditControls.UIComboBoxItem();
                Janus.Windows.EditControls.UIComboBoxItem itemj4 = new Janus.Windows.EditControls.UIComboBoxItem();

                myDataSet.Clear();
                conn.Open();

                SqlCommand myCommand = conn.CreateCommand();
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "price_types";

                myCommand.Parameters.AddWithValue("@st", st);



                // The id comes from the owner's grid row at the time of the call, and it selects
                // which item's prices the procedure returns.
                myCommand.Parameters.AddWithValue("@idprc", Convert.ToInt32(a1.dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value));


                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                myDataAdapter.Fill(myDataSet);
                //----------------------- fill combo price

                 if (globalvarable.gfs2 == 1)
                {

                    // The Nz call with a "0" default gives the decimal conversion a fallback, so a
                    // zero price leaves the item's text empty instead of showing a zero. A stored
                    // price of 1500 appears as ".1500". tb_tedad_Leave treats a combo text that
                    // starts with "." as a per-piece price that is used as it is.
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        item.Text = "." + myDataSet.Tables[0].Rows[0]["price"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        item1.Text = "." + myDataSet.Tables[0].Rows[0]["price1"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        item2.Text = "." + myDataSet.Tables[0].Rows[0]["price2"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        item3.Text = "." + myDataSet.Tables[0].Rows[0]["price3"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        item4.Text = "." + myDataSet.Tables[0].Rows[0]["price4"].ToString();

                    // The items are added in level order, price first and price4 last, so index
                    // n-1 holds level n. numb_Shown relies on this when it turns tb_stut into
                    // SelectedIndex.
                    cmb_ghimate_forosh.Items.Add(item);
                    cmb_ghimate_forosh.Items.Add(item1);
                    cmb_ghimate_forosh.Items.Add(item2);
                    cmb_ghimate_forosh.Items.Add(item3);
                    cmb_ghimate_forosh.Items.Add(item4);

                }

                if (globalvarable.gfs2 == 0)
                {
                    // The two-combo layout: the same five levels are shown as plain numbers,
                    // without the "." marker.
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price"].ToString(), "0")) != 0)
                        item.Text =  myDataSet.Tables[0].Rows[0]["price"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price1"].ToString(), "0")) != 0)
                        item1.Text =  myDataSet.Tables[0].Rows[0]["price1"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price2"].ToString(), "0")) != 0)
                        item2.Text =  myDataSet.Tables[0].Rows[0]["price2"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price3"].ToString(), "0")) != 0)
                        item3.Text =  myDataSet.Tables[0].Rows[0]["price3"].ToString();
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price4"].ToString(), "0")) != 0)
                        item4.Text =  myDataSet.Tables[0].Rows[0]["price4"].ToString();

                    // Per-piece prices go to the second combo. In this layout the main combo holds
                    // whole-unit prices instead.
                    cmb_ghimate_forosh1.Items.Add(item);
                    cmb_ghimate_forosh1.Items.Add(item1);
                    cmb_ghimate_forosh1.Items.Add(item2);
                    cmb_ghimate_forosh1.Items.Add(item3);
                    cmb_ghimate_forosh1.Items.Add(item4);

                    // The whole-unit price is the piece price times box, rounded to an integer.
                    // For example, 333.33 × 3 = 999.99, which rounds to 1000. The guard multiplies
                    // by box as well, so a zero box also leaves the item empty. Only the price
                    // goes through Nz, so an empty box value throws here and is handled by the
                    // general catch.
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price"].ToString(), "0")) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        decimal bb = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["price"].ToString()) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString());
                        bb = Math.Round(bb, 0);
                        itemj.Text = bb.ToString();


                    }

                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price1"].ToString(), "0")) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        decimal bb = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["price1"].ToString()) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString());
                        bb = Math.Round(bb, 0);
                        itemj1.Text = bb.ToString();


                    }
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price2"].ToString(), "0")) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        decimal bb = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["price2"].ToString()) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString());
                        bb = Math.Round(bb, 0);
                        itemj2.Text = bb.ToString();


                    }
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price3"].ToString(), "0")) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        decimal bb = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["price3"].ToString()) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString());
                        bb = Math.Round(bb, 0);
                        itemj3.Text = bb.ToString();


                    }
                    if (Convert.ToDecimal(mainclass.Nz(myDataSet.Tables[0].Rows[0]["price4"].ToString(), "0")) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString()) != 0)
                    {
                        decimal bb = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["price4"].ToString()) * Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["box"].ToString());
                        bb = Math.Round(bb, 0);
                        itemj4.Text = bb.ToString();


                    }


                    // These five whole-unit items go into cmb_ghimate_forosh, which lines up its
                    // indexes with those of cmb_ghimate_forosh1 for the SelectedIndex assignments
                    // in numb_Shown.
                    cmb_ghimate_forosh.Items.Add(itemj);
                    cmb_ghimate_forosh.Items.Add(itemj1);
                    cmb_ghimate_forosh.Items.Add(itemj2);
                    cmb_ghimate_forosh.Items.Add(itemj3);
                    cmb_ghimate_forosh.Items.Add(itemj4);

                }



                myDataSet.Dispose();

            }
            catch (SqlException ex)
            {
                // A database error is shown to the user and logged with code "1". Any other
                // exception is only logged, so the combos can be left with fewer items and no
                // message appears.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "price_types", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
               run_sp.set_exception_log(Name, "no_sp,fill_cmbprice()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The finally block closes the connection whether the fill succeeded, failed with
                // a database error or failed with any other exception.
                conn.Close();

            }

        }

        /// <summary>
        /// Runs once the form is visible, after numb_Load. It fills the read-only fields from me,
        /// fills the price combos and selects the owner's price level, shows the last sale price,
        /// and sets the percentage fields from a tafseal count and globalvarable.use_av_ma. Last,
        /// it collapses the layout for items whose box is 1. Focus ends on tb_tedad with its text
        /// selected, so the user can type the quantity straight away.
        /// </summary>
        private void numb_Shown(object sender, EventArgs e)
        {

            // Every later check in this form reads this DataSet, so it is loaded before anything
            // else is filled.
            me = run_sp.selnumbq_numbq(Convert.ToInt32(a1.dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value));
            int codkala = Convert.ToInt32(a1.dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value);
         
            if (me.Tables[0].Rows.Count > 0)
            {
                // fill_cmbprice must run before the SelectedIndex assignments below, because those
                // indexes point into the five items it adds.
                fill_cmbprice();
               
                
                    // tb_stut is hidden. It carries the owner's price level as a 1-based number,
                    // which is later turned into a combo index.
                    tb_stut.Text = a1.tb_pricetype.Text;
                
                tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                // Joins the two unit names with a dash between them, for display only.
                tb_vahed.Text = (Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]));
                tb_mojodi.Text = Convert.ToString(me.Tables[0].Rows[0]["vi_numb"]);
                tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);
                tb_darsad_visitor.Text =mainclass.Nz( me.Tables[0].Rows[0]["vpercent"].ToString(), "0");
                
                // fj decides whether fractional quantities are allowed. Every quantity check in
                // this form reads it.
                fj = Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"]);
                // The persisted discount preference is restored here. The Focus call on tb_darsad
                // is followed later in this handler by tb_tedad.Focus, so the dialog still opens
                // on the quantity.
                cbox_takhfif.Checked = globalvarable.per_takh_foroush;
                if (cbox_takhfif.Checked)
                    tb_darsad.Focus();
                // Asks for the last sale price of this item for the owner's account code. Only a
                // result of exactly one row counts as a known price; zero rows or several rows
                // both show zeros.
                DataSet myDataSet = run_sp.lastprice_numbq(a1.tb_codehesab_inuse.Text, Convert.ToString(a1.dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value));
                if (myDataSet.Tables[0].Rows.Count == 1)
                {
                    decimal avgpri = 0, quantity = 0;

                    // editBox2 shows the last price times the per-unit count in tb_tedadvahed. For
                    // example, a last price of 2000 with 12 per unit shows 24000.
                    avgpri = Convert.ToDecimal(myDataSet.Tables[0].Rows[0][0].ToString());
                    
                    quantity =Convert.ToDecimal( tb_tedadvahed.Text);
                    
                    // The leading "." uses the same per-piece marker as the price combo items. The
                    // value is passed through mainclass.cut_per before display.
                    tb_akharinforosh.Text = "."+mainclass.cut_per(Convert.ToString(myDataSet.Tables[0].Rows[0][0]));
                    editBox2.Text = Convert.ToString((avgpri * quantity));

                }
                else
                {
                    tb_akharinforosh.Text = "0";
                    editBox2.Text = "0";
                }
                // Converts the 1-based level to a 0-based index, so "3" selects the price2 item. A
                // non-numeric tb_stut makes Convert.ToInt32 throw.
                cmb_ghimate_forosh.SelectedIndex = Convert.ToInt32(tb_stut.Text) - 1;
               
                    if (globalvarable.gfs2 == 0)
                    {
                        cmb_ghimate_forosh1.SelectedIndex = Convert.ToInt32(tb_stut.Text) - 1;
                    }

              
                // For owner account code 1, both prices are forced to "0" and both combos are
                // locked. editBox1_KeyPress also skips its price-range and purchase-price checks
                // for this code.
                if (Convert.ToInt32(a1.tb_codehesab_inuse.Text) == 1)
                {
                    cmb_ghimate_forosh.Text = "0";
                    cmb_ghimate_forosh.Enabled = false;
                    cmb_ghimate_forosh1.Text = "0";
                    cmb_ghimate_forosh1.Enabled = false;

                }

                myDataSet.Dispose();
            }
            // Focus is set after all fields are filled. rpti.userset is called before the
            // globalvarable flags below are read, and other handlers do the same.
            tb_tedad.SelectAll();
            tb_tedad.Focus();
            rpti.userset();
            if (globalvarable.lastprice_v_numb)
                tb_akharinforosh.Visible = true;
            else
                tb_akharinforosh.Visible = false;

            // Counts tafseal rows with st_taf equal to 14. When there are none, the two percentage
            // fields tb_per_av and tb_per_ma are disabled and set to zero, whatever use_av_ma
            // says.
            DataSet acc = mainclass.selsql("select count(id) as c from  dbo.tafseal where st_taf=14 ");
            if (Convert.ToInt32(acc.Tables[0].Rows[0]["c"]) == 0)
            {

                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";

            }
            else if (globalvarable.use_av_ma)

            {
                // When use_av_ma is set, the defaults come from the item's per_ma and per_av
                // columns, with an empty value read as 0. Passing the value through
                // Convert.ToDecimal normalises the text.
                tb_per_ma.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_ma"].ToString(), "0")));
                tb_per_av.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["per_av"].ToString(), "0")));


            }
            else
            {
                // Otherwise both percentages start at zero but stay editable.
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

            // An item with box 1 has no separate piece unit. The second quantity and the second
            // price are hidden, the second price is set to "0" so that calc_price still gets a
            // number, and the main fields are widened to the name field's width. numb_Load applies
            // the same layout when gfs2 is 1.
            if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
            {
                cmb_ghimate_forosh1.Enabled = false;
                cmb_ghimate_forosh1.Visible = false;
                cmb_ghimate_forosh1.Text = "0";
                tb_tedad1.Enabled = false;
                tb_tedad1.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;

            }
            acc.Dispose();
            flag_price = true;
        }
        private DataSet select_expdat_eup(int codkala,decimal numb, int st)
        {
            SqlCommand myCommand;
            DataSet ret_dataset = new DataSet();
            try
            {
                // The command gets its connection from mainclass.ConnectionString().
                // SqlDataAdapter.Fill opens a closed connection and closes it again, so this
                // method does not open or close it.
                myCommand = new SqlCommand("numb_dg_expdat", mainclass.ConnectionString());
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@st", st.ToString());

                myCommand.Parameters.AddWithValue("@codkala", codkala);
                myCommand.Parameters.AddWithValue("@numb", numb);

                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                ret_dataset.Clear();
                myDataAdapter.Fill(ret_dataset);
                return ret_dataset;
            }


            //-------Handling error exception for this SP
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(Name, "numb_dg_expdat", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,select_expdat_eup()", extention.setlenformsg(ex.Message), "");
            }
            return ret_dataset;
        }

        private void update_permission(int st)
        {


            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();

                SqlCommand myCommand = conn.CreateCommand();
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "numb_dg_expdat";

        

                myCommand.Parameters.AddWithValue("@st", st);
               

           



                myCommand.Parameters.AddWithValue("@userid", rpti.curuserid());

                myCommand.ExecuteNonQuery();



            }



            catch (SqlException EX)
            {

                MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(Name, "numb_dg_expdat", extention.setlenformsg(EX.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,update_permission()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                conn.Close();

            }
        }

        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the dialog and then calls main.exmatch. Shift+F11 opens the shared
        /// calculator. These checks run on the form's own KeyDown event.
        /// </summary>
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    {
                        this.Close();
                        main.exmatch();
                        break;
                    }

            }
           
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                
                myclass.s.showcalculator();
            
           
            
        }

        /// <summary>
        /// Saves the check box state through rpti.pertakh so that numb_Shown can restore it the
        /// next time the dialog opens.
        /// </summary>
        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            rpti.pertakh(cbox_takhfif.Checked);
        }

        /// <summary>
        /// When fj is false, this check runs on every key, Enter included, before the Enter
        /// handling below. A fractional quantity therefore shows a message and stops Enter from
        /// moving on. Enter goes to tb_tedad1 when the two-quantity layout is visible, and
        /// otherwise tabs to the next control.
        /// </summary>
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (!fj)
            {
                if (!mainclass.isint(tb_tedad.Text.Replace(",", "")))
                {
                    MessageBox.Show("لطفا تعداد را اصلاح کنید ،این کالا امکان فروش جزء ندارد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_tedad1.Visible)
                {
                    tb_tedad1.Focus();
                    tb_tedad1.SelectAll();
                }
                else
                    SendKeys.Send("{Tab}");
            }
        }

        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }



        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting all of the text lets a new quantity replace the default "0" instead of being
        /// added to it.
        /// </summary>
        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tedad);
            tb_tedad.SelectAll();
        }

        /// <summary>
        /// Checks the quantity when focus leaves, in this order: not empty, whole if fj is false,
        /// the "/amount" form, numeric when the per-unit count is not 1, the box-1 and gfs2 rules,
        /// valed_tadad, and then valed_tadad2 and the negative check on the combined total. Each
        /// failure shows a message, puts focus back on tb_tedad and returns, so only the first
        /// problem found is reported.
        /// </summary>
        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_tedad.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("لطفا تعدادرا اصلاح کنید ", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                return;

            }

            if (!fj)
            {
                if (!mainclass.isint(tb_tedad.Text.Replace(",", "")))
                {
                    MessageBox.Show("لطفا تعدادرا اصلاح کنید ،این کالا امکان فروش جزء ندارد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }

            decimal ff = 0;

            String intValue = tb_tedad.Text.Replace(",", "").Trim();
            // The empty check above guarantees that intValue has a first character. Input that
            // starts with "/" gives an amount of money, and the quantity is worked out from it and
            // the current unit price.
            if (intValue[0] == '/')
            {

                // This rejects the input only when the whole text is not numeric and the part
                // after "/" is not numeric either.
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0) && (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", "").Substring(1), "", 0, 0) || tb_tedad.Text.Replace(",", "")[0] != '/'))

                {
                    MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;

                }

                decimal unt = 0;
                // A price that starts with "." is a per-piece price and is used as it is. Any
                // other price is a whole-unit price and is divided by box. For example, "/10000"
                // with ".2500" gives unt 2500 and ff 4. With "30000" and box 12, unt is also 2500
                // and ff is 4.
                if (Convert.ToString(cmb_ghimate_forosh.Text.Replace(",", "")[0]) == ".")
                    unt = Convert.ToDecimal(cmb_ghimate_forosh.Text.Replace(",", "").Substring(1, cmb_ghimate_forosh.Text.Replace(",", "").Length - 1));
                else
                    unt = Convert.ToDecimal(cmb_ghimate_forosh.Text.Replace(",", "")) / Convert.ToInt32(me.Tables[0].Rows[0]["box"]);

                // The zero guard stops a division by zero when the price is empty or "0".
                if (unt != 0)
                    ff = (Convert.ToDecimal(intValue.Substring(1))) / unt;
            }

            // When the per-unit count is not "1", the raw text itself must pass IsNumeric.
            if (tb_tedadvahed.Text.Trim() != "1")
            {
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;

                }


            }

            // For items with box 1 in gfs2 mode, ".." is read as a decimal point for the numeric
            // test. If the raw text is numeric, it must also be whole. For example, "2.5" differs
            // from Math.Round(2.5), which is 2, so it is rejected.
            if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
            {
                string valuee = tb_tedad.Text.Replace(",", "").Trim();
                if (globalvarable.gfs2 == 1)
                {
                    valuee = valuee.Replace("..", ".");
                }
                if (!mainclass.IsNumeric(valuee, "", 0, 0))
                {


                    MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;

                }
                if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                {
                    if (globalvarable.gfs2 == 1)
                    {
                        if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                        {
                            MessageBox.Show("لطفا تعداد را اصلاح  کنید احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }
                }

            }
            else
            {

                // Items whose box is not 1 only need the raw text to be numeric here. Whether it
                // is whole is left to valed_tadad, which is given fj.
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
            }




            // valed_tadad and calc_tadad are given tb_tedad, tb_tedad1 and tb_tedadvahed.
            // calc_tadad receives 0 in its last argument here, while editBox1_KeyPress passes the
            // chosen price.
            if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, fj))
            {
                return;
            }


            // The combined total is then checked by valed_tadad2 against the per-unit count and
            // fj, and a negative total is rejected after that.
            ff = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, 0);

            if (!mainclass.valed_tadad2(ff, Convert.ToInt32(tb_tedadvahed.Text), fj))
            {
                tb_tedad.Focus();
                return;
            }

            if (Convert.ToDecimal(ff) < 0)
            {
                MessageBox.Show("عدد منفی قابل ثبت نیست", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                return;
            }
        }

        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, EventArgs e)
        {
        }

        private void tb_ghimateforosh_Leave(object sender, EventArgs e)
        {

        }

        private void tb_mojodi_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_mojodi);
        }

        private void tb_mojodi_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_mojodi);
        }

        private void tb_tedadvahed_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_tedadvahed);
        }

        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
            
          
        }

        private void tb_darsad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_darsad);
        }

        private void tb_darsad_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_darsad);
        }

        private void tb_akharinforosh_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_akharinforosh);
        }

        private void tb_akharinforosh_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_akharinforosh);
        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_stut);
        }

       

       

        /// <summary>
        /// Runs before numb_Shown. When use_yadd is off, it disables the note field. When gfs2 is
        /// 1, it uses the single quantity and single price layout, because that mode puts all price
        /// levels into the main combo.
        /// </summary>
        private void numb_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (!globalvarable.use_yadd)
            {
                tb_yad.Enabled = false;
            }
            if (globalvarable.gfs2 == 1)
            {
                cmb_ghimate_forosh1.Enabled = false;
                cmb_ghimate_forosh1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;
            }
        }

        /// <summary>
        /// When focus leaves the form, myclass.s.frm_close is called with this form.
        /// </summary>
        private void numb_Leave(object sender, EventArgs e)
        {

            myclass.s.frm_close(this);
        }

        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the commit routine. It is not wired to any control; the Enter handlers of the
        /// price, percentage, discount and note fields call it with a made-up KeyPressEventArgs of
        /// char 13. It checks the price, the percentages, the quantity, the stock, the price range,
        /// the purchase price, the 12-digit limits and the second number, in that order. It then
        /// gathers the item's values, adds the line, and refreshes the owner's grids.
        /// </summary>
        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Loads this user's message settings. When no row exists, a message is shown and
                // the code carries on; the later prompts read Rows[0] of this table.
                DataSet useseting = mainclass.selsql("select * from dbo.localusersetting where iduser="+Convert.ToInt32(rpti.curuserid()).ToString());

                if (useseting.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("رکورد تنظیمات شخصی این کاربر در تیبل لوکال یویز ستینگ وجود ندارد");
                }
                int status = Convert.ToInt32(a1.dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value);

                // mainclass.valid_price and mainclass.calc_price take both combo texts, and
                // calc_price also takes the per-unit count, to produce the single price pric that
                // every later check and the saved line use.
                if (!mainclass.valid_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh1.Text))
                {
                    cmb_ghimate_forosh.Focus();
                    return;
                }
                decimal pric = mainclass.calc_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh1.Text, tb_tedadvahed.Text);
                
                // The discount must be numeric and lie from 0 to 100 inclusive. The same bounds
                // are checked again further down before the values are gathered.
                if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus();
                    tb_darsad.SelectAll();
                    return;

                }
                if (Convert.ToDecimal(tb_darsad.Text) > 100)
                {
                    MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus();
                    tb_darsad.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(tb_darsad.Text) < 0)
                {
                    MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus();
                    tb_darsad.SelectAll();
                    return;
                }
                // An empty percentage field is rejected here, because the Leave handlers for these
                // fields test the number only when the text is not empty.
                if (tb_per_ma.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا درصد مالیات را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_ma.Focus();
                    tb_per_ma.SelectAll();
                    return;
                }
                if (tb_per_av.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا درصد عوارض را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_av.Focus();
                    tb_per_av.SelectAll();
                    return;
                }
                if (tb_darsad_visitor.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا درصد ویزیتور را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad_visitor.Focus();
                    tb_darsad_visitor.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(tb_darsad.Text) < 0)
                {
                    MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus();
                    tb_darsad.SelectAll();
                    return;
                }

                // تعداد کالا درفروش کالای خطمشی شرکت
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, fj))
                {
                    return;
                }


                // Unlike tb_tedad_Leave, this call passes the chosen price to calc_tadad. The
                // result tadad is the quantity that is saved and checked against stock.
                decimal tadad = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, pric);

                if (!mainclass.valed_tadad2(tadad, Convert.ToInt32(tb_tedadvahed.Text), fj))
                {
                    return;
                }


                // A zero quantity is rejected even when every field parses, and then
                // main.chk_len_adad checks the length of the quantity's digits.
                if (tadad == 0)
                {
                    MessageBox.Show("لطفا تعداد را وارد کنید", " پارسان");
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }

                if (!main.chk_len_adad(tadad.ToString(), 1))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
               

                if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsad.Focus();
                    tb_darsad.SelectAll();
                    return;
                }

               
                // Stock handling: when the requested amount is more than the stock in numb, the
                // code stops unless nag_forosh allows negative stock. Even then it asks for
                // confirmation only when the stock is still zero or more and the user's msg_numb
                // setting is on. msg_numb_key makes Yes the default button instead of No. For
                // example, with stock 5 and a request of 8, nag_forosh off blocks; with it on, the
                // user is asked.
                if (Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) < tadad)
                {
                    
                        if (!globalvarable.nag_forosh)
                        {
                            MessageBox.Show("تعداد منفي مي شود", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    
                    if (Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) >= 0)
                    {
                        if (Convert.ToBoolean(useseting.Tables[0].Rows[0]["msg_numb"]))
                        {
                            if (Convert.ToBoolean(useseting.Tables[0].Rows[0]["msg_numb_key"]))
                            {
                                if (MessageBox.Show("تعداد منفي مي شود" + "\n" + " آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
                            }
                            else
                            {
                                if (MessageBox.Show("تعداد منفي مي شود" + "\n" + " آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                            }

                        }
                    }
                    
                }
                rpti.userset();
                // When price_outrang is 1, a price that fails run_sp.chklowprice blocks the save.
                // With any other value, the user is asked to confirm. Owner account code 1 skips
                // both, because numb_Shown forced its price to zero.
                if (globalvarable.price_outrang == 1)
                {
                    if (!(Convert.ToInt32(a1.tb_codehesab_inuse.Text) == 1))
                    {
                         if (!run_sp.chklowprice(Convert.ToInt32(me.Tables[0].Rows[0]["id"]), Convert.ToDecimal(pric)))
                        {
                            MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است");
                            cmb_ghimate_forosh.Focus();
                            return;
                        }

                    }
                }
                else 
                {
                    if (!(Convert.ToInt32(a1.tb_codehesab_inuse.Text) == 1))
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(me.Tables[0].Rows[0]["id"]), Convert.ToDecimal(pric)))
                        {
                            if (MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است آیا ادامه می دهید؟", "نرم افزار حسابداري پارسان", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                cmb_ghimate_forosh.Focus();
                                return;
                            }                    
                        }

                    }
                }
                // قیمت خرید و فردش
                 DataSet rs = mainclass.selsql("select * from dbo.userseting");


                // When pric_comp is on, the price is compared with a reference value. That value
                // is pric_ptk when pric_comp_kasr is set and pric otherwise. For example, pric 900
                // against a reference of 1000 asks for confirmation if msg_f_fpage is on, with the
                // default button picked by msg_f_fpage_key. If the setting is off, nothing is
                // asked.
                decimal my = 0;
                if (!(Convert.ToInt32(a1.tb_codehesab_inuse.Text) == 1))
                {
                    if (Convert.ToBoolean(rs.Tables[0].Rows[0]["pric_comp"]))
                    {
                        if (Convert.ToBoolean(rs.Tables[0].Rows[0]["pric_comp_kasr"]))
                            my = Convert.ToDecimal(me.Tables[0].Rows[0]["pric_ptk"]);
                        else
                            my = Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
                        if (pric < my)
                        {
                            if (Convert.ToBoolean(useseting.Tables[0].Rows[0]["msg_f_fpage"]))
                            {
                                if (Convert.ToBoolean(useseting.Tables[0].Rows[0]["msg_f_fpage_key"]))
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

                // 999999999999 is the largest 12-digit value. Both the unit price and the line
                // total must fit. For example, 1000 × 1,000,000,000 = 1e12 is rejected.
                if (Convert.ToDecimal(pric) > 999999999999)
                {
                    MessageBox.Show("قیمت فروش نمی تواند بیشتر از 12 رقم باشد");
                    cmb_ghimate_forosh.Focus();
                    return;
                }
                if ((tadad * pric) > 999999999999)
                {
                    MessageBox.Show("جمع مبلغ فروش نمی تواند از 12 رقم بیشتر باشد");
                    tb_tedad.Focus();
                    return;
                }

                int idkala = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                int col = Convert.ToInt32(a1.tb_codehesab_inuse.Text);
                // When the item may be added again to the same invoice, the amount already held in
                // prctmp for this item and account is added before the 12-digit check. A new line
                // can then not push the item's running total past the limit.
                if (globalvarable.addkala_tofactor_forosh)
                {
                    decimal price = main.get_sum_price_from_prctmp(idkala, col);
                
                     if(((tadad * pric)+price) > 999999999999)
                {

                    MessageBox.Show("این کالا در این فاکتور وجود دارد و با اضافه کردن این کالا جمع مبلغ کالا از 12 رقم بیشتر میشود"
                        + "\r\n" + "به همین دلیل نمی توان کالا را به فاکتور اضافه نمود", "پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
                }
                // The tax, duty and discount percentages are capped at 100 here. These checks do
                // not repeat the numeric test for the tax and duty fields, which is done only in
                // their Leave handlers.
                if (Convert.ToDecimal(tb_per_av.Text) > 100)
                {
                    MessageBox.Show("درصد عوارض نمی تواند از 100 بزرگتر باشد");
                    tb_per_av.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_per_ma.Text) > 100)
                {
                    MessageBox.Show("درصد مالیات نمی تواند از 100 بزرگتر باشد");
                    tb_per_ma.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_darsad.Text) > 100)
                {
                    MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد");
                    tb_darsad.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(tb_darsad_visitor.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا درصد ویزیتوز را اصلاح کنید");
                    tb_darsad_visitor.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_darsad_visitor.Text) > 100)
                {
                    MessageBox.Show("درصد ویزیتوز نمی تواند از 100 بزرگتر باشد");
                    tb_darsad_visitor.Focus();
                    return;
                }
                // An empty second number becomes "0". It is tested as a number only when the field
                // is editable, because a read-only value is taken to be set by the code.
                if (tb_numb2.Text.Trim() == "")
                {
                    tb_numb2.Text = "0";

                }
                if (!tb_numb2.ReadOnly)
                {
                    if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد دوم را اصلاح کنید ");
                        tb_numb2.Focus();
                        tb_numb2.SelectAll();
                        return;
                    }
                }
                 
                // Gathers the arguments for run_sp_add_to_prctmp. Most come from the item row me;
                // increment, input and gt are fixed at 0 and row_s at 1. The date is today's date
                // with the time removed, and the optional note falls back to an empty string.
                decimal price_tot = pric;
                int box = Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
                decimal price_forosh = Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
                int increment = 0;
                int row_s = 1;
                int mainid = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
                int idanbar = Convert.ToInt32(me.Tables[0].Rows[0]["idanbar"]);
                int input = 0;
                decimal darsad_tahfif = Convert.ToDecimal(tb_darsad.Text);
                double w = Convert.ToDouble(me.Tables[0].Rows[0]["wi"]);
                DateTime bedate = System.DateTime.Now.Date;
                string yad = mainclass.Nz(tb_yad.Text, "");
                double perc_v = Convert.ToDouble(mainclass.Nz(tb_darsad_visitor.Text, "0")); 
                double p1 = 0;
                double p2 = 0;
                p1 = Convert.ToDouble(mainclass.Nz(tb_per_ma.Text, "0"));
                p2 = Convert.ToDouble(mainclass.Nz(tb_per_av.Text, "0")); 
                int gt = 0;
                decimal number1 = Convert.ToDecimal(tb_numb2.Text);
                decimal euprice = 0;
                string expdat = "";

                rpti.userset();
                // euprice and the expiry date are looked up only when their settings are on, and
                // the expiry date only when vers is not 6. Otherwise they stay 0 and "" when they
                // are passed on.
                if (globalvarable.use_euprice)
                {
                    DataSet ret_dataset1 = select_expdat_eup(idkala, tadad, 2);
                    if (ret_dataset1 != null)
                    {
                        if (ret_dataset1.Tables[0].Rows.Count > 0)
                        {
                            euprice = Convert.ToDecimal(mainclass.Nz(ret_dataset1.Tables[0].Rows[0]["euprice"].ToString(), "0"));
                        }
                    }
                    ret_dataset1.Dispose();
                }
                if (globalvarable.use_expdat&&globalvarable.vers!=6)
                {
                    DataSet ret_dataset1 = select_expdat_eup(idkala, tadad, 3);
                    if (ret_dataset1 != null)
                    {
                        if (ret_dataset1.Tables[0].Rows.Count > 0)
                        {
                          expdat = mainclass.Nz(ret_dataset1.Tables[0].Rows[0]["exp_dat"].ToString(), "");
                            
                        }
                    }
                    ret_dataset1.Dispose();
                }
                string detcom = "";

                

                // On success, the owner's search text is reset to "%%" and its search strings are
                // cleared before the grids are refreshed, so the refresh runs with the cleared
                // criteria. After that, calc_chk_prc runs for the item. If chk_numb_edit returns
                // an idn above 0 and a numfact row, the line is also recorded with
                // insert_yadfactor_kala. The dialog closes only on this path; a failure shows a
                // message and leaves the fields as they are.
                if (run_sp.run_sp_add_to_prctmp(idkala, tadad, col, price_tot, box, price_forosh, increment, row_s, mainid, idanbar, input, darsad_tahfif, w, bedate, yad, p1, p2, perc_v, euprice, expdat, false, gt, detcom, "", "", number1))
                {


                    a1.tb_search_factor.Text = "%%";
                    a1.sstr_factor = "";

                    a1.refresh_dg_factor(Convert.ToInt32(a1.tb_codehesab_inuse.Text));

                    a1.sstr = "";
                    a1.refresh_dg_agnas();
                    run_sp.calc_chk_prc(idkala, Convert.ToInt32(a1.tb_codehesab_inuse.Text));


                    DataSet chk_numb_edit = run_sp.chk_numb_edit(Convert.ToInt32(a1.tb_codehesab_inuse.Text));
                    if (chk_numb_edit.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt64(chk_numb_edit.Tables[0].Rows[0]["idn"]) > 0)
                        {
                            if (chk_numb_edit.Tables[1].Rows.Count > 0)
                            {
                                string numbfact = mainclass.Nz(chk_numb_edit.Tables[1].Rows[0]["numfact"].ToString(), "0");
                                decimal val = Convert.ToDecimal(price_tot);
                                run_sp.insert_yadfactor_kala(idkala, 1, numbfact, Convert.ToInt32(a1.tb_codehesab_inuse.Text), tadad, val);
                            }
                        }

                    }
                    chk_numb_edit.Dispose();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                }
                    
                
            }

            
            
        }

        /// <summary>
        /// Wired to cmb_ghimate_forosh.KeyDown. Enter moves to the per-piece combo when it is
        /// visible. Otherwise, when the three percentage fields are all disabled, it goes to the
        /// discount field if the check box is checked, or commits with the note field disabled. If
        /// any of them is enabled, it tabs to the next control.
        /// </summary>
        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e)
        {
          
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_ghimate_forosh1.Visible)
                {
                    e.SuppressKeyPress = true;
                    cmb_ghimate_forosh1.Focus();


                }

                else
                {
                    if (!tb_per_av.Enabled && !tb_per_ma.Enabled && !tb_darsad_visitor.Enabled)
                    {
                        if (cbox_takhfif.Checked)
                        {
                            tb_darsad.Focus();
                            return;
                        }
                        else
                        {
                            KeyPressEventArgs _e = new KeyPressEventArgs((char)13);
                            tb_yad.Enabled = false;
                            editBox1_KeyPress(sender, _e);
                        }

                    }
                    else
                    {
                        SendKeys.Send("{tab}");
                    }
                }
            }
            
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_yad);
        }

        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the discount field commits at once. Every check still runs in
        /// editBox1_KeyPress, so nothing is skipped.
        /// </summary>
        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                KeyPressEventArgs _e = new KeyPressEventArgs((char)13);
                
                editBox1_KeyPress(sender, _e);
            }

        }

        /// <summary>
        /// The note field is the last stop in the Enter chain, so Enter here commits.
        /// </summary>
        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                KeyPressEventArgs _e = new KeyPressEventArgs((char)13);

                editBox1_KeyPress(sender, _e);
            }
        }

        private void cmb_ghimate_forosh_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// myclass.s.save_form_setting is called for this form on every close, whether the close
        /// comes from Escape or from a successful add.
        /// </summary>
        private void numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Enter moves on to the duty field when it is enabled. Otherwise it moves to the note
        /// field when use_yadd is on, or else it commits directly. rpti.userset is called before
        /// the flag is read.
        /// </summary>
        private void tb_per_ma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                rpti.userset();
                if (tb_per_av.Enabled)
                {
                    tb_per_av.Focus();
                
                }
                else
                {
                    if (globalvarable.use_yadd)
                    {
                        tb_yad.Focus();
                    }
                    else
                    {
                        KeyPressEventArgs _e = new KeyPressEventArgs((char)13);
                        tb_yad.Enabled = false;
                        editBox1_KeyPress(sender, _e);
                      
                    }

                }

            }

        }

        /// <summary>
        /// The same chain as the tax field, but starting one step later.
        /// </summary>
        private void tb_per_av_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                rpti.userset();
                if (globalvarable.use_yadd)
                {
                    tb_yad.Focus();
                }
                else
                {
                    KeyPressEventArgs _e = new KeyPressEventArgs((char)13);
                    tb_yad.Enabled = false;
                    editBox1_KeyPress(sender, _e);

                }

            }

        }

        /// <summary>
        /// Only non-empty text is checked here, so clearing the field passes. The empty case is
        /// caught when committing.
        /// </summary>
        private void tb_per_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_ma.Text))
            {

                if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 0))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    tb_per_ma.Focus();
                    tb_per_ma.SelectAll();
                    return;

                }
               
            }

        }

        private void tb_per_av_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_av.Text))
            {

                if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 0))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_av.Focus();
                    tb_per_av.SelectAll();
                    return;

                }
              
            }
        }

        /// <summary>
        /// The handlers whose names end in _1 are the ones wired in InitializeComponent for the
        /// read-only and percentage fields, and they only forward to myclass.s.enter or
        /// myclass.s.leave.
        /// </summary>
        private void tb_darsad_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_stut_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_vahed_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Resetting pric_ch on entry means the Leave handler recomputes the other price only if
        /// the user actually changed this one.
        /// </summary>
        private void cmb_ghimate_forosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            pric_ch = 0;
            cmb_ghimate_forosh.TextBox.SelectAll();
        }

        private void tb_per_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_per_av_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mojodi_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tedadvahed_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_akharinforosh_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_darsad_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_stut_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_vahed_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Checks and converts the main price when focus leaves it. Text written as "a/b" is
        /// divided and rounded to 6 places, so "100000/12" gives 8333.333333. In gfs2 mode the
        /// result goes back into this combo with the "." per-piece marker; otherwise it goes into
        /// the per-piece combo. In the two-combo layout, an edited whole-unit price then sets the
        /// per-piece price to its value divided by the per-unit count.
        /// </summary>
        private void cmb_ghimate_forosh_Leave(object sender, EventArgs e)
        {
            if (cmb_ghimate_forosh.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show(" لطفا قیمت را وارد کنید");
                cmb_ghimate_forosh.Focus();
                return;
            }
            if (cmb_ghimate_forosh.Text.Replace(",", "").IndexOf('/') != -1)
            {
                string part1, part2;
                int pos_slash = cmb_ghimate_forosh.Text.Replace(",", "").IndexOf('/');
                part1 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(0, pos_slash);
                part2 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(pos_slash + 1);
                // When either side of the slash is not numeric, or the divisor is zero, the method
                // returns without a message, so the text stays as typed and focus can still leave
                // the field.
                if(!mainclass.IsNumeric(part1,"",0,0))
                {
                    return;

                }

                 if(!mainclass.IsNumeric(part2,"",0,0))
                {
                    return;

                }
                if(Convert.ToDecimal(part2)==0)
                {
                    return;
                }
                decimal pric_set = Convert.ToDecimal(part1) / Convert.ToDecimal(part2);
                pric_set = Math.Round(pric_set, 6);
                if (globalvarable.gfs2 == 1)
                {
                    cmb_ghimate_forosh.Text = "."+pric_set.ToString();
                }
                if (globalvarable.gfs2 == 0)
                {
                    cmb_ghimate_forosh1.Text = pric_set.ToString();
                }
            }
            if (globalvarable.gfs2 == 0)
            {
                if (pric_ch == 1)
                {
                    if (mainclass.IsNumeric(cmb_ghimate_forosh.Text.Replace(",", ""), "", 0, 1))
                    {
                        // The per-piece price is the whole-unit price divided by the per-unit
                        // count, rounded to 6 places. For example, 30000 with 12 per unit gives
                        // 2500. A per-unit count of zero would make this division throw.
                        cmb_ghimate_forosh1.Text = Convert.ToString(Math.Round(Convert.ToDecimal(cmb_ghimate_forosh.Text.Replace(",", "")) / Convert.ToDecimal(tb_tedadvahed.Text), 6));
                    }
                    else
                    {
                        MessageBox.Show("لطفا قیمت را اصلاح کنید");
                        cmb_ghimate_forosh.Focus();
                        cmb_ghimate_forosh1.Text = "";
                        return;
                    }
                }
            }
            else
            {
                if (!mainclass.IsNumeric(cmb_ghimate_forosh.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا قیمت را اصلاح کنید");
                    cmb_ghimate_forosh.Focus();
                    cmb_ghimate_forosh1.Text = "";
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mojodi_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tedadvahed_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_akharinforosh_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        /// <summary>
        /// Wired to tb_tedad1.Leave. The second quantity must be numeric and whole; "3.5" is
        /// rejected because Math.Floor gives 3.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(tb_tedad1.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show(" لطفا تعداد جزء را اصلاح کنید", "پارسان");
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
                return;
            }
            if (Convert.ToDecimal(tb_tedad1.Text.Replace(",", "")) != Math.Floor(Convert.ToDecimal(tb_tedad1.Text.Replace(",", ""))))
            {
                MessageBox.Show(" تعداد جزء نمی تواند عدد اعشاری باشد", "پارسان");
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
                return;
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Wired to cmb_ghimate_forosh1.Leave. This is the reverse of the main combo's rule: an
        /// edited per-piece price sets the whole-unit price to the per-unit count times that price,
        /// so 12 × 2500 gives 30000. Writing to the main combo raises its TextChanged event, which
        /// reformats the number and sets pric_ch to 1.
        /// </summary>
        private void uiComboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(cmb_ghimate_forosh1.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت جزء را مشخص کنید");
                cmb_ghimate_forosh1.Focus();
                return;
            }
            if (pric_ch == 1)
            {
                decimal ff = Convert.ToDecimal(tb_tedadvahed.Text) * Convert.ToDecimal(cmb_ghimate_forosh1.Text.Replace(",", ""));
                cmb_ghimate_forosh.Text = ff.ToString();
            }
        }

        /// <summary>
        /// pric_ch is reset on entry, just as for the main combo.
        /// </summary>
        private void uiComboBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(cmb_ghimate_forosh1);
            pric_ch = 0;
            cmb_ghimate_forosh1.TextBox.SelectAll();
        }

        /// <summary>
        /// Enter moves to the note field when use_yadd is on. Otherwise it follows the same
        /// branches as the main combo: go to the discount field, commit, or tab.
        /// </summary>
        private void cmb_ghimate_forosh1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;


                if (globalvarable.use_yadd)
                {
                    tb_yad.Focus();
                }
                else
                {
                    if (!tb_per_av.Enabled && !tb_per_ma.Enabled && !tb_darsad_visitor.Enabled)
                    {
                        if (cbox_takhfif.Checked)
                        {
                            tb_darsad.Focus();
                            return;
                        }
                        else
                        {
                            KeyPressEventArgs _e = new KeyPressEventArgs((char)13);
                            tb_yad.Enabled = false;
                            editBox1_KeyPress(sender, _e);
                        }

                    }
                    else
                    {
                        SendKeys.Send("{tab}");
                    }

                }
          
            }
        }

        /// <summary>
        /// Wired to tb_tedad1.KeyDown. Enter tabs forward, as it does in the main quantity field.
        /// </summary>
        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
          
        }

        /// <summary>
        /// Any change, whether typed or made by code, marks the price as edited. The text is then
        /// passed through num_format and written back, and the caret is moved to the end so typing
        /// continues after the new text.
        /// </summary>
        private void cmb_ghimate_forosh_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            cmb_ghimate_forosh.Text = mainclass.num_format(cmb_ghimate_forosh.Text);
            cmb_ghimate_forosh.TextBox.Select(cmb_ghimate_forosh.Text.Length, 0);
        }

        private void cmb_ghimate_forosh1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            cmb_ghimate_forosh1.Text = mainclass.num_format(cmb_ghimate_forosh1.Text);
            cmb_ghimate_forosh1.TextBox.Select(cmb_ghimate_forosh1.Text.Length, 0);
        }

        /// <summary>
        /// Quantities go through the same formatting. The comma separators it adds are why every
        /// quantity check calls Replace(",", "") before parsing.
        /// </summary>
        private void tb_tedad_TextChanged_1(object sender, EventArgs e)
        {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
        
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
       
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void numb_sabtaghsat_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

        /// <summary>
        /// The designer container is disposed only when disposing is true. base.Dispose is always
        /// called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside the group box g1 and wires the handlers used above. The
        /// TabIndex values 1, 2, 4, 5, 6, 7 and 8 give the tab order from the quantity through the
        /// prices and percentages to the note. tb_tedad starts at "0" with a maximum length of 19,
        /// tb_darsad, cbox_takhfif and tb_darsad_visitor start hidden, and tb_stut is hidden.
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
            this.cbox_takhfif = new Janus.Windows.EditControls.UICheckBox();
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
            this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_ghimate_forosh1 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_per_av = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_per_ma = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_ghimate_forosh = new Janus.Windows.EditControls.UIComboBox();
            this.tb_darsad_visitor = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(7, 20);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(285, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter_1);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave_1);
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(201, 51);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(91, 25);
            this.tb_tedad.TabIndex = 1;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged_1);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave);
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(7, 83);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(285, 25);
            this.tb_vahed.TabIndex = 3;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter_1);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave_1);
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(7, 235);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(285, 25);
            this.tb_mojodi.TabIndex = 9;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Tag = "label5,ou";
            this.tb_mojodi.Text = " ";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mojodi.Enter += new System.EventHandler(this.tb_mojodi_Enter_1);
            this.tb_mojodi.Leave += new System.EventHandler(this.tb_mojodi_Leave_1);
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(7, 266);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(285, 25);
            this.tb_tedadvahed.TabIndex = 10;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,ou";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter_1);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave_1);
            this.tb_darsad.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_darsad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_darsad.Location = new System.Drawing.Point(8, 337);
            this.tb_darsad.Name = "tb_darsad";
            this.tb_darsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_darsad.Size = new System.Drawing.Size(22, 23);
            this.tb_darsad.TabIndex = 2;
            this.tb_darsad.TabStop = false;
            this.tb_darsad.Text = "0";
            this.tb_darsad.Visible = false;
            this.tb_darsad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_darsad.Enter += new System.EventHandler(this.tb_darsad_Enter);
            this.tb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_darsad_KeyDown);
            this.tb_darsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_darsad_KeyPress);
            this.tb_darsad.Leave += new System.EventHandler(this.tb_darsad_Leave);
            this.tb_akharinforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_akharinforosh.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tb_akharinforosh.ForeColor = System.Drawing.Color.Red;
            this.tb_akharinforosh.Location = new System.Drawing.Point(201, 297);
            this.tb_akharinforosh.Name = "tb_akharinforosh";
            this.tb_akharinforosh.ReadOnly = true;
            this.tb_akharinforosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_akharinforosh.Size = new System.Drawing.Size(91, 25);
            this.tb_akharinforosh.TabIndex = 11;
            this.tb_akharinforosh.TabStop = false;
            this.tb_akharinforosh.Tag = "label8,ou";
            this.tb_akharinforosh.Text = "0";
            this.tb_akharinforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_akharinforosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_akharinforosh.Enter += new System.EventHandler(this.tb_akharinforosh_Enter_1);
            this.tb_akharinforosh.Leave += new System.EventHandler(this.tb_akharinforosh_Leave_1);
            this.cbox_takhfif.Location = new System.Drawing.Point(36, 340);
            this.cbox_takhfif.Name = "cbox_takhfif";
            this.cbox_takhfif.Size = new System.Drawing.Size(186, 20);
            this.cbox_takhfif.TabIndex = 8;
            this.cbox_takhfif.TabStop = false;
            this.cbox_takhfif.Text = "استفاده دائم از درصد تخفيف";
            this.cbox_takhfif.Visible = false;
            this.cbox_takhfif.CheckedChanged += new System.EventHandler(this.cbox_takhfif_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(384, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(315, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد درخواستي:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(375, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(337, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "قيمت فروش:";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(358, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "موجودي:";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(332, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 345);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "درصد تخفيف:";
            this.label7.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(305, 301);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "آخرين قيمت فروش:";
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Location = new System.Drawing.Point(348, 82);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(21, 22);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter_1);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave_1);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(359, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "یاداشت:";
            this.tb_yad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_yad.Location = new System.Drawing.Point(7, 204);
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(286, 25);
            this.tb_yad.TabIndex = 8;
            this.tb_yad.Tag = "label9,ou";
            this.tb_yad.Text = " ";
            this.tb_yad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_yad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_numb2);
            this.g1.Controls.Add(this.editBox2);
            this.g1.Controls.Add(this.cmb_ghimate_forosh1);
            this.g1.Controls.Add(this.tb_tedad1);
            this.g1.Controls.Add(this.tb_per_av);
            this.g1.Controls.Add(this.label11);
            this.g1.Controls.Add(this.tb_per_ma);
            this.g1.Controls.Add(this.label12);
            this.g1.Controls.Add(this.cmb_ghimate_forosh);
            this.g1.Controls.Add(this.tb_darsad_visitor);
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
            this.g1.Location = new System.Drawing.Point(5, 2);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(416, 326);
            this.g1.TabIndex = 0;
            this.g1.Text = "اطلاعات فروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.tb_numb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_numb2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_numb2.Location = new System.Drawing.Point(7, 51);
            this.tb_numb2.MaxLength = 12;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numb2.Size = new System.Drawing.Size(86, 25);
            this.tb_numb2.TabIndex = 39;
            this.tb_numb2.Tag = "label2,in";
            this.tb_numb2.Text = "0";
            this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.editBox2.ForeColor = System.Drawing.Color.Red;
            this.editBox2.Location = new System.Drawing.Point(7, 297);
            this.editBox2.Name = "editBox2";
            this.editBox2.ReadOnly = true;
            this.editBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editBox2.Size = new System.Drawing.Size(185, 25);
            this.editBox2.TabIndex = 12;
            this.editBox2.TabStop = false;
            this.editBox2.Tag = "label8,ou";
            this.editBox2.Text = "0";
            this.editBox2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.editBox2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.cmb_ghimate_forosh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ghimate_forosh1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.cmb_ghimate_forosh1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ghimate_forosh1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ghimate_forosh1.Location = new System.Drawing.Point(7, 116);
            this.cmb_ghimate_forosh1.Name = "cmb_ghimate_forosh1";
            this.cmb_ghimate_forosh1.Size = new System.Drawing.Size(162, 23);
            this.cmb_ghimate_forosh1.TabIndex = 5;
            this.cmb_ghimate_forosh1.Tag = "label4,ou";
            this.cmb_ghimate_forosh1.TextChanged += new System.EventHandler(this.cmb_ghimate_forosh1_TextChanged);
            this.cmb_ghimate_forosh1.Enter += new System.EventHandler(this.uiComboBox1_Enter);
            this.cmb_ghimate_forosh1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ghimate_forosh1_KeyDown);
            this.cmb_ghimate_forosh1.Leave += new System.EventHandler(this.uiComboBox1_Leave);
            this.tb_tedad1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(106, 51);
            this.tb_tedad1.MaxLength = 12;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(86, 25);
            this.tb_tedad1.TabIndex = 2;
            this.tb_tedad1.Tag = "label2,in";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
            this.tb_tedad1.Enter += new System.EventHandler(this.editBox1_Enter);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
            this.tb_tedad1.Leave += new System.EventHandler(this.editBox1_Leave);
            this.tb_per_av.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_per_av.Location = new System.Drawing.Point(7, 176);
            this.tb_per_av.MaxLength = 6;
            this.tb_per_av.Name = "tb_per_av";
            this.tb_per_av.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_per_av.Size = new System.Drawing.Size(286, 22);
            this.tb_per_av.TabIndex = 7;
            this.tb_per_av.Tag = "label11,ou";
            this.tb_per_av.Text = "0";
            this.tb_per_av.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_per_av.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_per_av.Enter += new System.EventHandler(this.tb_per_av_Enter);
            this.tb_per_av.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_av_KeyDown);
            this.tb_per_av.Leave += new System.EventHandler(this.tb_per_av_Leave);
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(331, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 14);
            this.label11.TabIndex = 38;
            this.label11.Text = "درصد عوارض :";
            this.tb_per_ma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_per_ma.Location = new System.Drawing.Point(7, 148);
            this.tb_per_ma.MaxLength = 6;
            this.tb_per_ma.Name = "tb_per_ma";
            this.tb_per_ma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_per_ma.Size = new System.Drawing.Size(286, 22);
            this.tb_per_ma.TabIndex = 6;
            this.tb_per_ma.Tag = "label12,ou";
            this.tb_per_ma.Text = "0";
            this.tb_per_ma.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_per_ma.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_per_ma.Enter += new System.EventHandler(this.tb_per_ma_Enter);
            this.tb_per_ma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_ma_KeyDown);
            this.tb_per_ma.Leave += new System.EventHandler(this.tb_per_ma_Leave);
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(337, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 14);
            this.label12.TabIndex = 37;
            this.label12.Text = "درصد مالیات:";
            this.cmb_ghimate_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ghimate_forosh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ghimate_forosh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ghimate_forosh.Location = new System.Drawing.Point(174, 116);
            this.cmb_ghimate_forosh.Name = "cmb_ghimate_forosh";
            this.cmb_ghimate_forosh.Size = new System.Drawing.Size(118, 23);
            this.cmb_ghimate_forosh.TabIndex = 4;
            this.cmb_ghimate_forosh.Tag = "label4,ou";
            this.cmb_ghimate_forosh.SelectedValueChanged += new System.EventHandler(this.cmb_ghimate_forosh_SelectedValueChanged);
            this.cmb_ghimate_forosh.TextChanged += new System.EventHandler(this.cmb_ghimate_forosh_TextChanged);
            this.cmb_ghimate_forosh.Enter += new System.EventHandler(this.cmb_ghimate_forosh_Enter);
            this.cmb_ghimate_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ghimateforosh_KeyDown);
            this.cmb_ghimate_forosh.Leave += new System.EventHandler(this.cmb_ghimate_forosh_Leave);
            this.tb_darsad_visitor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_darsad_visitor.Location = new System.Drawing.Point(356, 27);
            this.tb_darsad_visitor.Name = "tb_darsad_visitor";
            this.tb_darsad_visitor.Size = new System.Drawing.Size(22, 22);
            this.tb_darsad_visitor.TabIndex = 34;
            this.tb_darsad_visitor.Text = "0";
            this.tb_darsad_visitor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_darsad_visitor.Visible = false;
            this.tb_darsad_visitor.Enter += new System.EventHandler(this.tb_darsad_visitor_Enter);
            this.tb_darsad_visitor.Leave += new System.EventHandler(this.tb_darsad_visitor_Leave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 329);
            this.Controls.Add(this.g1);
            this.Name = "numb_sabtaghsat";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_FormClosing);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_sabtaghsat_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
