/*
 * A Windows Forms screen that takes a date range and an invoice type, has the stored procedure
 * fill_tbl_tax build tax data for that range, and shows the three result tables it then returns in
 * the invoices, item codes and counting units tabs. Every database step calls fill_tbl_tax on a
 * new connection, with a different @st value and parameter set for each kind of call. The Show
 * label runs the fill with @st 6 and then reads the data back with @st 7. Edits to a row's
 * selected flag, item code or unit code are written back one row at a time. Database errors are
 * only shown in a message box, so the form stays open after a failed step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class Tax_gov : CYVELIN.orginal1
    {
        private System.Windows.Forms.TextBox tb_dat1;
        private System.Windows.Forms.TextBox tb_dat2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_show;
        private Janus.Windows.GridEX.GridEX grid_factors_tax;
        private System.Windows.Forms.Button tb_send;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Janus.Windows.GridEX.GridEX grid_kala_tax;
        private Janus.Windows.GridEX.GridEX grid_unit_tax;
        private System.Windows.Forms.ComboBox cmb_type_factor;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Tax_gov()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to lbl_show's Click event. It checks the start date, then the end date, then the
        /// invoice type, and stops at the first failure with focus on that control. Only when all
        /// three pass does it fill and then refresh, in that order, so the grids read what the fill
        /// just produced. A failed fill only shows its message, so the refresh still runs and shows
        /// whatever the procedure then returns.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("تاریخ شروع معتبر نیست");
                tb_dat1.Focus();
                tb_dat1.SelectAll();
            }
            else if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("تاریخ پایان معتبر نیست");
                tb_dat2.Focus();
                tb_dat2.SelectAll();
            }
            else if (cmb_type_factor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع فاکتور را مشخص کنید");
                cmb_type_factor.Focus();
            }
            else
            {
                fill_table_factor();
                refresh_grid_factors();
                grid_factors_tax.Focus();
            }
        }

        private void fill_table_factor()
        {
            // Both dates pass through mainclass.ToSmalMiladiDate before they are sent; the text
            // boxes keep the text the user typed.
            string d1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
            string d2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);
            // The combo's zero-based index becomes a one-based code, so the third item, at index
            // 2, sends @typ 3.
            int typ = cmb_type_factor.SelectedIndex + 1;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "fill_tbl_tax";
                // CommandTimeout is in seconds, so 15000 allows a long-running procedure about 250
                // minutes before the call is cancelled.
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 6);
                com.Parameters.AddWithValue("@d1", d1);
                com.Parameters.AddWithValue("@d2", d2);
                com.Parameters.AddWithValue("@typ", typ);
                con.Open();
                com.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }

        private void refresh_grid_factors()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            DataSet ds = new DataSet();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "fill_tbl_tax";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 7);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);
                grid_factors_tax.DataSource = ds.Tables[0];
                grid_kala_tax.DataSource = ds.Tables[1];
                grid_unit_tax.DataSource = ds.Tables[2];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The text is first reformatted by main.machdate and written back, then checked. An
        /// invalid date only brings up a warning; focus still moves on, which is why label3_Click
        /// checks both dates again.
        /// </summary>
        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string dat = tb_dat2.Text;
            tb_dat2.Text = main.machdate(dat);
            if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("تاریخ معتبر نیست");
            }
        }

        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string dat = tb_dat1.Text;
            tb_dat1.Text = main.machdate(dat);
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("تاریخ معتبر نیست");
            }
        }

        /// <summary>
        /// Enter moves to the end date; SuppressKeyPress keeps the key from reaching the text box.
        /// </summary>
        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_dat2.Focus();
            }
        }

        /// <summary>
        /// Enter from the end date moves focus on to the Show label, so the range can be confirmed
        /// from the keyboard.
        /// </summary>
        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                lbl_show.Focus();
            }
        }

        /// <summary>
        /// Enter and Leave swap the label between PaleVioletRed and DodgerBlue; DodgerBlue is the
        /// colour the designer sets at start.
        /// </summary>
        private void lbl_show_Enter(object sender, EventArgs e)
        {
            lbl_show.ForeColor = System.Drawing.Color.PaleVioletRed;
        }

        private void lbl_show_Leave(object sender, EventArgs e)
        {
            lbl_show.ForeColor = System.Drawing.Color.DodgerBlue;
        }

        private void grid_factors_tax_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
        }

        private void change_selected(int id, int sel)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            DataSet ds = new DataSet();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "fill_tbl_tax";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 8);
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@sel", sel);
                con.Open();
                com.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }

        private void change_cod_darai(int id, string cod)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            DataSet ds = new DataSet();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "fill_tbl_tax";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 9);
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@cod_darie", cod);
                con.Open();
                com.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }

        private void grid_factors_tax_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saved grid settings are loaded only for the invoices grid, and only when
        /// globalvarable.grid_setting is set. After the first read, if that grid has rows, the date
        /// boxes are filled with the earliest and latest dat in tax_factors, each formatted by
        /// dbo.pdate. This gives the Show label a starting range without typing.
        /// </summary>
        private void Tax_gov_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                grid_factors_tax.LoadComponentSettings();
            }
            refresh_grid_factors();
            if (grid_factors_tax.RowCount > 0)
            {
                DataSet ds = mainclass.selsql("select dbo.pdate( min(dat))  as dat from tax_factors");
                string str = ds.Tables[0].Rows[0]["dat"].ToString();
                tb_dat1.Text = str;
                ds = mainclass.selsql("select dbo.pdate( max(dat))  as dat from tax_factors");
                str = ds.Tables[0].Rows[0]["dat"].ToString();
                tb_dat2.Text = str;
            }
        }

        /// <summary>
        /// Only edits in the selected column are written back; id and selected are read from the
        /// current row of the same grid.
        /// </summary>
        private void grid_factors_tax_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (grid_factors_tax.CurrentColumn.Key == "selected")
            {
                int id = Convert.ToInt32(grid_factors_tax.GetRow().Cells["id"].Value.ToString());
                int sel = Convert.ToInt32(grid_factors_tax.GetRow().Cells["selected"].Value.ToString());
                change_selected(id, sel);
            }
        }

        /// <summary>
        /// Fires on CellUpdated, after the new value is committed to the row. Only the cod_darie
        /// column is written back.
        /// </summary>
        private void grid_kala_tax_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            if (grid_kala_tax.CurrentColumn.Key == "cod_darie")
            {
                int id = Convert.ToInt32(grid_kala_tax.GetRow().Cells["id"].Value.ToString());
                string cod = grid_kala_tax.GetRow().Cells["cod_darie"].Value.ToString();
                change_cod_darai(id, cod);
            }
        }

        /// <summary>
        /// Sending passes nothing from this form; the grids and date boxes are not handed to
        /// send_to_gov_tax.send.
        /// </summary>
        private void tb_send_Click(object sender, EventArgs e)
        {
            send_to_gov_tax.send();
        }

        /// <summary>
        /// Same pattern as the item grid, but here the key column is id_cod_darie and the save goes
        /// through change_id_cod_unit.
        /// </summary>
        private void grid_unit_tax_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            if (grid_unit_tax.CurrentColumn.Key == "id_cod_darie")
            {
                int id = Convert.ToInt32(grid_unit_tax.GetRow().Cells["id"].Value.ToString());
                string cod = grid_unit_tax.GetRow().Cells["id_cod_darie"].Value.ToString();
                change_id_cod_unit(id, cod);
            }
        }

        private void change_id_cod_unit(int id, string cod)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            DataSet ds = new DataSet();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "fill_tbl_tax";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 12);
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@cod_darie", cod);
                con.Open();
                com.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }

        /// <summary>
        /// Disposes the designer container if present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_factors_tax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tax_gov));
			Janus.Windows.GridEX.GridEXLayout grid_kala_tax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout grid_unit_tax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.cmb_type_factor = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.grid_factors_tax = new Janus.Windows.GridEX.GridEX();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.grid_kala_tax = new Janus.Windows.GridEX.GridEX();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.grid_unit_tax = new Janus.Windows.GridEX.GridEX();
			this.button2 = new System.Windows.Forms.Button();
			this.tb_send = new System.Windows.Forms.Button();
			this.lbl_show = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tb_dat2 = new System.Windows.Forms.TextBox();
			this.tb_dat1 = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_factors_tax)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_kala_tax)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_unit_tax)).BeginInit();
			this.SuspendLayout();
			// 
			// cmb_type_factor
			// 
			this.cmb_type_factor.FormattingEnabled = true;
			this.cmb_type_factor.Items.AddRange(new object[] {
            "فروش",
            "خرید",
            "برگشت فروش",
            "برگشت خرید "});
			this.cmb_type_factor.Location = new System.Drawing.Point(350, 21);
			this.cmb_type_factor.Name = "cmb_type_factor";
			this.cmb_type_factor.Size = new System.Drawing.Size(135, 22);
			this.cmb_type_factor.TabIndex = 9;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(0, 63);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeftLayout = true;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(913, 479);
			this.tabControl1.TabIndex = 8;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.grid_factors_tax);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(905, 452);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "فاکتورها";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// grid_factors_tax
			// 
			grid_factors_tax_DesignTimeLayout.LayoutString = resources.GetString("grid_factors_tax_DesignTimeLayout.LayoutString");
			this.grid_factors_tax.DesignTimeLayout = grid_factors_tax_DesignTimeLayout;
			this.grid_factors_tax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_factors_tax.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.grid_factors_tax.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.grid_factors_tax.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
			this.grid_factors_tax.Font = new System.Drawing.Font("Tahoma", 9F);
			this.grid_factors_tax.GroupByBoxVisible = false;
			this.grid_factors_tax.Location = new System.Drawing.Point(3, 3);
			this.grid_factors_tax.Name = "grid_factors_tax";
			this.grid_factors_tax.RecordNavigator = true;
			this.grid_factors_tax.Size = new System.Drawing.Size(899, 446);
			this.grid_factors_tax.TabIndex = 5;
			this.grid_factors_tax.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.grid_factors_tax.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.grid_factors_tax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.grid_factors_tax.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_factors_tax_CellValueChanged);
			this.grid_factors_tax.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_factors_tax_CellEdited);
			this.grid_factors_tax.CurrentCellChanged += new System.EventHandler(this.grid_factors_tax_CurrentCellChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.grid_kala_tax);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(905, 452);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "کدهای کالا";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// grid_kala_tax
			// 
			grid_kala_tax_DesignTimeLayout.LayoutString = resources.GetString("grid_kala_tax_DesignTimeLayout.LayoutString");
			this.grid_kala_tax.DesignTimeLayout = grid_kala_tax_DesignTimeLayout;
			this.grid_kala_tax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_kala_tax.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.grid_kala_tax.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
			this.grid_kala_tax.Font = new System.Drawing.Font("Tahoma", 9F);
			this.grid_kala_tax.GroupByBoxVisible = false;
			this.grid_kala_tax.Location = new System.Drawing.Point(3, 3);
			this.grid_kala_tax.Name = "grid_kala_tax";
			this.grid_kala_tax.Size = new System.Drawing.Size(899, 446);
			this.grid_kala_tax.TabIndex = 6;
			this.grid_kala_tax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.grid_kala_tax.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_kala_tax_CellUpdated);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.grid_unit_tax);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(905, 452);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "واحدهای شمارش";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// grid_unit_tax
			// 
			grid_unit_tax_DesignTimeLayout.LayoutString = resources.GetString("grid_unit_tax_DesignTimeLayout.LayoutString");
			this.grid_unit_tax.DesignTimeLayout = grid_unit_tax_DesignTimeLayout;
			this.grid_unit_tax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_unit_tax.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.grid_unit_tax.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
			this.grid_unit_tax.Font = new System.Drawing.Font("Tahoma", 9F);
			this.grid_unit_tax.GroupByBoxVisible = false;
			this.grid_unit_tax.Location = new System.Drawing.Point(0, 0);
			this.grid_unit_tax.Name = "grid_unit_tax";
			this.grid_unit_tax.Size = new System.Drawing.Size(905, 452);
			this.grid_unit_tax.TabIndex = 6;
			this.grid_unit_tax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.grid_unit_tax.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_unit_tax_CellUpdated);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(828, 548);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 30);
			this.button2.TabIndex = 7;
			this.button2.Text = "خروج";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// tb_send
			// 
			this.tb_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_send.Location = new System.Drawing.Point(201, 548);
			this.tb_send.Name = "tb_send";
			this.tb_send.Size = new System.Drawing.Size(75, 30);
			this.tb_send.TabIndex = 6;
			this.tb_send.Text = "ارسال";
			this.tb_send.UseVisualStyleBackColor = true;
			this.tb_send.Click += new System.EventHandler(this.tb_send_Click);
			// 
			// lbl_show
			// 
			this.lbl_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_show.AutoSize = true;
			this.lbl_show.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.lbl_show.ForeColor = System.Drawing.Color.DodgerBlue;
			this.lbl_show.Location = new System.Drawing.Point(289, 22);
			this.lbl_show.Name = "lbl_show";
			this.lbl_show.Size = new System.Drawing.Size(40, 14);
			this.lbl_show.TabIndex = 4;
			this.lbl_show.Text = "نمایش";
			this.lbl_show.Click += new System.EventHandler(this.label3_Click);
			this.lbl_show.Enter += new System.EventHandler(this.lbl_show_Enter);
			this.lbl_show.Leave += new System.EventHandler(this.lbl_show_Leave);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(669, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 14);
			this.label2.TabIndex = 3;
			this.label2.Text = "تا تاریخ:";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(855, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 14);
			this.label1.TabIndex = 2;
			this.label1.Text = "از تاریخ:";
			// 
			// tb_dat2
			// 
			this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_dat2.Location = new System.Drawing.Point(514, 19);
			this.tb_dat2.Name = "tb_dat2";
			this.tb_dat2.Size = new System.Drawing.Size(149, 22);
			this.tb_dat2.TabIndex = 1;
			this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
			this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
			this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
			// 
			// tb_dat1
			// 
			this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_dat1.Location = new System.Drawing.Point(724, 19);
			this.tb_dat1.Name = "tb_dat1";
			this.tb_dat1.Size = new System.Drawing.Size(114, 22);
			this.tb_dat1.TabIndex = 0;
			this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
			this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
			this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave);
			// 
			// Tax_gov
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(915, 605);
			this.Controls.Add(this.cmb_type_factor);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.tb_send);
			this.Controls.Add(this.lbl_show);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tb_dat2);
			this.Controls.Add(this.tb_dat1);
			this.Name = "Tax_gov";
			this.Text = "ارسال اطلاعات به سامانه موعدیان";
			this.Load += new System.EventHandler(this.Tax_gov_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_factors_tax)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_kala_tax)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_unit_tax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
