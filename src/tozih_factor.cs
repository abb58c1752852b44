/*
 * Runs a dialog that edits two parallel settings rows and a grid of per-item rows under each, all
 * through the stored procedure tozih_factor_sp, where @st picks the operation. Load reads each
 * row's days, default percent and sum-use choice from two result tables, then fills both grids.
 * fill_dgprc_tozih2 also binds the two group lists the first time it runs, and a later change in
 * either list requeries its grid. Typed keys build a LIKE pattern that narrows a grid; ticking
 * "sel" or editing "darsad" writes that one item at once. Enter in a percent box applies it to
 * every row the pattern matches, and the save button writes both header rows before closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public class tozih_factor : CYVELIN.orginal1
    {
        #region Form_And_Controls

        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tb_roz1;
        private TextBox tb_per1;
        private TextBox tb_roz2;
        private TextBox tb_per2;
        /// <summary>
        /// Frames the first row's controls; groupBox1 frames the second row's controls.
        /// </summary>
        private GroupBox gbx_pricetype;
        /// <summary>
        /// Hidden and disabled by the designer, but Load still sets its index and the save button
        /// still requires a selection, so its stored value round-trips even though the user never
        /// sees it.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_use_sumfactor1;
        private Label lb_Producer;
        private GroupBox groupBox1;
        private Janus.Windows.EditControls.UIComboBox cmb_use_sumfactor2;
        private Label label7;
        /// <summary>
        /// Grid for the first row, one line per item with at least "id", "sel" and "darsad"
        /// columns; the edit handlers write those columns back by "id".
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_prc_tozih1;
        public Janus.Windows.GridEX.GridEX dg_prc_tozih2;
        private TextBox tb_search_tozih1;
        private TextBox tb_search_tozih2;
        private Label label4;

        private Janus.Windows.EditControls.UIButton btn_help;

        private Label label5;
        private ComboBox cb_kala_group;
        private Label label6;
        private ComboBox cb_kala_group_2;
        #endregion
  
        /// <summary>
        /// Characters typed into grid 1 since the last reset, without the % wrappers; the box text
        /// and the Enter-key bulk update both wrap it as "%" + sstr_tozih1 + "%".
        /// </summary>
        private string sstr_tozih1 = "";
        private string sstr_tozih2 = "";

        /// <summary>
        /// While false, the grid's CellValueChanged handler skips its database write; Load keeps
        /// both flags false across the first grid fills.
        /// </summary>
        bool flag1 = false;
        bool flag2 = false;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data arrives when the Load event runs tozih_factor_Load.
        /// </summary>
        public tozih_factor()
        {
            InitializeComponent();
        }

        #region Methods

        public void fill_cb_group()
        {
            // A SqlException shows a message and is logged; any other exception is only logged,
            // leaving the lists unbound.
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();

            try
            {
                SqlCommand sc = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                sc.CommandType = CommandType.StoredProcedure;
                sc.Parameters.AddWithValue("@st", 14);

                SqlDataAdapter da = new SqlDataAdapter(sc);
                ds.Clear();
                da.Fill(ds);

                da.Fill(ds2);
                cb_kala_group.DataSource = ds.Tables[0];
                cb_kala_group.ValueMember = "id";
                cb_kala_group.DisplayMember = "nam";
                // Clearing the selection means "no group", which the fill methods send as group 0.
                cb_kala_group.SelectedIndex = -1;

                cb_kala_group_2.DataSource = ds2.Tables[0];
                cb_kala_group_2.ValueMember = "id";
                cb_kala_group_2.DisplayMember = "nam";
                cb_kala_group_2.SelectedIndex = -1;
            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", s.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih1()", ex.Message.setlenformsg(), "");
            }

        }

        public void fill_dgprc_tozih1()
        {
            int i = 0;

            DataSet ds = new DataSet();

            // An empty box becomes "%%", a LIKE pattern that matches any text, so the query is
            // never sent with a blank pattern.
            if (string.IsNullOrEmpty(tb_search_tozih1.Text))
                tb_search_tozih1.Text = "%%";


            // Both no selection (-1) and the first list entry (0) send group 0; any other entry
            // sends its "id", so picking an entry whose id is 17 sends @per1 = 17.
            if (cb_kala_group.SelectedIndex == 0 || cb_kala_group.SelectedIndex == -1)
            {
                i = 0;
            }
            else
            {

                i = Convert.ToInt32(cb_kala_group.SelectedValue);
            }

            try
            {
                SqlCommand s = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                s.CommandType = CommandType.StoredProcedure;
                s.Parameters.AddWithValue("@st", 4);
                s.Parameters.AddWithValue("@sstr1", tb_search_tozih1.Text);
                s.Parameters.AddWithValue("@per1", i);


                SqlDataAdapter da = new SqlDataAdapter(s);
                ds.Clear();
                // On any failure the grid keeps its previous DataSource.
                da.Fill(ds);
                dg_prc_tozih1.DataSource = ds.Tables[0];
            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", s1.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih1()", ex.Message.setlenformsg(), "");
            }
        }

        public void fill_dgprc_tozih2()
        {
            int i = 0;
            DataSet ds = new DataSet();

            if (string.IsNullOrEmpty(tb_search_tozih2.Text))
            {
                tb_search_tozih2.Text = "%%";
            }
            if (cb_kala_group_2.SelectedIndex == 0 || cb_kala_group_2.SelectedIndex == -1)
            {
                i = 0;
            }
            else
            {
                i = Convert.ToInt32(cb_kala_group_2.SelectedValue);
            }

            try
            {
                SqlCommand s = new SqlCommand("tozih_factor_sp", mainclass.ConnectionString());
                s.CommandType = CommandType.StoredProcedure;
                s.Parameters.AddWithValue("@st", 5);
                s.Parameters.AddWithValue("@sstr2", tb_search_tozih2.Text);
                s.Parameters.AddWithValue("@per1", i);
                SqlDataAdapter da = new SqlDataAdapter(s);
                ds.Clear();
                da.Fill(ds);
                // The group lists are filled once: rebinding them here fires their change
                // handlers, which refill this grid again without end.
                if (cb_kala_group_2.DataSource == null) fill_cb_group();
                // Turns off the grid's own click sorting for grid 2 before rebinding.
                this.dg_prc_tozih2.AutomaticSort = false;
                dg_prc_tozih2.DataSource = ds.Tables[0];
            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "tozih_factor_sp", s1.Message.setlenformsg(), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgprc_tozih2()", ex.Message.setlenformsg(), "");
            }
        }

        #endregion

        #region Form_event

        /// <summary>
        /// Reads both rows' saved settings, then fills the grids with the write-back flags held
        /// off, and last restores saved grid layouts.
        /// </summary>
        private void tozih_factor_Load(object sender, System.EventArgs e)
        {
            // Both patterns start as match-all, so the first fills show every item.
            tb_search_tozih1.Text = "%%";
            tb_search_tozih2.Text = "%%";

            // Default choice for both rows, kept when the query returns no row for that side.
            cmb_use_sumfactor1.SelectedIndex = 1;
            cmb_use_sumfactor2.SelectedIndex = 1;

            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());

            try
            {
                SqlCommand cmd = sqlConnection1.CreateCommand();
                sqlConnection1.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tozih_factor_sp";
                // @st 3 must return two result tables: the first holds row 1's settings and the
                // second holds row 2's, each read from its first row.
                cmd.Parameters.AddWithValue("@st", 3);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_per1.Text = ds.Tables[0].Rows[0]["per"].ToString();
                    tb_roz1.Text = ds.Tables[0].Rows[0]["tadad_roz"].ToString();
                    // The stored use_sumf is one-based and the combo index is zero-based: a stored
                    // 2 selects index 1, while "0" gives -1, no selection, which the save button
                    // then rejects.
                    cmb_use_sumfactor1.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["use_sumf"].ToString(), "0")) - 1;
                }
                else
                {
                    // With no saved row, both boxes show "0" rather than staying blank.
                    tb_per1.Text = "0";
                    tb_roz1.Text = "0";
                }

                if (ds.Tables[1].Rows.Count > 0)
                {
                    tb_per2.Text = ds.Tables[1].Rows[0]["per"].ToString();
                    tb_roz2.Text = ds.Tables[1].Rows[0]["tadad_roz"].ToString();
                    cmb_use_sumfactor2.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["use_sumf"].ToString(), "0")) - 1;

                }
                else
                {
                    tb_per2.Text = "0";
                    tb_roz2.Text = "0";
                }

                ds.Dispose();
                sqlConnection1.Close();
                // Lets the form's KeyDown handler see keys before the focused control, so Escape
                // closes and Enter moves to the next control from anywhere on the form.
                KeyPreview = true;

                tb_roz1.Focus();

            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,tozih_factor_Load()", s.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,tozih_factor_Load()", ex.Message.setlenformsg(), "");
            }

            // The flags stay false while the grids are bound and go true only after both fills, so
            // CellValueChanged writes happen only for later changes.
            flag1 = false;
            flag2 = false;
            // fill_dgprc_tozih2 runs second and binds the group lists, whose selection reset
            // refills both grids once more.
            fill_dgprc_tozih1();
            fill_dgprc_tozih2();
            flag1 = true;
            flag2 = true;

            // When the global setting is on, saved column layouts are applied after the data is
            // bound.
            if (globalvarable.grid_setting)
            {
                dg_prc_tozih1.LoadComponentSettings();
                dg_prc_tozih2.LoadComponentSettings();
            }

           myclass.s.frm_load(this);

        }

        #endregion

        #region Button
        private void button1_Click(object sender, System.EventArgs e)
        {
            // A days box is accepted if mainclass.IsNumeric passes it or if its trimmed text is
            // exactly the literal word also used below for zero days.
            if (!mainclass.IsNumeric(tb_roz1.Text, "", 0, 1) && tb_roz1.Text.Trim() != "نقدی")
            {
                MessageBox.Show("لطفا تعداد روز را اصلاح کنید");
                tb_roz1.Focus();
                tb_roz1.SelectAll();
            }
           
            else if (!mainclass.IsNumeric(tb_roz2.Text, "", 0, 1) && tb_roz2.Text.Trim() != "نقدی")
            {
                MessageBox.Show("لطفا تعداد روز را اصلاح کنید");
                tb_roz2.Focus();
                tb_roz2.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_per1.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                tb_per1.Focus();
            }
            else if (!mainclass.IsNumeric(tb_per2.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                tb_per2.Focus();
            }
            else if (cmb_use_sumfactor1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نحوه استفاده از جمع مبلغ فاکتور را برای ردیف اول مشخص کنید ");
                cmb_use_sumfactor1.Focus();
            }
            else if (cmb_use_sumfactor2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نحوه استفاده از جمع مبلغ فاکتور را برای ردیف دوم مشخص کنید ");
                cmb_use_sumfactor2.Focus();
            }
            else
            {
                // Normalises days for saving: "0" becomes the literal word and "30" stays "30".
                // When the box already holds the word, Convert.ToInt32 throws; the catch logs it
                // and keeps the text, so the word is saved unchanged.
                string roz1 = mainclass.Nz(tb_roz1.Text, "0");
                try
                {
                    if (Convert.ToInt32(mainclass.Nz(tb_roz1.Text, "0")) == 0)
                        roz1 = "نقدی";
                } 
                catch (Exception ex)
                {
                    roz1 = mainclass.Nz(tb_roz1.Text, "0");
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", ex.Message.setlenformsg(), "");
                }

                string roz2 = mainclass.Nz(tb_roz2.Text, "0");
                try
                {
                    if (Convert.ToInt32(mainclass.Nz(tb_roz2.Text, "0")) == 0)
                        roz2 = "نقدی";
                }
                catch (Exception ex)
                {
                    roz2 = mainclass.Nz(tb_roz2.Text, "0");
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", ex.Message.setlenformsg(), "");
                }



                // Converts back to the one-based stored form: index 1 is saved as 2.
                int ise = 0;
                ise = cmb_use_sumfactor1.SelectedIndex + 1;

                int ise2 = 0;
                ise2 = cmb_use_sumfactor2.SelectedIndex + 1;


                SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = sqlConnection1.CreateCommand();
                try
                {
                    sqlConnection1.Open();

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "tozih_factor_sp";
                    cmd.Parameters.AddWithValue("@st", 2);
                    // Percent text is passed as typed, so it is sent as a string and the procedure
                    // does the conversion.
                    cmd.Parameters.AddWithValue("@per1", tb_per1.Text);
                    cmd.Parameters.AddWithValue("@per2", tb_per2.Text);
                    cmd.Parameters.AddWithValue("@tadad_roz1", roz1);
                    cmd.Parameters.AddWithValue("@tadad_roz2", roz2);
                    cmd.Parameters.AddWithValue("@use_sumf1", ise);
                    cmd.Parameters.AddWithValue("@use_sumf2", ise2);


                    cmd.ExecuteNonQuery();

                    MessageBox.Show("ثبت شد");
                    // Closes only after ExecuteNonQuery returns; on a failure the form stays open
                    // with the user's input.
                    Close();
                }
                catch (SqlException s)
                {
                    MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tozih_factor_sp", s.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", ex.Message.setlenformsg(), "");
                }

            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region KeyPress_Events
        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab keystroke, so Return moves focus to
        /// the next control; this relies on the KeyPreview set in Load.
        /// </summary>
        private void tozih_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Puts "0" back into an emptied percent box when focus leaves it.
        /// </summary>
        private void tb_per1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_per1.Text))
                tb_per1.Text = "0";
        }

        private void tb_per2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_per2.Text))
                tb_per2.Text = "0";
        }

        /// <summary>
        /// Left arrow clears grid 1's typed pattern and requeries with "%%", but not while column 3
        /// is the current column. Pause removes the grid's sorts.
        /// </summary>
        private void dg_prc_tozih1_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            switch (key)
            {
                case Keys.Left:

                    if (dg_prc_tozih1.Col != 3)
                    {
                        sstr_tozih1 = "";
                        // The box is set empty and then to "%%"; fill_dgprc_tozih1 would also turn
                        // an empty box into "%%".
                        tb_search_tozih1.Text = "";
                        tb_search_tozih1.Text = "%%";
                        fill_dgprc_tozih1();
                    }
                    break;

                default:
                    break;
            }
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_prc_tozih1);
        }

        /// <summary>
        /// Builds a type-to-filter pattern for grid 1 when column 3 is not current. Only characters
        /// in three code ranges, with the bounds excluded, are taken: 128–254, 1515–1740 and 40–57.
        /// Each accepted key is appended to sstr_tozih1 and the grid is requeried with "%" +
        /// pattern + "%", so typing a then b sends "%a%" and then "%ab%".
        /// </summary>
        private void dg_prc_tozih1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_prc_tozih1.Col != 3)
            {
                if ((e.KeyChar > 127 && e.KeyChar < 255) ||
                         (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                         (e.KeyChar > 39 && e.KeyChar < 58)
                         )
                {
                    string s1 = "%" + sstr_tozih1 + "%";
                    sstr_tozih1 = sstr_tozih1 + e.KeyChar;
                    tb_search_tozih1.Text = "%" + sstr_tozih1 + "%";
                    if (tb_search_tozih1.Text == s1)
                        return;
                    fill_dgprc_tozih1();

                }
            }
           
        }

        /// <summary>
        /// Same Left and Pause handling as grid 1, for grid 2 and its pattern.
        /// </summary>
        private void dg_prc_tozih2_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            switch (key)
            {
                case Keys.Left:

                    if (dg_prc_tozih2.Col != 3)
                    {
                        sstr_tozih2 = "";
                        tb_search_tozih2.Text = "";
                        tb_search_tozih2.Text = "%%";
                        fill_dgprc_tozih2();
                    }
                    break;

                default:
                    break;
            }
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_prc_tozih2);
        }

        /// <summary>
        /// Same type-to-filter as grid 1, building sstr_tozih2 and requerying grid 2.
        /// </summary>
        private void dg_prc_tozih2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_prc_tozih2.Col != 3)
            {
                if ((e.KeyChar > 127 && e.KeyChar < 255) ||
                         (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                         (e.KeyChar > 39 && e.KeyChar < 58)
                         )
                {
                    string s1 = "%" + sstr_tozih2 + "%";
                    sstr_tozih2 = sstr_tozih2 + e.KeyChar;
                    tb_search_tozih2.Text = "%" + sstr_tozih2 + "%";
                    if (tb_search_tozih2.Text == s1)
                        return;
                    fill_dgprc_tozih2();

                }
            }
        }

        private void dg_prc_tozih1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (dg_prc_tozih1.RowCount > 0)
            {
                if (flag1)
                {
                    if (e.Column.Key == "sel")
                    {
                        bool sel1 = System.Convert.ToBoolean(dg_prc_tozih1.GetValue("sel"));
                        int id1 = Convert.ToInt32(dg_prc_tozih1.CurrentRow.Cells["id"].Value);
                        SqlConnection con = new SqlConnection(mainclass.ConString());
                        try
                        {
                            con.Open();
                            SqlCommand cmd = con.CreateCommand();
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "tozih_factor_sp";
                            cmd.Parameters.AddWithValue("@st", 6);
                            cmd.Parameters.AddWithValue("@idprc1", id1);
                            cmd.Parameters.AddWithValue("@sel1", sel1);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException s)
                        {
                            MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("run_sp", "tozih_factor_sp", s.Message.setlenformsg(), "6");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log("run_sp", "no_sp,dg_prc_tozih1_CellValueChanged()", ex.Message.setlenformsg(), "");
                        }
                        finally
                        {
                            // The connection is closed in finally, so a failed write does not
                            // leave it open.
                            con.Close();
                        }

                    }
                }
            }
        }

        private void dg_prc_tozih2_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (dg_prc_tozih2.RowCount > 0)
            {
                if (flag2)
                {
                    if (e.Column.Key == "sel")
                    {
                        bool sel2 = System.Convert.ToBoolean(dg_prc_tozih2.GetValue("sel"));
                        int id2 = Convert.ToInt32(dg_prc_tozih2.CurrentRow.Cells["id"].Value);
                        SqlConnection con = new SqlConnection(mainclass.ConString());
                        try
                        {
                            con.Open();
                            SqlCommand cmd = con.CreateCommand();
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "tozih_factor_sp";
                            cmd.Parameters.AddWithValue("@st", 7);
                            cmd.Parameters.AddWithValue("@idprc2", id2);
                            cmd.Parameters.AddWithValue("@sel2", sel2);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException s)
                        {
                            MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("run_sp", "tozih_factor_sp", s.Message.setlenformsg(), "7");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log("run_sp", "no_sp,dg_prc_tozih2_CellValueChanged()", ex.Message.setlenformsg(), "");
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
            }
        }

        private void tb_per1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int i = 0;
                // No group selected sends group 0, as the fill methods do.
                if (cb_kala_group.SelectedIndex == -1)
                {
                    i = 0;
                }
                else
                {

                    i = Convert.ToInt32(cb_kala_group.SelectedValue);
                }

                if (string.IsNullOrEmpty(tb_per1.Text))
                    tb_per1.Text = "0";
                decimal ptk1 = 0;
                
                if (!mainclass.IsNumeric(tb_per1.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                    tb_per1.Focus();
                }
                else
                {
                    ptk1 = Convert.ToDecimal(tb_per1.Text);
                    int id1 = 0;
                    // Remembers the current item's id so the same row can be found again after the
                    // requery; with an empty grid it stays 0.
                    if (dg_prc_tozih1.RowCount > 0)
                    {
                        id1 = Convert.ToInt32(dg_prc_tozih1.CurrentRow.Cells["id"].Value);
                    }
                    // The pattern comes from sstr_tozih1, not from the search box, and an empty
                    // pattern gives "%%", which matches every row.
                    string sstr1 = "%" + sstr_tozih1 + "%";
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = con.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tozih_factor_sp";
                        // CommandTimeout is in seconds, so this bulk update may run much longer
                        // than the default 30 seconds.
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 12);
                        cmd.Parameters.AddWithValue("@ptk_tozih1", ptk1);
                        cmd.Parameters.AddWithValue("@sstr1", sstr1);
                        cmd.Parameters.AddWithValue("@per1", i);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException s)
                    {
                        MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", s.Message.setlenformsg(), "12");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih1_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }

                    fill_dgprc_tozih1();
                    if (dg_prc_tozih1.RowCount > 0)
                    {
                        try
                        {
                            // Moves the cursor back to the row with the remembered id. Any error,
                            // such as the row no longer matching the filter, is swallowed and the
                            // grid stays where the rebind left it.
                            dg_prc_tozih1.Find(dg_prc_tozih1.RootTable.Columns["id"],
                                Janus.Windows.GridEX.ConditionOperator.Equal, id1,
                                0, 1);
                        }
                        catch
                        {
                        }
                    }
                    // Set only on the success path, so an invalid percent still lets Enter reach
                    // the text box.
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void dg_prc_tozih1_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_prc_tozih1.RowCount > 0)
            {
                decimal ptk1 = 0;

                if (e.Column.Key == "darsad")
                {
                    if (!string.IsNullOrEmpty(dg_prc_tozih1.CurrentRow.Cells["darsad"].Text))
                    {
                        ptk1 = Convert.ToDecimal(dg_prc_tozih1.CurrentRow.Cells["darsad"].Text);
                    }

                    int id1 = Convert.ToInt32(dg_prc_tozih1.CurrentRow.Cells["id"].Value);

                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = con.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tozih_factor_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 10);
                        cmd.Parameters.AddWithValue("@idprc1", id1);
                        cmd.Parameters.AddWithValue("@ptk_tozih1", ptk1);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException s)
                    {
                        MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", s.Message.setlenformsg(), "10");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih1_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                }
            }
        }

        private void dg_prc_tozih2_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_prc_tozih2.RowCount > 0)
            {
                decimal ptk1 = 0;

                if (e.Column.Key == "darsad")
                {
                    if (!string.IsNullOrEmpty(dg_prc_tozih2.CurrentRow.Cells["darsad"].Text))
                    {
                        ptk1 = Convert.ToDecimal(dg_prc_tozih2.CurrentRow.Cells["darsad"].Text);
                    }

                    int id1 = Convert.ToInt32(dg_prc_tozih2.CurrentRow.Cells["id"].Value);

                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = con.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tozih_factor_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 11);
                        cmd.Parameters.AddWithValue("@idprc2", id1);
                        cmd.Parameters.AddWithValue("@ptk_tozih2", ptk1);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException s)
                    {
                        MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", s.Message.setlenformsg(), "11");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_prc_tozih2_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                }
            }
        }

        private void tb_per2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressed before validation, so Enter never produces a KeyPress in this box,
                // even when the percent is rejected.
                e.SuppressKeyPress = true;
                if (string.IsNullOrEmpty(tb_per2.Text))
                    tb_per2.Text = "0";
                string sstr1 = "%" + sstr_tozih2 + "%";
                decimal ptk1 = 0;
             
                if (!mainclass.IsNumeric(tb_per2.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید");
                    tb_per2.Focus();
                }
                else
                {
                    ptk1 = Convert.ToDecimal(tb_per2.Text);
                    int id1 = 0;
                    if (dg_prc_tozih2.RowCount > 0)
                    {
                        id1 = Convert.ToInt32(dg_prc_tozih2.CurrentRow.Cells["id"].Value);
                    }
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = con.CreateCommand();
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "tozih_factor_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 13);
                        cmd.Parameters.AddWithValue("@ptk_tozih2", ptk1);
                        cmd.Parameters.AddWithValue("@sstr1", sstr1);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException s)
                    {
                        MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tozih_factor_sp", s.Message.setlenformsg(), "13");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,tb_per2_KeyDown()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }

                    fill_dgprc_tozih2();
                    if (dg_prc_tozih2.RowCount > 0)
                    {
                        try
                        {
                            dg_prc_tozih2.Find(dg_prc_tozih2.RootTable.Columns["id"],
                                Janus.Windows.GridEX.ConditionOperator.Equal, id1,
                                0, 1);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Stores form settings before the form goes away; the matching frm_load call runs at the
        /// end of Load.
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
        /// A right click opens a grid-settings window for the clicked grid; it is shown modeless,
        /// so the dialog stays usable.
        /// </summary>
        private void dg_prc_tozih1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX d1 = (GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(d1);
                frm.Show();
            }
        }

        private void dg_prc_tozih2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX d1 = (GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(d1);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tozih_factor_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Delete clears the group choice, and the resulting SelectedIndexChanged requeries grid 1
        /// with group 0.
        /// </summary>
        private void cb_kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cb_kala_group.SelectedIndex = -1;
            }
        }

        private void cb_kala_group_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cb_kala_group_2.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Each change in the group list requeries grid 1, including the reset to -1 done when the
        /// lists are bound.
        /// </summary>
        private void cb_kala_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_dgprc_tozih1();
        }

        private void cb_kala_group_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_dgprc_tozih2();
        }

        /// <summary>
        /// Disposes designer components when called with disposing true, then lets the base form
        /// release the rest.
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
        /// Designer-built layout and event wiring; a handler runs only if it is attached here. Each
        /// sum-use combo gets two fixed items and starts hidden and disabled, the search boxes
        /// start hidden holding "%%", and the grids take their column layouts from resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prc_tozih1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tozih_factor));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_prc_tozih2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_roz1 = new System.Windows.Forms.TextBox();
            this.tb_per1 = new System.Windows.Forms.TextBox();
            this.tb_roz2 = new System.Windows.Forms.TextBox();
            this.tb_per2 = new System.Windows.Forms.TextBox();
            this.gbx_pricetype = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_kala_group = new System.Windows.Forms.ComboBox();
            this.dg_prc_tozih1 = new Janus.Windows.GridEX.GridEX();
            this.cmb_use_sumfactor1 = new Janus.Windows.EditControls.UIComboBox();
            this.lb_Producer = new System.Windows.Forms.Label();
            this.cmb_use_sumfactor2 = new Janus.Windows.EditControls.UIComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_kala_group_2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_prc_tozih2 = new Janus.Windows.GridEX.GridEX();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_search_tozih1 = new System.Windows.Forms.TextBox();
            this.tb_search_tozih2 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.gbx_pricetype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tozih1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tozih2)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(723, 514);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(663, 514);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 3;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(726, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "تعداد روز:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(514, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "پیش فرض درصد تخفیف:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(721, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "تعداد روز:";
            // 
            // tb_roz1
            // 
            this.tb_roz1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_roz1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_roz1.Location = new System.Drawing.Point(659, 16);
            this.tb_roz1.MaxLength = 5;
            this.tb_roz1.Name = "tb_roz1";
            this.tb_roz1.Size = new System.Drawing.Size(66, 22);
            this.tb_roz1.TabIndex = 0;
            this.tb_roz1.Tag = "label1,in";
            this.tb_roz1.Enter += new System.EventHandler(this.tb_roz1_Enter);
            // 
            // tb_per1
            // 
            this.tb_per1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_per1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per1.Location = new System.Drawing.Point(408, 16);
            this.tb_per1.MaxLength = 6;
            this.tb_per1.Name = "tb_per1";
            this.tb_per1.Size = new System.Drawing.Size(105, 22);
            this.tb_per1.TabIndex = 1;
            this.tb_per1.Tag = "label2,in";
            this.tb_per1.Enter += new System.EventHandler(this.tb_per1_Enter);
            this.tb_per1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per1_KeyDown);
            this.tb_per1.Leave += new System.EventHandler(this.tb_per1_Leave);
            // 
            // tb_roz2
            // 
            this.tb_roz2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_roz2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_roz2.Location = new System.Drawing.Point(659, 21);
            this.tb_roz2.MaxLength = 5;
            this.tb_roz2.Name = "tb_roz2";
            this.tb_roz2.Size = new System.Drawing.Size(62, 22);
            this.tb_roz2.TabIndex = 0;
            this.tb_roz2.Tag = "label3,in";
            this.tb_roz2.Enter += new System.EventHandler(this.tb_roz2_Enter);
            this.tb_roz2.Leave += new System.EventHandler(this.tb_roz2_Leave);
            // 
            // tb_per2
            // 
            this.tb_per2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_per2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per2.Location = new System.Drawing.Point(408, 21);
            this.tb_per2.MaxLength = 6;
            this.tb_per2.Name = "tb_per2";
            this.tb_per2.Size = new System.Drawing.Size(100, 22);
            this.tb_per2.TabIndex = 1;
            this.tb_per2.Tag = "label4,in";
            this.tb_per2.Enter += new System.EventHandler(this.tb_per2_Enter);
            this.tb_per2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per2_KeyDown);
            this.tb_per2.Leave += new System.EventHandler(this.tb_per2_Leave);
            // 
            // gbx_pricetype
            // 
            this.gbx_pricetype.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbx_pricetype.Controls.Add(this.label5);
            this.gbx_pricetype.Controls.Add(this.cb_kala_group);
            this.gbx_pricetype.Controls.Add(this.dg_prc_tozih1);
            this.gbx_pricetype.Controls.Add(this.cmb_use_sumfactor1);
            this.gbx_pricetype.Controls.Add(this.tb_roz1);
            this.gbx_pricetype.Controls.Add(this.label1);
            this.gbx_pricetype.Controls.Add(this.tb_per1);
            this.gbx_pricetype.Controls.Add(this.label2);
            this.gbx_pricetype.Controls.Add(this.lb_Producer);
            this.gbx_pricetype.Location = new System.Drawing.Point(4, 5);
            this.gbx_pricetype.Name = "gbx_pricetype";
            this.gbx_pricetype.Size = new System.Drawing.Size(785, 247);
            this.gbx_pricetype.TabIndex = 0;
            this.gbx_pricetype.TabStop = false;
            this.gbx_pricetype.Text = "تنظیمات ردیف اول";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(226, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "گروه  کالا";
            // 
            // cb_kala_group
            // 
            this.cb_kala_group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_kala_group.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_kala_group.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_kala_group.FormattingEnabled = true;
            this.cb_kala_group.Location = new System.Drawing.Point(44, 16);
            this.cb_kala_group.Name = "cb_kala_group";
            this.cb_kala_group.Size = new System.Drawing.Size(176, 22);
            this.cb_kala_group.TabIndex = 20;
            this.cb_kala_group.SelectedIndexChanged += new System.EventHandler(this.cb_kala_group_SelectedIndexChanged);
            this.cb_kala_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kala_group_KeyDown);
            // 
            // dg_prc_tozih1
            // 
            this.dg_prc_tozih1.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih1.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_prc_tozih1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_prc_tozih1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih1.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_prc_tozih1.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_prc_tozih1.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih1.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_prc_tozih1_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tozih1_DesignTimeLayout.LayoutString");
            this.dg_prc_tozih1.DesignTimeLayout = dg_prc_tozih1_DesignTimeLayout;
            this.dg_prc_tozih1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_tozih1.FocusCellFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_prc_tozih1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tozih1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prc_tozih1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tozih1.GroupByBoxVisible = false;
            this.dg_prc_tozih1.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_prc_tozih1.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prc_tozih1.Location = new System.Drawing.Point(9, 48);
            this.dg_prc_tozih1.Name = "dg_prc_tozih1";
            this.dg_prc_tozih1.RecordNavigator = true;
            this.dg_prc_tozih1.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_tozih1.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_prc_tozih1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_prc_tozih1.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih1.Size = new System.Drawing.Size(770, 186);
            this.dg_prc_tozih1.TabIndex = 17;
            this.dg_prc_tozih1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_prc_tozih1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tozih1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_tozih1_CellValueChanged);
            this.dg_prc_tozih1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_tozih1_CellEdited);
            this.dg_prc_tozih1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tozih1_KeyDown);
            this.dg_prc_tozih1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_tozih1_KeyPress);
            this.dg_prc_tozih1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tozih1_MouseClick);
            // 
            // cmb_use_sumfactor1
            // 
            this.cmb_use_sumfactor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_use_sumfactor1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_use_sumfactor1.Enabled = false;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "بدون کسر تخفیف";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "پس از کسر تخفیف";
            this.cmb_use_sumfactor1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_use_sumfactor1.Location = new System.Drawing.Point(364, 12);
            this.cmb_use_sumfactor1.Name = "cmb_use_sumfactor1";
            this.cmb_use_sumfactor1.SelectedItemFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmb_use_sumfactor1.Size = new System.Drawing.Size(28, 22);
            this.cmb_use_sumfactor1.TabIndex = 2;
            this.cmb_use_sumfactor1.TabStop = false;
            this.cmb_use_sumfactor1.Tag = "lb_Producer,in";
            this.cmb_use_sumfactor1.Visible = false;
            this.cmb_use_sumfactor1.Enter += new System.EventHandler(this.cmb_use_sumfactor1_Enter);
            this.cmb_use_sumfactor1.Leave += new System.EventHandler(this.cmb_use_sumfactor1_Leave);
            // 
            // lb_Producer
            // 
            this.lb_Producer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lb_Producer.AutoSize = true;
            this.lb_Producer.BackColor = System.Drawing.Color.Transparent;
            this.lb_Producer.Location = new System.Drawing.Point(173, 19);
            this.lb_Producer.Name = "lb_Producer";
            this.lb_Producer.Size = new System.Drawing.Size(176, 14);
            this.lb_Producer.TabIndex = 16;
            this.lb_Producer.Text = "نحوه استفاده از جمع مبلغ فاکتور :";
            this.lb_Producer.Visible = false;
            // 
            // cmb_use_sumfactor2
            // 
            this.cmb_use_sumfactor2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_use_sumfactor2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_use_sumfactor2.Enabled = false;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "بدون کسر تخفیف";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "پس از کسر تخفیف";
            this.cmb_use_sumfactor2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_use_sumfactor2.Location = new System.Drawing.Point(342, 24);
            this.cmb_use_sumfactor2.Name = "cmb_use_sumfactor2";
            this.cmb_use_sumfactor2.Size = new System.Drawing.Size(25, 22);
            this.cmb_use_sumfactor2.TabIndex = 2;
            this.cmb_use_sumfactor2.TabStop = false;
            this.cmb_use_sumfactor2.Tag = "label7,in";
            this.cmb_use_sumfactor2.Visible = false;
            this.cmb_use_sumfactor2.Enter += new System.EventHandler(this.cmb_use_sumfactor2_Enter);
            this.cmb_use_sumfactor2.Leave += new System.EventHandler(this.cmb_use_sumfactor2_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cb_kala_group_2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dg_prc_tozih2);
            this.groupBox1.Controls.Add(this.cmb_use_sumfactor2);
            this.groupBox1.Controls.Add(this.tb_per2);
            this.groupBox1.Controls.Add(this.tb_roz2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(4, 258);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 244);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات ردیف دوم";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(243, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "گروه  کالا";
            // 
            // cb_kala_group_2
            // 
            this.cb_kala_group_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_kala_group_2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_kala_group_2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_kala_group_2.FormattingEnabled = true;
            this.cb_kala_group_2.Location = new System.Drawing.Point(54, 21);
            this.cb_kala_group_2.Name = "cb_kala_group_2";
            this.cb_kala_group_2.Size = new System.Drawing.Size(176, 22);
            this.cb_kala_group_2.TabIndex = 22;
            this.cb_kala_group_2.SelectedIndexChanged += new System.EventHandler(this.cb_kala_group_2_SelectedIndexChanged);
            this.cb_kala_group_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kala_group_2_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(508, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "پیش فرض درصد تخفیف:";
            // 
            // dg_prc_tozih2
            // 
            this.dg_prc_tozih2.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih2.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_prc_tozih2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_prc_tozih2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih2.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_prc_tozih2.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_prc_tozih2.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_prc_tozih2.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_prc_tozih2_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tozih2_DesignTimeLayout.LayoutString");
            this.dg_prc_tozih2.DesignTimeLayout = dg_prc_tozih2_DesignTimeLayout;
            this.dg_prc_tozih2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_tozih2.FocusCellFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_prc_tozih2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tozih2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prc_tozih2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tozih2.GroupByBoxVisible = false;
            this.dg_prc_tozih2.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_prc_tozih2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prc_tozih2.Location = new System.Drawing.Point(9, 52);
            this.dg_prc_tozih2.Name = "dg_prc_tozih2";
            this.dg_prc_tozih2.RecordNavigator = true;
            this.dg_prc_tozih2.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_tozih2.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_prc_tozih2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_prc_tozih2.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_prc_tozih2.Size = new System.Drawing.Size(770, 172);
            this.dg_prc_tozih2.TabIndex = 17;
            this.dg_prc_tozih2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_prc_tozih2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tozih2.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_tozih2_CellValueChanged);
            this.dg_prc_tozih2.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_tozih2_CellEdited);
            this.dg_prc_tozih2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tozih2_KeyDown);
            this.dg_prc_tozih2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_tozih2_KeyPress);
            this.dg_prc_tozih2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tozih2_MouseClick);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(194, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(176, 14);
            this.label7.TabIndex = 16;
            this.label7.Text = "نحوه استفاده از جمع مبلغ فاکتور :";
            this.label7.Visible = false;
            // 
            // tb_search_tozih1
            // 
            this.tb_search_tozih1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_search_tozih1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_tozih1.Location = new System.Drawing.Point(291, 527);
            this.tb_search_tozih1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search_tozih1.Name = "tb_search_tozih1";
            this.tb_search_tozih1.Size = new System.Drawing.Size(22, 22);
            this.tb_search_tozih1.TabIndex = 14;
            this.tb_search_tozih1.TabStop = false;
            this.tb_search_tozih1.Text = "%%";
            this.tb_search_tozih1.Visible = false;
            this.tb_search_tozih1.Enter += new System.EventHandler(this.tb_search_tozih1_Enter);
            this.tb_search_tozih1.Leave += new System.EventHandler(this.tb_search_tozih1_Leave);
            // 
            // tb_search_tozih2
            // 
            this.tb_search_tozih2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_search_tozih2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_tozih2.Location = new System.Drawing.Point(319, 527);
            this.tb_search_tozih2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search_tozih2.Name = "tb_search_tozih2";
            this.tb_search_tozih2.Size = new System.Drawing.Size(22, 22);
            this.tb_search_tozih2.TabIndex = 15;
            this.tb_search_tozih2.TabStop = false;
            this.tb_search_tozih2.Text = "%%";
            this.tb_search_tozih2.Visible = false;
            this.tb_search_tozih2.Enter += new System.EventHandler(this.tb_search_tozih2_Enter);
            this.tb_search_tozih2.Leave += new System.EventHandler(this.tb_search_tozih2_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 514);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 16;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tozih_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 585);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_search_tozih2);
            this.Controls.Add(this.tb_search_tozih1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbx_pricetype);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "tozih_factor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "توضیحات انتهایی فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tozih_factor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tozih_factor_FormClosed);
            this.Load += new System.EventHandler(this.tozih_factor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tozih_factor_KeyDown);
            this.Resize += new System.EventHandler(this.tozih_factor_Resize);
            this.gbx_pricetype.ResumeLayout(false);
            this.gbx_pricetype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tozih1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tozih2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
