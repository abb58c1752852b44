/*
 * Manages quantity-range prices for the rows listed in the upper grid `dg_kala_range_price`, with
 * every database call going through the stored procedure `range_price_sp` and the `@st` value
 * chosen per call (1 to 5). Typing into the upper grid builds a search text that re-queries its
 * rows. Changing its selection clears the lower grid `dg_roll`, which is reloaded for the selected
 * id after a 1.5 second timer delay. Double-clicking a `dg_roll` row copies it into the input
 * boxes, puts its id in `tb_id` and locks both grids. `bt_sabt_Click` then validates the input,
 * runs the overlap check in `check_range` and saves through `sabt`, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    public class frm_set_price_renge : orginal1
    {
        /// <summary>
        /// Id passed to the second constructor; after the first load the upper grid is positioned
        /// on the row whose id column equals it, and 0 skips that search.
        /// </summary>
        int m;
        /// <summary>
        /// Search text built from keys typed into the upper grid; `refresh_kala` wraps it in %
        /// wildcards, and Left arrow or form load resets it.
        /// </summary>
        string sstr;
        public Janus.Windows.GridEX.GridEX dg_roll;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.GroupBox groupBox1;
        public Janus.Windows.GridEX.GridEX dg_kala_range_price;
        private TextBox tb_ta;
        private TextBox tb_az;
        private Label label2;
        private Label label1;
        private TextBox tb_price;
        private Label label4;
        private Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_pricetype;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Delay timer (Interval 1500 ms in `InitializeComponent`) so that quick selection changes
        /// in the upper grid cause only one reload of `dg_roll`.
        /// </summary>
        private Timer timer1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        /// <summary>
        /// Disabled box holding the id of the `dg_roll` row being edited; it starts as "0" and
        /// `bt_sabt_Click` sets it back to "0" after each save.
        /// </summary>
        private TextBox tb_id;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public frm_set_price_renge()
        {
            InitializeComponent();
        }
        public frm_set_price_renge(int mid)
        {
            InitializeComponent();
            m = mid;
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter is swallowed and replaced by a Tab keystroke, so it moves focus instead of acting
        /// inside the grid; Left arrow drops the typed search text and lists all rows again.
        /// </summary>
        private void dg_kala_range_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_kala();
            }



        }

        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmb_pricetype_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Order matters: saved grid settings are applied before the data is bound, and the search
        /// for `m` can only succeed after `refresh_kala` has filled the grid.
        /// </summary>
        private void frm_set_price_renge_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            if (globalvarable.grid_setting)
            {
                dg_kala_range_price.LoadComponentSettings();
            }
            sstr = "";
            refresh_kala();

            if (m != 0)
            {

                dg_kala_range_price.Find(dg_kala_range_price.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, m, 0, 1);
            }

        }
        private void refresh_kala()
        {

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            // The result of `mainclass.uch(sstr)` is wrapped in % on both sides, so with `sstr`
            // "ab" the pattern is "%" + `uch("ab")` + "%".
            string str = "%" + mainclass.uch(sstr) + "%";
            try
            {
                cn.Open();
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "range_price_sp";
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@sstr", str);

                SqlDataAdapter sda = new SqlDataAdapter(cm);
                sda.Fill(ds);
                dg_kala_range_price.DataSource = ds.Tables[0];


            }
            catch (System.Data.SqlClient.SqlException)
            {

            }
            catch (Exception)
            {

            }
        }
        private void refresh_grid_roll()
        {

            if (dg_kala_range_price.Row < 0)
            {
                dg_roll.DataSource = null;
            }
            else
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
                System.Data.DataSet ds = new System.Data.DataSet();


                try
                {
                    int id = Convert.ToInt32(dg_kala_range_price.GetValue("id").ToString());
                    cn.Open();
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "range_price_sp";
                    cm.Parameters.AddWithValue("@st", 2);
                    cm.Parameters.AddWithValue("@mainid", id);

                    SqlDataAdapter sda = new SqlDataAdapter(cm);
                    sda.Fill(ds);
                    dg_roll.DataSource = ds.Tables[0];
                    // Stops the timer here as well, so that a call made from a save or delete also
                    // cancels a pending timer reload.
                    timer1.Enabled = false;

                }
                catch (System.Data.SqlClient.SqlException)
                {

                }
                catch (Exception)
                {

                }
            }
        }
        private void del_row()
        {
            if (dg_roll.Row < 0)
            {
                return;
            }
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();


            try
            {
                int id = Convert.ToInt32(dg_roll.GetValue("id").ToString());
                cn.Open();
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "range_price_sp";
                cm.Parameters.AddWithValue("@st", 3);
                cm.Parameters.AddWithValue("@id",id);

                cm.ExecuteNonQuery(); 

             

            }
            catch (System.Data.SqlClient.SqlException)
            {

            }
            catch (Exception)
            {

            }
            // Runs even if the call above threw, so the lower grid always shows what the database
            // now returns.
            this.refresh_grid_roll();
            timer1.Enabled = false;
        }
        private void dg_jayza_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Right-clicking the lower grid opens the `frmgridxsetting` window for it; the upper grid
        /// has the same handler below.
        /// </summary>
        private void dg_jayza_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_roll);
                f.Show();
            }
        }

        private void dg_kala_range_price_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kala_range_price);
                f.Show();
            }

        }

        /// <summary>
        /// Type-ahead search. Each accepted key is appended to `sstr` and the upper grid is
        /// re-queried at once. Accepted keys are A–Z, a–z, codes 128–254, codes 1515–1740, and
        /// codes 40–57 except '/' (47), which covers `()*+,-.` and the digits. Typing 'a' then '5'
        /// makes `sstr` "a5" and runs two queries. Other keys, such as space or backspace, leave
        /// `sstr` unchanged.
        /// </summary>
        private void dg_kala_range_price_KeyPress(object sender, KeyPressEventArgs e)
        {


            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))

            {
                sstr = sstr + e.KeyChar;
                refresh_kala();
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Fires 1.5 s after the last selection change; it is disabled before and after the reload
        /// so that it runs only once per restart.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.refresh_grid_roll();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Setting `Enabled` false and then true restarts the countdown, so each new selection
        /// pushes the reload back to 1.5 s after the latest change. Clearing `dg_roll` first keeps
        /// the old item's ranges from showing under the new selection.
        /// </summary>
        private void dg_kala_range_price_SelectionChanged(object sender, EventArgs e)
        {
            dg_roll.DataSource = null;
            timer1.Enabled = false;
            timer1.Enabled = true;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_roll.Row < 0) return;
            
            
            // The second button (No) is the default, so pressing Enter on the prompt cancels the
            // delete.
            if (MessageBox.Show("آیا از حذف ردیف اتخاب شده مطمئن هستید", "نوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            del_row();
            this.refresh_grid_roll();

        }
        private bool check_range(decimal  az,decimal ta,int cod, decimal price,int pricetype)
        {
            bool thereoveral;
            thereoveral = true;
            int curentrangepricid;
            curentrangepricid = Convert.ToInt32(tb_id.Text);
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            int err;
            err = 0;
            try
            {

                cn.Open();
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "range_price_sp";
                cm.Parameters.AddWithValue("@st", 4);
                cm.Parameters.AddWithValue("@mainid", cod);
                cm.Parameters.AddWithValue("@az", az);
                cm.Parameters.AddWithValue("@ta", ta);
                cm.Parameters.AddWithValue("@id", curentrangepricid);
                cm.Parameters.AddWithValue("@pricetype", pricetype);
                cm.Parameters.AddWithValue("@err",0);
                cm.Parameters["@err"].Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                err = Convert.ToInt32(cm.Parameters["@err"].Value.ToString());
                if (err > 0)
                {
                    dg_roll.Find(dg_roll.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, err, 0, 1);
                    MessageBox.Show(" محدوده درخواستی با محدوده انتخاب شده در زیر تداخل دارد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_roll.Focus();
                    thereoveral  = false;
                }



            }
            catch (System.Data.SqlClient.SqlException)
            {

            }

            catch (Exception)
            {
            }

            return thereoveral ;
        }

        private void sabt(decimal az, decimal ta, int cod, decimal price,int pricetype,int id)
        {

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            int err;
            err = 0;
            try
            {

                cn.Open();
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "range_price_sp";
                cm.Parameters.AddWithValue("@st", 5);
                cm.Parameters.AddWithValue("@mainid", cod);
                cm.Parameters.AddWithValue("@az", az);
                cm.Parameters.AddWithValue("@ta", ta);
                cm.Parameters.AddWithValue("@pricetype", pricetype);
                cm.Parameters.AddWithValue("@price", price);
                cm.Parameters.AddWithValue("@id", id);
                cm.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException)
            {
                return;
            }

            catch (Exception)
            {
                return;
            }
            MessageBox.Show("ثبت شد");
            this.tb_az.Text = "";
            this.tb_ta.Text = "";
            this.cmb_pricetype.SelectedIndex=-1;
            this.tb_price.Text = "";
            dg_kala_range_price.Focus();

        }
        /// <summary>
        /// Validation runs in a fixed order and stops at the first failure, focusing the field at
        /// fault. The order is: period permission, an upper-grid row is selected, numeric from/to,
        /// a price type is chosen, numeric price, from and to each at most 1,000,000, and from not
        /// above to. After conversion come `run_sp.chklowprice` for the price, the 12-digit price
        /// limit, and the overlap check, and only then the save.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            int cod;
            decimal az, ta,  price;
            int pricetype;
            int id;
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dg_kala_range_price.Row < 0)
            {
                MessageBox.Show("هیچ کالایی انتخاب نشده است ", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if( !mainclass.IsNumeric(tb_az.Text,"",0,1 ))
            {
                MessageBox.Show("لطفا تعداد شروع را اصلاح کنید", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_ta.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد پایان را اصلاح کنید", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                return;
            }
            if (cmb_pricetype.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع قیمت را مشخص کنید", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pricetype.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_price.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت را اصلاح کنید", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_az.Text) > 1000000)
            {
                MessageBox.Show("تعداد شروع نمی تواند از 1,000,000 بزرگتر باشد ", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_ta.Text) > 1000000)
            {
                MessageBox.Show("تعداد پایان نمی تواند از 1,000,000 بزرگتر باشد ", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                return;
            }
            // Equal bounds pass, so from 5 to 5 is a valid single-quantity range, while from 10 to
            // 5 is rejected.
            if (Convert.ToDecimal(tb_az.Text) > Convert.ToDecimal(tb_ta.Text))
            {
                MessageBox.Show("تعداد شروع نمی تواند از تعداد پایان محدوده بزرگتر باشد ", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
                return;
            }

            cod = Convert.ToInt32(dg_kala_range_price.GetValue("id").ToString());
            az = Convert.ToDecimal(tb_az.Text);
            ta = Convert.ToDecimal(tb_ta.Text);
            price = Convert.ToDecimal(tb_price.Text);
            // The five combo items map to price types 1–5 (index 0 becomes 1);
            // `dg_roll_DoubleClick` subtracts 1 to go back, so both lines must change together.
            pricetype = Convert.ToInt32(cmb_pricetype.SelectedIndex) + 1;
            id = Convert.ToInt32(tb_id.Text);

            if (!run_sp.chklowprice(cod, price))
            {
                MessageBox.Show("این قیمت در رنج نیست", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                tb_price.SelectAll();
                return;
            }
            // 999,999,999,999 is the largest 12-digit value, matching `tb_price.MaxLength` of 12.
            if (price > 999999999999)
            {
                MessageBox.Show("قیمت نمی تواند بزرگتر از 12 رقم باشد", "نوا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                tb_price.SelectAll();
                return;
            }

            if (!this.check_range(az, ta, cod, price, pricetype))
            {
                return;
            }
            sabt(az, ta, cod, price, pricetype, id);
            // Returns the form to adding a new range and re-enables the grids that
            // `dg_roll_DoubleClick` locked. Because validation failures return earlier, the grids
            // stay locked until a save reaches this point.
            tb_id.Text  = "0";
            dg_kala_range_price.Enabled = true;
            dg_roll.Enabled = true;
            int i;
            // The current row index is saved and restored around the reload, so the cursor stays
            // at the same position in the refreshed list.
            i = dg_roll.Row;
            this.refresh_grid_roll();
            dg_roll.Row = i;

        }

        /// <summary>
        /// Loads the current `dg_roll` row into the inputs for editing. The next save sends this
        /// row's id from `tb_id`. Both grids are disabled so the selection, and so the item id read
        /// in `bt_sabt_Click`, cannot change until the save succeeds.
        /// </summary>
        private void dg_roll_DoubleClick(object sender, EventArgs e)
        {
            if (dg_roll.Row < 0) return;
            tb_id.Text = dg_roll.GetValue("id").ToString();
            tb_az.Text = dg_roll.GetValue("az").ToString();
            tb_ta.Text = dg_roll.GetValue("ta").ToString();
            tb_price.Text = dg_roll.GetValue("price").ToString();
            cmb_pricetype.SelectedIndex = Convert.ToInt32(dg_roll.GetValue("id_type").ToString())-1;
            dg_roll.Enabled = false;
            dg_kala_range_price.Enabled = false;

        }

        private void dg_roll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The EventArgs argument is never read by `dg_roll_DoubleClick`, so passing null
                // is enough.
                dg_roll_DoubleClick(sender, null);

            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_roll.Row < 0) return;
            dg_roll_DoubleClick(sender, null);
        }

        private void frm_set_price_renge_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frm_set_price_renge_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_set_price_renge_Resize(object sender, EventArgs e)
        {
           
            this.ResumeLayout();
        }

        /// <summary>
        /// Shared by all five input controls through `InitializeComponent`, together with
        /// `tb_az_Leave` and `tb_az_KeyDown_1`.
        /// </summary>
        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter becomes Tab in every input. With tab indexes `tb_az` 1, `tb_ta` 2, `cmb_pricetype`
        /// 3, `tb_id` 4 (disabled, so skipped) and `tb_price` 5, the user moves through the inputs
        /// to `bt_sabt` (6) with Enter alone.
        /// </summary>
        private void tb_az_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, the timer interval and the event wiring; the five combo items set
        /// the range of price types that `bt_sabt_Click` can save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_roll_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_set_price_renge));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_kala_range_price_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_roll = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_pricetype = new Janus.Windows.EditControls.UIComboBox();
            this.tb_ta = new System.Windows.Forms.TextBox();
            this.tb_az = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_kala_range_price = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_roll)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_range_price)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_roll
            // 
            this.dg_roll.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_roll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_roll.AutomaticSort = false;
            this.dg_roll.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.dg_roll.BlendColor = System.Drawing.Color.RosyBrown;
            dg_roll_DesignTimeLayout.LayoutString = resources.GetString("dg_roll_DesignTimeLayout.LayoutString");
            this.dg_roll.DesignTimeLayout = dg_roll_DesignTimeLayout;
            this.dg_roll.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_roll.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_roll.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_roll.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_roll.FocusStyle = Janus.Windows.GridEX.FocusStyle.WhiteRectangleOutline;
            this.dg_roll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_roll.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_roll.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_roll.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_roll.GroupByBoxVisible = false;
            this.dg_roll.Location = new System.Drawing.Point(2, 169);
            this.dg_roll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_roll.Name = "dg_roll";
            this.dg_roll.RecordNavigator = true;
            this.dg_roll.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_roll.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_roll.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_roll.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_roll.Size = new System.Drawing.Size(785, 311);
            this.dg_roll.TabIndex = 1;
            this.dg_roll.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_roll.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_roll.Click += new System.EventHandler(this.dg_jayza_Click);
            this.dg_roll.DoubleClick += new System.EventHandler(this.dg_roll_DoubleClick);
            this.dg_roll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_roll_KeyDown);
            this.dg_roll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_jayza_MouseClick);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(7, 126);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(90, 25);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 6;
            this.bt_sabt.Text = "ثبت  F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tb_id);
            this.groupBox1.Controls.Add(this.tb_price);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmb_pricetype);
            this.groupBox1.Controls.Add(this.tb_ta);
            this.groupBox1.Controls.Add(this.tb_az);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dg_kala_range_price);
            this.groupBox1.Controls.Add(this.bt_sabt);
            this.groupBox1.Location = new System.Drawing.Point(2, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.Enabled = false;
            this.tb_id.Location = new System.Drawing.Point(24, 26);
            this.tb_id.MaxLength = 7;
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(49, 22);
            this.tb_id.TabIndex = 4;
            this.tb_id.Text = "0";
            this.tb_id.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown_1);
            this.tb_id.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // tb_price
            // 
            this.tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price.Location = new System.Drawing.Point(7, 93);
            this.tb_price.MaxLength = 12;
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(94, 22);
            this.tb_price.TabIndex = 5;
            this.tb_price.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.tb_price.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown_1);
            this.tb_price.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(107, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "قیمت:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(283, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "نوع قیمت:";
            // 
            // cmb_pricetype
            // 
            this.cmb_pricetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "قیمت اول";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "قیمت دوم";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "قیمت سوم";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "قیمت چهارم";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "قیمت پنجم";
            this.cmb_pricetype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cmb_pricetype.Location = new System.Drawing.Point(165, 96);
            this.cmb_pricetype.Name = "cmb_pricetype";
            this.cmb_pricetype.Size = new System.Drawing.Size(103, 22);
            this.cmb_pricetype.TabIndex = 3;
            this.cmb_pricetype.Enter += new System.EventHandler(this.tb_az_Enter);
            this.cmb_pricetype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown_1);
            this.cmb_pricetype.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.Location = new System.Drawing.Point(165, 60);
            this.tb_ta.MaxLength = 12;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(103, 22);
            this.tb_ta.TabIndex = 2;
            this.tb_ta.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown_1);
            this.tb_ta.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.Location = new System.Drawing.Point(165, 23);
            this.tb_az.MaxLength = 12;
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(103, 22);
            this.tb_az.TabIndex = 1;
            this.tb_az.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown_1);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "تا:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "از:";
            // 
            // dg_kala_range_price
            // 
            this.dg_kala_range_price.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_range_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kala_range_price.AutomaticSort = false;
            this.dg_kala_range_price.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.dg_kala_range_price.BlendColor = System.Drawing.Color.RosyBrown;
            dg_kala_range_price_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_range_price_DesignTimeLayout.LayoutString");
            this.dg_kala_range_price.DesignTimeLayout = dg_kala_range_price_DesignTimeLayout;
            this.dg_kala_range_price.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kala_range_price.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_range_price.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_range_price.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_range_price.FocusStyle = Janus.Windows.GridEX.FocusStyle.WhiteRectangleOutline;
            this.dg_kala_range_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kala_range_price.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_kala_range_price.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_range_price.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_kala_range_price.GroupByBoxVisible = false;
            this.dg_kala_range_price.Location = new System.Drawing.Point(346, 14);
            this.dg_kala_range_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kala_range_price.Name = "dg_kala_range_price";
            this.dg_kala_range_price.RecordNavigator = true;
            this.dg_kala_range_price.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_range_price.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_range_price.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_range_price.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_kala_range_price.Size = new System.Drawing.Size(430, 137);
            this.dg_kala_range_price.TabIndex = 0;
            this.dg_kala_range_price.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_range_price.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_range_price.SelectionChanged += new System.EventHandler(this.dg_kala_range_price_SelectionChanged);
            this.dg_kala_range_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_range_price_KeyDown);
            this.dg_kala_range_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_kala_range_price_KeyPress);
            this.dg_kala_range_price.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_range_price_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(725, 487);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(665, 487);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "ca";
            this.uiButton2.Text = "حذف";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(605, 487);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 4;
            this.uiButton3.Tag = "edb";
            this.uiButton3.Text = "تغییر";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(4, 487);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_set_price_renge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dg_roll);
            this.Name = "frm_set_price_renge";
            this.Text = "محدوده قیمت کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_set_price_renge_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_set_price_renge_FormClosed);
            this.Load += new System.EventHandler(this.frm_set_price_renge_Load);
            this.Resize += new System.EventHandler(this.frm_set_price_renge_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_roll)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_range_price)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
