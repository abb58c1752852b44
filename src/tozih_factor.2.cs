/*
 * Edits two parallel sets of invoice-end settings, each made of a day count, a default discount
 * percentage and a usage mode, plus a grid of items with a selection flag and a per-item
 * percentage. Every read and write goes through the stored procedure tozih_factor_sp, and the
 * integer @st parameter picks the operation. Load reads both header rows (mode 3) and then binds
 * both grids. Grid checkbox and percentage edits are written back at once, one row per call.
 * button1 checks the header fields, saves them in one call (mode 2) and closes the form. Typed
 * characters in a grid build a search pattern kept in sstr_tozih1 or sstr_tozih2. That pattern is
 * copied into a hidden textbox, which the fill methods send as the filter.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class tozih_factor : orginal1
    {
        private UIButton button1;
        private UIButton button2;
        private ComboBox cb_kala_group;
        private ComboBox cb_kala_group_2;
        private UIComboBox cmb_use_sumfactor1;
        private UIComboBox cmb_use_sumfactor2;
        private IContainer components = null;
        public GridEX dg_prc_tozih1;
        public GridEX dg_prc_tozih2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label lb_Producer;
        /// <summary>
        /// flag1 and flag2 gate the CellValueChanged handlers: a checkbox change is written to the
        /// database only while the flag is true. Load holds both flags false while the grids are
        /// first bound and sets them true afterwards.
        /// </summary>
        private bool flag1 = false;
        private bool flag2 = false;
        private GroupBox gbx_pricetype;
        private GroupBox groupBox1;
        private TextBox tb_per1;
        private TextBox tb_per2;
        private TextBox tb_roz1;
        private TextBox tb_roz2;
        /// <summary>
        /// Characters typed into grid 1 outside column 3 build up here. The text is wrapped in %
        /// and copied into tb_search_tozih1, and tb_per1_KeyDown reuses it. A Left-arrow press in
        /// the grid empties it.
        /// </summary>
        private string sstr_tozih1 = "";
        private TextBox tb_search_tozih1;
        /// <summary>
        /// The second-grid counterpart of sstr_tozih1, fed by dg_prc_tozih2_KeyPress and read by
        /// tb_per2_KeyDown.
        /// </summary>
        private string sstr_tozih2 = "";
        private TextBox tb_search_tozih2;
        private Janus.Windows.EditControls.UIButton btn_help;

        public tozih_factor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose (disposing true),
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the item-group lists for both combo boxes with mode 14. The same adapter fills two
        /// separate DataSets, so each combo binds to its own DataTable and the two selections stay
        /// independent. Both lists show the "nam" column, carry "id" as the value, and start with
        /// no selection (index -1). A SqlException is shown to the user and logged; any other
        /// exception is only logged.
        /// </summary>
        public void fill_cb_group()
        {
            DataSet dataSet = new DataSet();
            DataSet set2 = new DataSet();
            try
            {
                SqlCommand selectCommand = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 14);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter.Fill(dataSet);
                // The second Fill runs the query again into set2. This gives cb_kala_group_2 a
                // table of its own instead of sharing one table, and its current position, with
                // cb_kala_group.
                adapter.Fill(set2);
                this.cb_kala_group.DataSource = dataSet.Tables[0];
                this.cb_kala_group.ValueMember = "id";
                this.cb_kala_group.DisplayMember = "nam";
                this.cb_kala_group.SelectedIndex = -1;
                this.cb_kala_group_2.DataSource = set2.Tables[0];
                this.cb_kala_group_2.ValueMember = "id";
                this.cb_kala_group_2.DisplayMember = "nam";
                this.cb_kala_group_2.SelectedIndex = -1;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", exception.Message.setlenformsg(), "4");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih1()", exception2.Message.setlenformsg(), "");
            }
        }

        public void fill_dgprc_tozih1()
        {
            int num = 0;
            DataSet dataSet = new DataSet();
            // An empty pattern is replaced by "%%" and written back into the textbox, so later
            // reads of the textbox see the same value that was sent.
            if (string.IsNullOrEmpty(this.tb_search_tozih1.Text))
            {
                this.tb_search_tozih1.Text = "%%";
            }
            // Index 0 and index -1 both send group 0, so the first list entry filters the same way
            // as no selection. For example, choosing the third entry whose id is 7 sends @per1 =
            // 7.
            if ((this.cb_kala_group.SelectedIndex == 0) || (this.cb_kala_group.SelectedIndex == -1))
            {
                num = 0;
            }
            else
            {
                num = Convert.ToInt32(this.cb_kala_group.SelectedValue);
            }
            try
            {
                SqlCommand selectCommand = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 4);
                selectCommand.Parameters.AddWithValue("@sstr1", this.tb_search_tozih1.Text);
                selectCommand.Parameters.AddWithValue("@per1", num);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter.Fill(dataSet);
                this.dg_prc_tozih1.AutomaticSort = false;
                this.dg_prc_tozih1.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", exception.Message.setlenformsg(), "4");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih1()", exception2.Message.setlenformsg(), "");
            }
        }

        public void fill_dgprc_tozih2()
        {
            int num = 0;
            DataSet dataSet = new DataSet();
            if (string.IsNullOrEmpty(this.tb_search_tozih2.Text))
            {
                this.tb_search_tozih2.Text = "%%";
            }
            if ((this.cb_kala_group_2.SelectedIndex == 0) || (this.cb_kala_group_2.SelectedIndex == -1))
            {
                num = 0;
            }
            else
            {
                num = Convert.ToInt32(this.cb_kala_group_2.SelectedValue);
            }
            try
            {
                SqlCommand selectCommand = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 5);
                selectCommand.Parameters.AddWithValue("@sstr2", this.tb_search_tozih2.Text);
                selectCommand.Parameters.AddWithValue("@per1", num);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter.Fill(dataSet);
                // Rebinds both group combos, not only cb_kala_group_2, before the grid receives
                // its new data.
                this.fill_cb_group();
                this.dg_prc_tozih2.AutomaticSort = false;
                this.dg_prc_tozih2.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", exception.Message.setlenformsg(), "5");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih2()", exception2.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Order of the startup sequence: reset both search patterns, set the mode combos to a
        /// default, read the stored header values (mode 3), then bind both grids with the checkbox
        /// write-back turned off. Grid layouts are restored last.
        /// </summary>
        private void tozih_factor_Load(object sender, EventArgs e)
        {
            // Starting from "%%" means the first fills of both grids send an unrestricted pattern.
            this.tb_search_tozih1.Text = "%%";
            this.tb_search_tozih2.Text = "%%";
            // Index 1 is the fallback. It stays in place when the procedure returns no row for
            // that side.
            this.cmb_use_sumfactor1.SelectedIndex = 1;
            this.cmb_use_sumfactor2.SelectedIndex = 1;
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand command = connection.CreateCommand();
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "tozih_factor_sp";
                command.Parameters.AddWithValue("@st", 3);
                DataSet set = new DataSet();
                new SqlDataAdapter(command).Fill(set);
                // The first result table supplies the first-row settings and the second table
                // supplies the second-row settings; each uses only its first row. If a table has
                // no rows, the day and percentage boxes show "0" and the mode combo keeps index 1.
                if (set.Tables[0].Rows.Count > 0)
                {
                    this.tb_per1.Text = set.Tables[0].Rows[0]["per"].ToString();
                    this.tb_roz1.Text = set.Tables[0].Rows[0]["tadad_roz"].ToString();
                    // use_sumf is stored 1-based and the combo is 0-based, so a stored 2 selects
                    // index 1 and a stored 1 selects index 0. button1_Click reverses this with +1
                    // when saving. The subtraction is checked, so an overflow raises an exception
                    // that the general catch only logs.
                    this.cmb_use_sumfactor1.SelectedIndex = checked(Convert.ToInt32(set.Tables[0].Rows[0]["use_sumf"].ToString().Nz("0")) - 1);
                }
                else
                {
                    this.tb_per1.Text = "0";
                    this.tb_roz1.Text = "0";
                }
                if (set.Tables[1].Rows.Count > 0)
                {
                    this.tb_per2.Text = set.Tables[1].Rows[0]["per"].ToString();
                    this.tb_roz2.Text = set.Tables[1].Rows[0]["tadad_roz"].ToString();
                    this.cmb_use_sumfactor2.SelectedIndex = checked(Convert.ToInt32(set.Tables[1].Rows[0]["use_sumf"].ToString().Nz("0")) - 1);
                }
                else
                {
                    this.tb_per2.Text = "0";
                    this.tb_roz2.Text = "0";
                }
                set.Dispose();
                connection.Close();
                // With KeyPreview on, tozih_factor_KeyDown sees each key before the focused
                // control does. That is how Escape and Enter are handled form-wide.
                this.KeyPreview = true;
                this.tb_roz1.Focus();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,tozih_factor_Load()", exception.Message.setlenformsg(), "0");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,tozih_factor_Load()", exception2.Message.setlenformsg(), "");
            }
            // The flags are false during both fills, so the CellValueChanged handlers never send
            // mode 6 or 7 calls for values that only came from binding.
            this.flag1 = false;
            this.flag2 = false;
            this.fill_dgprc_tozih1();
            this.fill_dgprc_tozih2();
            this.flag1 = true;
            this.flag2 = true;
            // Saved grid layouts are applied only when the global grid setting is on, and only
            // after the DataSources are set.
            if (globalvarable.grid_setting)
            {
                this.dg_prc_tozih1.LoadComponentSettings();
                this.dg_prc_tozih2.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Checks the fields in a fixed order: days 1, days 2, percent 1, percent 2, mode 1, mode
        /// 2. The first failure shows a message, focuses that field and ends the handler, so
        /// nothing is saved until every check passes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A day count is accepted if IsNumeric passes or if the trimmed text equals the fixed
            // word this handler compares against.
            if (!this.tb_roz1.Text.IsNumeric("", 0, 1) && (this.tb_roz1.Text.Trim() != "نقدی"))
            {
                MessageBox.Show("لطفا تعداد روز را اصلاح کنید");
                this.tb_roz1.Focus();
                this.tb_roz1.SelectAll();
            }
            else if (!this.tb_roz2.Text.IsNumeric("", 0, 1) && (this.tb_roz2.Text.Trim() != "نقدی"))
            {
                MessageBox.Show("لطفا تعداد روز را اصلاح کنید");
                this.tb_roz2.Focus();
                this.tb_roz2.SelectAll();
            }
            else if (!this.tb_per1.Text.IsNumeric("", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                this.tb_per1.Focus();
            }
            else if (!this.tb_per2.Text.IsNumeric("", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                this.tb_per2.Focus();
            }
            else if (this.cmb_use_sumfactor1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نحوه استفاده از جمع مبلغ فاکتور را برای ردیف اول مشخص کنید ");
                this.cmb_use_sumfactor1.Focus();
            }
            else if (this.cmb_use_sumfactor2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نحوه استفاده از جمع مبلغ فاکتور را برای ردیف دوم مشخص کنید ");
                this.cmb_use_sumfactor2.Focus();
            }
            else
            {
                // A day text that converts to the integer 0 is replaced by the fixed word before
                // saving. For example, "0" becomes the word and "30" is sent as "30". Text that
                // Convert.ToInt32 rejects, such as the word itself, throws; the catch then keeps
                // the text as typed and logs the exception.
                string roz1 = this.tb_roz1.Text.Nz("0");
                try
                {
                    if (Convert.ToInt32(this.tb_roz1.Text.Nz("0")) == 0)
                    {
                        roz1 = "نقدی";
                    }
                }
                catch (Exception exception)
                {
                    roz1 = this.tb_roz1.Text.Nz("0");
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", exception.Message.setlenformsg(), "");
                }
                string roz2 = this.tb_roz2.Text.Nz("0");
                try
                {
                    if (Convert.ToInt32(this.tb_roz2.Text.Nz("0")) == 0)
                    {
                        roz2 = "نقدی";
                    }
                }
                catch (Exception exception2)
                {
                    roz2 = this.tb_roz2.Text.Nz("0");
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", exception2.Message.setlenformsg(), "");
                }
                // Converts each combo index back to the stored 1-based value, so index 1 is saved
                // as 2.
                int num = checked(this.cmb_use_sumfactor1.SelectedIndex + 1);
                int num2 = checked(this.cmb_use_sumfactor2.SelectedIndex + 1);
                SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                SqlCommand command = connection1.CreateCommand();
                try
                {
                    connection1.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "tozih_factor_sp";
                    command.Parameters.AddWithValue("@st", 2);
                    // Both percentages are sent as the raw textbox text; no numeric conversion is
                    // done here.
                    command.Parameters.AddWithValue("@per1", this.tb_per1.Text);
                    command.Parameters.AddWithValue("@per2", this.tb_per2.Text);
                    command.Parameters.AddWithValue("@tadad_roz1", roz1);
                    command.Parameters.AddWithValue("@tadad_roz2", roz2);
                    command.Parameters.AddWithValue("@use_sumf1", num);
                    command.Parameters.AddWithValue("@use_sumf2", num2);
                    // Close is reached only if ExecuteNonQuery returns without an exception. On a
                    // SqlException the message is shown and the form stays open with the entered
                    // values.
                    command.ExecuteNonQuery();
                    MessageBox.Show("ثبت شد");
                    base.Close();
                }
                catch (SqlException exception3)
                {
                    MessageBox.Show(exception3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tozih_factor_sp", exception3.Message.setlenformsg(), "0");
                }
                catch (Exception exception4)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", exception4.Message.setlenformsg(), "");
                }
            }
        }

        /// <summary>
        /// Closes the form without saving any header settings. Grid checkbox and percentage edits
        /// were already written as they happened.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Because KeyPreview is on, Escape closes the form and Enter is turned into a Tab from any
        /// focused control. The focused control's own KeyDown handler, such as tb_per1_KeyDown,
        /// still receives the same Enter press.
        /// </summary>
        private void tozih_factor_KeyDown(object sender1, KeyEventArgs kle)
        {
            if (kle.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (kle.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// After the shared leave helper runs, an emptied percentage box is set back to "0", so the
        /// next save or Enter sees a number.
        /// </summary>
        private void tb_per1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_per1.Text))
            {
                this.tb_per1.Text = "0";
            }
        }

        private void tb_per2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_per2.Text))
            {
                this.tb_per2.Text = "0";
            }
        }

        /// <summary>
        /// A Left-arrow press outside column 3 discards the typed search, sets the pattern back to
        /// "%%" and reloads grid 1 unfiltered. In column 3 the key is left to the grid. Pause
        /// removes any sorting the user applied to the grid.
        /// </summary>
        private void dg_prc_tozih1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    if (this.dg_prc_tozih1.Col == 3)
                    {
                        break;
                    }
                    this.sstr_tozih1 = "";
                    this.tb_search_tozih1.Text = "";
                    this.tb_search_tozih1.Text = "%%";
                    this.fill_dgprc_tozih1();
                    break;

                default:
                    if (e.KeyCode == Keys.Pause)
                    {
                        myclass.s.remove_gridex_sorts(this.dg_prc_tozih1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds an incremental search from keystrokes in any column except column 3. Each
        /// accepted character is appended to sstr_tozih1, the result is wrapped in %, and grid 1 is
        /// refilled.
        /// </summary>
        private void dg_prc_tozih1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dg_prc_tozih1.Col != 3)
            {
                // Accepts characters strictly between U+007F and U+00FF, strictly between U+05EA
                // and U+06CD, or strictly between the apostrophe and the colon. The last range
                // covers the digits and the symbols ( ) * + , - . /. Plain ASCII letters and
                // spaces are not accepted.
                if (((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || (((e.KeyChar > '\u05ea') && (e.KeyChar < '\u06cd')) || ((e.KeyChar > '\'') && (e.KeyChar < ':'))))
                {
                    // Trace: with sstr_tozih1 holding "a1", typing "5" gives oldValue "%a1%" and
                    // new text "%a15%". The two differ, so the grid is requeried with the longer
                    // pattern.
                    string oldValue = "%" + this.sstr_tozih1 + "%";
                    this.sstr_tozih1 = this.sstr_tozih1 + e.KeyChar;
                    this.tb_search_tozih1.Text = "%" + this.sstr_tozih1 + "%";
                    if (this.tb_search_tozih1.Text != oldValue)
                    {
                        this.fill_dgprc_tozih1();
                    }
                }
            }
        }

        /// <summary>
        /// Same key handling as dg_prc_tozih1_KeyDown, but it clears and refills the second grid's
        /// search.
        /// </summary>
        private void dg_prc_tozih2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    if (this.dg_prc_tozih2.Col == 3)
                    {
                        break;
                    }
                    this.sstr_tozih2 = "";
                    this.tb_search_tozih2.Text = "";
                    this.tb_search_tozih2.Text = "%%";
                    this.fill_dgprc_tozih2();
                    break;

                default:
                    if (e.KeyCode == Keys.Pause)
                    {
                        myclass.s.remove_gridex_sorts(this.dg_prc_tozih2);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same incremental search as dg_prc_tozih1_KeyPress, using sstr_tozih2 and
        /// fill_dgprc_tozih2.
        /// </summary>
        private void dg_prc_tozih2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dg_prc_tozih2.Col != 3)
            {
                if (((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || (((e.KeyChar > '\u05ea') && (e.KeyChar < '\u06cd')) || ((e.KeyChar > '\'') && (e.KeyChar < ':'))))
                {
                    string oldValue = "%" + this.sstr_tozih2 + "%";
                    this.sstr_tozih2 = this.sstr_tozih2 + e.KeyChar;
                    this.tb_search_tozih2.Text = "%" + this.sstr_tozih2 + "%";
                    if (this.tb_search_tozih2.Text != oldValue)
                    {
                        this.fill_dgprc_tozih2();
                    }
                }
            }
        }

        /// <summary>
        /// Saves a checkbox change in grid 1 at once with mode 6. It runs only when the grid has
        /// rows, flag1 is true and the changed column is "sel". The row is identified by its "id"
        /// cell, and the new state is read from the grid's current row.
        /// </summary>
        private void dg_prc_tozih1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_prc_tozih1.RowCount > 0)
            {
                if (this.flag1)
                {
                    if (e.Column.Key == "sel")
                    {
                        bool flag = Convert.ToBoolean(this.dg_prc_tozih1.GetValue("sel"));
                        int num = Convert.ToInt32(this.dg_prc_tozih1.CurrentRow.Cells["id"].Value);
                        SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                        try
                        {
                            connection1.Open();
                            SqlCommand command = connection1.CreateCommand();
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "tozih_factor_sp";
                            command.Parameters.AddWithValue("@st", 6);
                            command.Parameters.AddWithValue("@idprc1", num);
                            command.Parameters.AddWithValue("@sel1", flag);
                            command.ExecuteNonQuery();
                        }
                        catch (SqlException exception)
                        {
                            MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("run_sp", "tozih_factor_sp", exception.Message.setlenformsg(), "6");
                        }
                        catch (Exception exception2)
                        {
                            run_sp.set_exception_log("run_sp", "no_sp,dg_prc_tozih1_CellValueChanged()", exception2.Message.setlenformsg(), "");
                        }
                        finally
                        {
                            // The connection is closed in finally, so a failed call does not leave
                            // it open.
                            connection1.Close();
                        }
                    }
                }
            }
        }

        private void dg_prc_tozih2_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_prc_tozih2.RowCount > 0)
            {
                if (this.flag2)
                {
                    if (e.Column.Key == "sel")
                    {
                        bool flag = Convert.ToBoolean(this.dg_prc_tozih2.GetValue("sel"));
                        int num = Convert.ToInt32(this.dg_prc_tozih2.CurrentRow.Cells["id"].Value);
                        SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                        try
                        {
                            connection1.Open();
                            SqlCommand command = connection1.CreateCommand();
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "tozih_factor_sp";
                            command.Parameters.AddWithValue("@st", 7);
                            command.Parameters.AddWithValue("@idprc2", num);
                            command.Parameters.AddWithValue("@sel2", flag);
                            command.ExecuteNonQuery();
                        }
                        catch (SqlException exception)
                        {
                            MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("run_sp", "tozih_factor_sp", exception.Message.setlenformsg(), "7");
                        }
                        catch (Exception exception2)
                        {
                            run_sp.set_exception_log("run_sp", "no_sp,dg_prc_tozih2_CellValueChanged()", exception2.Message.setlenformsg(), "");
                        }
                        finally
                        {
                            connection1.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the first default-percentage box sends that percentage with the current search
        /// pattern and group (mode 12). It then reloads grid 1 and moves back to the row that was
        /// current before the reload.
        /// </summary>
        private void tb_per1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int num;
                // Here only index -1 becomes group 0. Any other index, including 0, sends its
                // SelectedValue.
                if (this.cb_kala_group.SelectedIndex == -1)
                {
                    num = 0;
                }
                else
                {
                    num = Convert.ToInt32(this.cb_kala_group.SelectedValue);
                }
                if (string.IsNullOrEmpty(this.tb_per1.Text))
                {
                    this.tb_per1.Text = "0";
                }
                decimal num2 = 0M;
                // A value that fails IsNumeric stops the handler before any database call. An
                // empty box was already set to "0" just above, so it passes as zero.
                if (!this.tb_per1.Text.IsNumeric("", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                    this.tb_per1.Focus();
                }
                else
                {
                    num2 = Convert.ToDecimal(this.tb_per1.Text);
                    int num3 = 0;
                    // Keeps the current row's id, or 0 when the grid is empty, so the same row can
                    // be found again after the refill.
                    if (this.dg_prc_tozih1.RowCount > 0)
                    {
                        num3 = Convert.ToInt32(this.dg_prc_tozih1.CurrentRow.Cells["id"].Value);
                    }
                    // The pattern comes from sstr_tozih1 rather than the hidden textbox. With no
                    // typed search it is "%%"; after typing "ab" it is "%ab%".
                    string pattern = "%" + this.sstr_tozih1 + "%";
                    SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                    SqlCommand command = connection1.CreateCommand();
                    try
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "tozih_factor_sp";
                        // 0x3a98 is 15000, and CommandTimeout is in seconds.
                        command.CommandTimeout = 0x3a98;
                        command.Parameters.AddWithValue("@st", 12);
                        command.Parameters.AddWithValue("@ptk_tozih1", num2);
                        command.Parameters.AddWithValue("@sstr1", pattern);
                        command.Parameters.AddWithValue("@per1", num);
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", exception.Message.setlenformsg(), "12");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih1_CellEdited()", exception2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        command.Dispose();
                        connection1.Close();
                        connection1.Dispose();
                    }
                    // The refill runs after the finally block, so grid 1 is reloaded whether or
                    // not the update succeeded.
                    this.fill_dgprc_tozih1();
                    if (this.dg_prc_tozih1.RowCount > 0)
                    {
                        try
                        {
                            // Finds the row whose id equals the remembered value. Any exception is
                            // ignored, so a row that no longer exists just leaves the grid at its
                            // default position.
                            this.dg_prc_tozih1.Find(this.dg_prc_tozih1.RootTable.Columns["id"], ConditionOperator.Equal, num3, 0, 1);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the "darsad" cell of a grid 1 row is edited, that row's percentage is saved with
        /// mode 10, keyed by its "id" cell. An empty cell is sent as 0; non-numeric text makes
        /// Convert.ToDecimal throw before the try block.
        /// </summary>
        private void dg_prc_tozih1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_prc_tozih1.RowCount > 0)
            {
                decimal num = 0M;
                if (e.Column.Key == "darsad")
                {
                    if (!string.IsNullOrEmpty(this.dg_prc_tozih1.CurrentRow.Cells["darsad"].Text))
                    {
                        num = Convert.ToDecimal(this.dg_prc_tozih1.CurrentRow.Cells["darsad"].Text);
                    }
                    int num2 = Convert.ToInt32(this.dg_prc_tozih1.CurrentRow.Cells["id"].Value);
                    SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                    SqlCommand command = connection1.CreateCommand();
                    try
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "tozih_factor_sp";
                        command.CommandTimeout = 0x3a98;
                        command.Parameters.AddWithValue("@st", 10);
                        command.Parameters.AddWithValue("@idprc1", num2);
                        command.Parameters.AddWithValue("@ptk_tozih1", num);
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", exception.Message.setlenformsg(), "10");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih1_CellEdited()", exception2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        command.Dispose();
                        connection1.Close();
                        connection1.Dispose();
                    }
                }
            }
        }

        private void dg_prc_tozih2_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (this.dg_prc_tozih2.RowCount > 0)
            {
                decimal num = 0M;
                if (e.Column.Key == "darsad")
                {
                    if (!string.IsNullOrEmpty(this.dg_prc_tozih2.CurrentRow.Cells["darsad"].Text))
                    {
                        num = Convert.ToDecimal(this.dg_prc_tozih2.CurrentRow.Cells["darsad"].Text);
                    }
                    int num2 = Convert.ToInt32(this.dg_prc_tozih2.CurrentRow.Cells["id"].Value);
                    SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                    SqlCommand command = connection1.CreateCommand();
                    try
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "tozih_factor_sp";
                        command.CommandTimeout = 0x3a98;
                        command.Parameters.AddWithValue("@st", 11);
                        command.Parameters.AddWithValue("@idprc2", num2);
                        command.Parameters.AddWithValue("@ptk_tozih2", num);
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", exception.Message.setlenformsg(), "11");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih2_CellEdited()", exception2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        command.Dispose();
                        connection1.Close();
                        connection1.Dispose();
                    }
                }
            }
        }

        private void tb_per2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(this.tb_per2.Text))
                {
                    this.tb_per2.Text = "0";
                }
                // The pattern is built from sstr_tozih2, so it is "%%" until something is typed
                // into grid 2.
                string pattern = "%" + this.sstr_tozih2 + "%";
                decimal num = 0M;
                if (!this.tb_per2.Text.IsNumeric("", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                    this.tb_per2.Focus();
                }
                else
                {
                    num = Convert.ToDecimal(this.tb_per2.Text);
                    // Keeps the current grid 2 row id, or 0 when empty, for the Find after the
                    // refill.
                    int num2 = 0;
                    if (this.dg_prc_tozih2.RowCount > 0)
                    {
                        num2 = Convert.ToInt32(this.dg_prc_tozih2.CurrentRow.Cells["id"].Value);
                    }
                    SqlConnection connection1 = new SqlConnection(mainclass.ConString());
                    SqlCommand command = connection1.CreateCommand();
                    try
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "tozih_factor_sp";
                        command.CommandTimeout = 0x3a98;
                        command.Parameters.AddWithValue("@st", 13);
                        command.Parameters.AddWithValue("@ptk_tozih2", num);
                        command.Parameters.AddWithValue("@sstr1", pattern);
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", exception.Message.setlenformsg(), "13");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,tb_per2_KeyDown()", exception2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        command.Dispose();
                        connection1.Close();
                        connection1.Dispose();
                    }
                    this.fill_dgprc_tozih2();
                    if (this.dg_prc_tozih2.RowCount > 0)
                    {
                        try
                        {
                            this.dg_prc_tozih2.Find(this.dg_prc_tozih2.RootTable.Columns["id"], ConditionOperator.Equal, num2, 0, 1);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the controls and wires every event handler used in this class. Both grid layouts
        /// come from the form's resources. The two search textboxes and both usage-mode combos with
        /// their labels are created invisible, and the combos are also disabled. As a result, the
        /// mode values that button1_Click checks are the ones set in code during Load.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            GridEXLayout layout2 = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(tozih_factor));
            UIComboBoxItem item = new UIComboBoxItem();
            UIComboBoxItem item2 = new UIComboBoxItem();
            UIComboBoxItem item3 = new UIComboBoxItem();
            UIComboBoxItem item4 = new UIComboBoxItem();
            this.button1 = new UIButton();
            this.button2 = new UIButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tb_roz1 = new TextBox();
            this.tb_per1 = new TextBox();
            this.tb_roz2 = new TextBox();
            this.tb_per2 = new TextBox();
            this.gbx_pricetype = new GroupBox();
            this.label5 = new Label();
            this.cb_kala_group = new ComboBox();
            this.dg_prc_tozih1 = new GridEX();
            this.cmb_use_sumfactor1 = new UIComboBox();
            this.lb_Producer = new Label();
            this.cmb_use_sumfactor2 = new UIComboBox();
            this.groupBox1 = new GroupBox();
            this.label6 = new Label();
            this.cb_kala_group_2 = new ComboBox();
            this.label4 = new Label();
            this.dg_prc_tozih2 = new GridEX();
            this.label7 = new Label();
            this.tb_search_tozih1 = new TextBox();
            this.tb_search_tozih2 = new TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.gbx_pricetype.SuspendLayout();
            this.dg_prc_tozih1.BeginInit();
            this.groupBox1.SuspendLayout();
            this.dg_prc_tozih2.BeginInit();
            base.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new Point(0x2d3, 0x202);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = Color.SteelBlue;
            this.button1.Size = new Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new Point(0x297, 0x202);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = Color.SteelBlue;
            this.button2.Size = new Size(60, 60);
            this.button2.TabIndex = 3;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2d6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "تعداد روز:";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x202, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x80, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "پیش فرض درصد تخفیف:";
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2d1, 0x19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "تعداد روز:";
            this.tb_roz1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_roz1.BorderStyle = BorderStyle.FixedSingle;
            this.tb_roz1.Location = new Point(0x29b, 0x10);
            this.tb_roz1.MaxLength = 5;
            this.tb_roz1.Name = "tb_roz1";
            this.tb_roz1.Size = new Size(0x42, 0x16);
            this.tb_roz1.TabIndex = 0;
            this.tb_roz1.Tag = "label1,in";
            this.tb_roz1.Enter += new EventHandler(this.tb_roz1_Enter);
            this.tb_per1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_per1.BorderStyle = BorderStyle.FixedSingle;
            this.tb_per1.Location = new Point(0x198, 0x10);
            this.tb_per1.MaxLength = 6;
            this.tb_per1.Name = "tb_per1";
            this.tb_per1.Size = new Size(0x69, 0x16);
            this.tb_per1.TabIndex = 1;
            this.tb_per1.Tag = "label2,in";
            this.tb_per1.Enter += new EventHandler(this.tb_per1_Enter);
            this.tb_per1.KeyDown += new KeyEventHandler(this.tb_per1_KeyDown);
            this.tb_per1.Leave += new EventHandler(this.tb_per1_Leave);
            this.tb_roz2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_roz2.BorderStyle = BorderStyle.FixedSingle;
            this.tb_roz2.Location = new Point(0x29b, 0x15);
            this.tb_roz2.MaxLength = 5;
            this.tb_roz2.Name = "tb_roz2";
            this.tb_roz2.Size = new Size(0x3e, 0x16);
            this.tb_roz2.TabIndex = 0;
            this.tb_roz2.Tag = "label3,in";
            this.tb_roz2.Enter += new EventHandler(this.tb_roz2_Enter);
            this.tb_roz2.Leave += new EventHandler(this.tb_roz2_Leave);
            this.tb_per2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_per2.BorderStyle = BorderStyle.FixedSingle;
            this.tb_per2.Location = new Point(0x198, 0x15);
            this.tb_per2.MaxLength = 6;
            this.tb_per2.Name = "tb_per2";
            this.tb_per2.Size = new Size(100, 0x16);
            this.tb_per2.TabIndex = 1;
            this.tb_per2.Tag = "label4,in";
            this.tb_per2.Enter += new EventHandler(this.tb_per2_Enter);
            this.tb_per2.KeyDown += new KeyEventHandler(this.tb_per2_KeyDown);
            this.tb_per2.Leave += new EventHandler(this.tb_per2_Leave);
            this.gbx_pricetype.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_pricetype.Controls.Add(this.label5);
            this.gbx_pricetype.Controls.Add(this.cb_kala_group);
            this.gbx_pricetype.Controls.Add(this.dg_prc_tozih1);
            this.gbx_pricetype.Controls.Add(this.cmb_use_sumfactor1);
            this.gbx_pricetype.Controls.Add(this.tb_roz1);
            this.gbx_pricetype.Controls.Add(this.label1);
            this.gbx_pricetype.Controls.Add(this.tb_per1);
            this.gbx_pricetype.Controls.Add(this.label2);
            this.gbx_pricetype.Controls.Add(this.lb_Producer);
            this.gbx_pricetype.Location = new Point(4, 5);
            this.gbx_pricetype.Name = "gbx_pricetype";
            this.gbx_pricetype.Size = new Size(0x311, 0xf7);
            this.gbx_pricetype.TabIndex = 0;
            this.gbx_pricetype.TabStop = false;
            this.gbx_pricetype.Text = "تنظیمات ردیف اول";
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(0xe2, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x36, 14);
            this.label5.TabIndex = 0x15;
            this.label5.Text = "گروه  کالا";
            this.cb_kala_group.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cb_kala_group.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cb_kala_group.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cb_kala_group.FormattingEnabled = true;
            this.cb_kala_group.Location = new Point(0x2c, 0x10);
            this.cb_kala_group.Name = "cb_kala_group";
            this.cb_kala_group.Size = new Size(0xb0, 0x16);
            this.cb_kala_group.TabIndex = 20;
            this.cb_kala_group.SelectedIndexChanged += new EventHandler(this.cb_kala_group_SelectedIndexChanged);
            this.cb_kala_group.KeyDown += new KeyEventHandler(this.cb_kala_group_KeyDown);
            this.dg_prc_tozih1.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih1.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            this.dg_prc_tozih1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_prc_tozih1.BackColor = Color.WhiteSmoke;
            this.dg_prc_tozih1.BlendColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dg_prc_tozih1.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            this.dg_prc_tozih1.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih1.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            layout.LayoutString = manager.GetString("dg_prc_tozih1_DesignTimeLayout.LayoutString");
            this.dg_prc_tozih1.DesignTimeLayout = layout;
            this.dg_prc_tozih1.EnterKeyBehavior = EnterKeyBehavior.MoveToNextCell;
            this.dg_prc_tozih1.FocusCellFormatStyle.BackColor = Color.LightSkyBlue;
            this.dg_prc_tozih1.FocusCellFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih1.FocusStyle = Janus.Windows.GridEX.FocusStyle.EmphasizedCell;
            this.dg_prc_tozih1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_prc_tozih1.GridLineStyle = GridLineStyle.Dotted;
            this.dg_prc_tozih1.GroupByBoxVisible = false;
            this.dg_prc_tozih1.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_prc_tozih1.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prc_tozih1.Location = new Point(9, 0x30);
            this.dg_prc_tozih1.Name = "dg_prc_tozih1";
            this.dg_prc_tozih1.RecordNavigator = true;
            this.dg_prc_tozih1.RepeatHeaders = InheritableBoolean.False;
            this.dg_prc_tozih1.SelectedFormatStyle.BackColor = Color.LightSkyBlue;
            this.dg_prc_tozih1.SelectedFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih1.SelectedInactiveFormatStyle.BackColor = Color.LightSteelBlue;
            this.dg_prc_tozih1.SelectedInactiveFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih1.Size = new Size(770, 0xba);
            this.dg_prc_tozih1.TabIndex = 0x11;
            this.dg_prc_tozih1.TabKeyBehavior = TabKeyBehavior.ColumnNavigation;
            this.dg_prc_tozih1.VisualStyle = VisualStyle.Office2007;
            this.dg_prc_tozih1.CellValueChanged += new ColumnActionEventHandler(this.dg_prc_tozih1_CellValueChanged);
            this.dg_prc_tozih1.CellEdited += new ColumnActionEventHandler(this.dg_prc_tozih1_CellEdited);
            this.dg_prc_tozih1.KeyDown += new KeyEventHandler(this.dg_prc_tozih1_KeyDown);
            this.dg_prc_tozih1.KeyPress += new KeyPressEventHandler(this.dg_prc_tozih1_KeyPress);
            this.dg_prc_tozih1.MouseClick += new MouseEventHandler(this.dg_prc_tozih1_MouseClick);
            this.cmb_use_sumfactor1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_use_sumfactor1.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_use_sumfactor1.Enabled = false;
            item.FormatStyle.Alpha = 0;
            item.IsSeparator = false;
            item.Text = "بدون کسر تخفیف";
            item2.FormatStyle.Alpha = 0;
            item2.IsSeparator = false;
            item2.Text = "پس از کسر تخفیف";
            this.cmb_use_sumfactor1.Items.AddRange(new UIComboBoxItem[] { item, item2 });
            this.cmb_use_sumfactor1.Location = new Point(0x16c, 12);
            this.cmb_use_sumfactor1.Name = "cmb_use_sumfactor1";
            this.cmb_use_sumfactor1.SelectedItemFormatStyle.BackColor = Color.LightSteelBlue;
            this.cmb_use_sumfactor1.Size = new Size(0x1c, 0x16);
            this.cmb_use_sumfactor1.TabIndex = 2;
            this.cmb_use_sumfactor1.TabStop = false;
            this.cmb_use_sumfactor1.Tag = "lb_Producer,in";
            this.cmb_use_sumfactor1.Visible = false;
            this.cmb_use_sumfactor1.Enter += new EventHandler(this.cmb_use_sumfactor1_Enter);
            this.cmb_use_sumfactor1.Leave += new EventHandler(this.cmb_use_sumfactor1_Leave);
            this.lb_Producer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_Producer.AutoSize = true;
            this.lb_Producer.BackColor = Color.Transparent;
            this.lb_Producer.Location = new Point(0xad, 0x13);
            this.lb_Producer.Name = "lb_Producer";
            this.lb_Producer.Size = new Size(0xb0, 14);
            this.lb_Producer.TabIndex = 0x10;
            this.lb_Producer.Text = "نحوه استفاده از جمع مبلغ فاکتور :";
            this.lb_Producer.Visible = false;
            this.cmb_use_sumfactor2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_use_sumfactor2.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_use_sumfactor2.Enabled = false;
            item3.FormatStyle.Alpha = 0;
            item3.IsSeparator = false;
            item3.Text = "بدون کسر تخفیف";
            item4.FormatStyle.Alpha = 0;
            item4.IsSeparator = false;
            item4.Text = "پس از کسر تخفیف";
            this.cmb_use_sumfactor2.Items.AddRange(new UIComboBoxItem[] { item3, item4 });
            this.cmb_use_sumfactor2.Location = new Point(0x156, 0x18);
            this.cmb_use_sumfactor2.Name = "cmb_use_sumfactor2";
            this.cmb_use_sumfactor2.Size = new Size(0x19, 0x16);
            this.cmb_use_sumfactor2.TabIndex = 2;
            this.cmb_use_sumfactor2.TabStop = false;
            this.cmb_use_sumfactor2.Tag = "label7,in";
            this.cmb_use_sumfactor2.Visible = false;
            this.cmb_use_sumfactor2.Enter += new EventHandler(this.cmb_use_sumfactor2_Enter);
            this.cmb_use_sumfactor2.Leave += new EventHandler(this.cmb_use_sumfactor2_Leave);
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cb_kala_group_2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dg_prc_tozih2);
            this.groupBox1.Controls.Add(this.cmb_use_sumfactor2);
            this.groupBox1.Controls.Add(this.tb_per2);
            this.groupBox1.Controls.Add(this.tb_roz2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(4, 258);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x311, 0xf4);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات ردیف دوم";
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(0xf3, 0x19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x36, 14);
            this.label6.TabIndex = 0x17;
            this.label6.Text = "گروه  کالا";
            this.cb_kala_group_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cb_kala_group_2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cb_kala_group_2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cb_kala_group_2.FormattingEnabled = true;
            this.cb_kala_group_2.Location = new Point(0x36, 0x15);
            this.cb_kala_group_2.Name = "cb_kala_group_2";
            this.cb_kala_group_2.Size = new Size(0xb0, 0x16);
            this.cb_kala_group_2.TabIndex = 0x16;
            this.cb_kala_group_2.SelectedIndexChanged += new EventHandler(this.cb_kala_group_2_SelectedIndexChanged);
            this.cb_kala_group_2.KeyDown += new KeyEventHandler(this.cb_kala_group_2_KeyDown);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x1fc, 0x19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x80, 14);
            this.label4.TabIndex = 0x12;
            this.label4.Text = "پیش فرض درصد تخفیف:";
            this.dg_prc_tozih2.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih2.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            this.dg_prc_tozih2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_prc_tozih2.BackColor = Color.WhiteSmoke;
            this.dg_prc_tozih2.BlendColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dg_prc_tozih2.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            this.dg_prc_tozih2.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih2.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            layout2.LayoutString = manager.GetString("dg_prc_tozih2_DesignTimeLayout.LayoutString");
            this.dg_prc_tozih2.DesignTimeLayout = layout2;
            this.dg_prc_tozih2.EnterKeyBehavior = EnterKeyBehavior.MoveToNextCell;
            this.dg_prc_tozih2.FocusCellFormatStyle.BackColor = Color.LightSkyBlue;
            this.dg_prc_tozih2.FocusCellFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih2.FocusStyle = Janus.Windows.GridEX.FocusStyle.EmphasizedCell;
            this.dg_prc_tozih2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_prc_tozih2.GridLineStyle = GridLineStyle.Dotted;
            this.dg_prc_tozih2.GroupByBoxVisible = false;
            this.dg_prc_tozih2.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_prc_tozih2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prc_tozih2.Location = new Point(9, 0x34);
            this.dg_prc_tozih2.Name = "dg_prc_tozih2";
            this.dg_prc_tozih2.RecordNavigator = true;
            this.dg_prc_tozih2.RepeatHeaders = InheritableBoolean.False;
            this.dg_prc_tozih2.SelectedFormatStyle.BackColor = Color.LightSkyBlue;
            this.dg_prc_tozih2.SelectedFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih2.SelectedInactiveFormatStyle.BackColor = Color.LightSteelBlue;
            this.dg_prc_tozih2.SelectedInactiveFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_prc_tozih2.Size = new Size(770, 172);
            this.dg_prc_tozih2.TabIndex = 0x11;
            this.dg_prc_tozih2.TabKeyBehavior = TabKeyBehavior.ColumnNavigation;
            this.dg_prc_tozih2.VisualStyle = VisualStyle.Office2007;
            this.dg_prc_tozih2.CellValueChanged += new ColumnActionEventHandler(this.dg_prc_tozih2_CellValueChanged);
            this.dg_prc_tozih2.CellEdited += new ColumnActionEventHandler(this.dg_prc_tozih2_CellEdited);
            this.dg_prc_tozih2.KeyDown += new KeyEventHandler(this.dg_prc_tozih2_KeyDown);
            this.dg_prc_tozih2.KeyPress += new KeyPressEventHandler(this.dg_prc_tozih2_KeyPress);
            this.dg_prc_tozih2.MouseClick += new MouseEventHandler(this.dg_prc_tozih2_MouseClick);
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(0xc2, 0x1d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0xb0, 14);
            this.label7.TabIndex = 0x10;
            this.label7.Text = "نحوه استفاده از جمع مبلغ فاکتور :";
            this.label7.Visible = false;
            this.tb_search_tozih1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_search_tozih1.BorderStyle = BorderStyle.FixedSingle;
            this.tb_search_tozih1.Location = new Point(0x123, 0x20f);
            this.tb_search_tozih1.Margin = new Padding(3, 2, 3, 2);
            this.tb_search_tozih1.Name = "tb_search_tozih1";
            this.tb_search_tozih1.Size = new Size(0x16, 0x16);
            this.tb_search_tozih1.TabIndex = 14;
            this.tb_search_tozih1.TabStop = false;
            this.tb_search_tozih1.Text = "%%";
            this.tb_search_tozih1.Visible = false;
            this.tb_search_tozih1.Enter += new EventHandler(this.tb_search_tozih1_Enter);
            this.tb_search_tozih1.Leave += new EventHandler(this.tb_search_tozih1_Leave);
            this.tb_search_tozih2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_search_tozih2.BorderStyle = BorderStyle.FixedSingle;
            this.tb_search_tozih2.Location = new Point(0x13f, 0x20f);
            this.tb_search_tozih2.Margin = new Padding(3, 2, 3, 2);
            this.tb_search_tozih2.Name = "tb_search_tozih2";
            this.tb_search_tozih2.Size = new Size(0x16, 0x16);
            this.tb_search_tozih2.TabIndex = 15;
            this.tb_search_tozih2.TabStop = false;
            this.tb_search_tozih2.Text = "%%";
            this.tb_search_tozih2.Visible = false;
            this.tb_search_tozih2.Enter += new EventHandler(this.tb_search_tozih2_Enter);
            this.tb_search_tozih2.Leave += new EventHandler(this.tb_search_tozih2_Leave);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(4, 0x202);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(790, 0x249);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.tb_search_tozih2);
            base.Controls.Add(this.tb_search_tozih1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.gbx_pricetype);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Name = "tozih_factor";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "توضیحات انتهایی فاکتور";
            base.FormClosing += new FormClosingEventHandler(this.tozih_factor_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.tozih_factor_FormClosed);
            base.Load += new EventHandler(this.tozih_factor_Load);
            base.KeyDown += new KeyEventHandler(this.tozih_factor_KeyDown);
            base.Resize += new EventHandler(this.tozih_factor_Resize);
            this.gbx_pricetype.ResumeLayout(false);
            this.gbx_pricetype.PerformLayout();
            this.dg_prc_tozih1.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.dg_prc_tozih2.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Stores the form's settings through the shared helper while the form is closing, before
        /// FormClosed calls frm_close.
        /// </summary>
        private void tozih_factor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_search_tozih2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_tozih1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_use_sumfactor2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.enter(sender);
        }

        private void tb_per2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_roz1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_per1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_use_sumfactor1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_use_sumfactor1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_use_sumfactor2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_tozih1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_tozih2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_roz2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_roz2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tozih_factor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right-click on grid 1 opens a settings window for that grid. The sender is cast to
        /// GridEX, so the window works on whichever grid raised the event.
        /// </summary>
        private void dg_prc_tozih1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting((GridEX) sender).Show();
            }
        }

        /// <summary>
        /// Same right-click settings window as grid 1, opened for grid 2.
        /// </summary>
        private void dg_prc_tozih2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting((GridEX) sender).Show();
            }
        }

        /// <summary>
        /// Opens the shared help for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tozih_factor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Delete clears the group selection to -1. The resulting SelectedIndexChanged reloads grid
        /// 1 with group 0.
        /// </summary>
        private void cb_kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.cb_kala_group.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the second group selection, which then reloads grid 2 with group 0.
        /// </summary>
        private void cb_kala_group_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.cb_kala_group_2.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reloads grid 1 each time the group selection changes, whether the user picks an entry or
        /// Delete clears it.
        /// </summary>
        private void cb_kala_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fill_dgprc_tozih1();
        }

        /// <summary>
        /// Reloads grid 2 each time the second group selection changes. That reload also calls
        /// fill_cb_group.
        /// </summary>
        private void cb_kala_group_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fill_dgprc_tozih2();
        }
    }
}
