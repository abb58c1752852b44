/*
 * Shows stock lists for goods on two tabs, each filtered by a date, a warehouse combo, a
 * goods-group combo and a LIKE-style pattern kept in the hidden tb_search box. On Shown, after a
 * permission check, group_sel and anbar_sel fill both tabs' combos from stored procedures, then
 * list_select and list_select2 run the first queries. Each list method picks a mode number from
 * which filters are set, calls mainclass.mkala (first tab) or mainclass.mkala_amani (second tab),
 * keeps the DataSet in dsr, binds its first table to the tab's grid and copies totals from the
 * later tables into summary boxes that both tabs share. Typing in either grid appends characters
 * to sstr and reruns search_list or search_list2 with modes 7 to 10, and a Left or Right arrow
 * clears that typed filter. A Shift press sets shiftState, which bt_print_Click and the tag button
 * read and reset.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Every control field below is created, laid out and given its event handlers in
    /// InitializeComponent, so renaming a handler means changing its += line there as well.
    /// </summary>
    public class prcview_anbar : orginal1
    {
        private UIGroupBox uiGroupBox1;
        private GridEX dg_listprcview_anbar;
        private UIButton bt_ve;
        private UIButton bt_print;
        private UIButton bt_exit;
        /// <summary>
        /// Read-only long-valued box holding the "sumkol" total of the first tab's query;
        /// list_select2 also writes it, setting it to "0".
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private Label label1;
        private Label label2;
        private UIComboBox gr;
        private Label label3;
        private UIComboBox comb_anbar;
        private UIGroupBox panel1;
        /// <summary>
        /// Holds the "skarton" value; both tabs write to it, so it shows whichever query ran last.
        /// </summary>
        private TextBox txt_sumnumb;
        private Label label15;
        private Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        /// <summary>
        /// Holds "avgpersood" from Tables[3] of an mkala result; list_select2 resets it to "0".
        /// </summary>
        private TextBox tb_avgpersood;
        private Label label5;
        /// <summary>
        /// Hidden box whose text is the pattern passed as the search argument of every query; it is
        /// never left empty before a query, because each query method turns an empty text into "%%"
        /// first.
        /// </summary>
        public TextBox tb_search;
        private UIButton btn_send;
        private UIButton bt_res;
        /// <summary>
        /// Hidden combo with two items: index 0 makes list_select use modes 1 to 4, index 1 makes
        /// it use modes 5 and 6; Shown sets it to 0.
        /// </summary>
        private UIComboBox cmb_type;
        private Label label6;
        private UIButton uiButton1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private UIGroupBox uiGroupBox2;
        private UIButton uiButton2;
        private Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
        private UIComboBox comb_anbar2;
        private Label label9;
        private UIComboBox gr2;
        private GridEX dg_listprcview2_anbar;
        private Label label10;
        private UIButton btn_help;
        /// <summary>
        /// DataSet from the most recent query on either tab; each list or search method replaces it
        /// and then reads its tables by index.
        /// </summary>
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Characters typed into a grid so far; it is shared by both grids, so typing continues the
        /// same filter across tabs until an arrow key or Shown clears it.
        /// </summary>
        private string sstr = "%%";
        private AccessToDB db1 = new AccessToDB();
        /// <summary>
        /// Set to 1 by a Shift press on the form or the print button; bt_print_Click resets it only
        /// on its preview path, while uiButton1_Click_1 resets it every time.
        /// </summary>
        private int shiftState = 0;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public prcview_anbar()
        {
            // Only builds the controls; no data is loaded until the form's Shown event.
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills gr and gr2 from the kalag_sel stored procedure, showing "nam" and storing "id" as
        /// the value. A SqlException is shown and logged with the procedure name; any other
        /// exception is only logged.
        /// </summary>
        private void group_sel()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand selectCommand = new SqlCommand("kalag_sel", connection) {
                    CommandTimeout = 15000000,
                    CommandType = CommandType.StoredProcedure
                };
                DataSet dataSet = new DataSet();
                dataSet.Clear();
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again when
                // it is done, so no explicit Open call is made.
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                this.gr.DataSource = dataSet.Tables[0];
                this.gr.DisplayMember = "nam";
                this.gr.ValueMember = "id";
                // Leaving the combo with no selection and empty text is what the list methods read
                // as "no group filter" (modes 1, 3, 5, 7 and 9).
                this.gr.SelectedIndex = -1;
                this.gr.Text = "";
                // gr2 is bound to the same DataTable, so both tabs offer an identical group list
                // from one query.
                this.gr2.DataSource = dataSet.Tables[0];
                this.gr2.DisplayMember = "nam";
                this.gr2.ValueMember = "id";
                this.gr2.SelectedIndex = -1;
                this.gr2.Text = "";
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kalag_sel", exception.Message.setlenformsg(), "0");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,group_sel()", exception2.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Same pattern as group_sel for warehouses: one anbar_sel call fills comb_anbar and
        /// comb_anbar2, with the same split between showing SqlException messages and only logging
        /// other errors.
        /// </summary>
        private void anbar_sel()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand selectCommand = new SqlCommand("anbar_sel", connection) {
                    CommandTimeout = 0x3a98,
                    CommandType = CommandType.StoredProcedure
                };
                DataSet dataSet = new DataSet();
                dataSet.Clear();
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                this.comb_anbar.DataSource = dataSet.Tables[0];
                this.comb_anbar.DisplayMember = "nam";
                this.comb_anbar.ValueMember = "id";
                // Empty text plus SelectedIndex -1 makes the list methods treat the warehouse as
                // unset.
                this.comb_anbar.Text = "";
                this.comb_anbar.SelectedIndex = -1;
                this.comb_anbar2.DataSource = dataSet.Tables[0];
                this.comb_anbar2.DisplayMember = "nam";
                this.comb_anbar2.ValueMember = "id";
                this.comb_anbar2.Text = "";
                this.comb_anbar2.SelectedIndex = -1;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "anbar_sel", exception.Message.setlenformsg(), "0");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,anbar_sel()", exception2.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Runs the first tab's query. Checks run in order and stop at the first failure: date
        /// present, then any typed warehouse text must match an item, then any typed group text
        /// must match an item.
        /// </summary>
        private void list_select()
        {
            if (string.IsNullOrEmpty(this.tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_dat.Focus();
            }
            else
            {
                // Text typed into the combo that matches no item leaves SelectedValue null, and
                // Convert.ToInt32(null) returns 0, so this rejects free text that matches no
                // warehouse.
                if (!string.IsNullOrEmpty(this.comb_anbar.Text) && (Convert.ToInt32(this.comb_anbar.SelectedValue) == 0))
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.comb_anbar.Focus();
                }
                else
                {
                    int num;
                    int num2;
                    if (!string.IsNullOrEmpty(this.gr.Text) && (Convert.ToInt32(this.gr.SelectedValue) == 0))
                    {
                        MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.gr.Focus();
                    }
                    else
                    {
                        // Cleared first so that each branch below fills the total again from the
                        // new result.
                        this.ntb_gamekol.Text = "";
                        if (string.IsNullOrEmpty(this.tb_search.Text))
                        {
                            this.tb_search.Text = "%%";
                        }
                        // The date box holds text in the format mainclass.ShamsiDateNow writes;
                        // ToSmalMiladiDate turns it into a string that Convert.ToDateTime then
                        // parses.
                        DateTime date = Convert.ToDateTime(this.tb_dat.Text.Trim().ToSmalMiladiDate());
                        // num4 is the mode sent as the third argument of mkala; the first argument
                        // carries the group id and the second the warehouse id, with 0 where
                        // unused.
                        int num4 = 0;
                        // With the first report type, mode 1 means no filters, 2 means group only,
                        // 3 means warehouse only and 4 means both. For example, group id 12 and an
                        // empty warehouse call mkala(12, 0, 2, date, pattern, 0). The blocks are
                        // separate ifs, so if more than one matches, the later call replaces dsr.
                        if (this.cmb_type.SelectedIndex == 0)
                        {
                            int num3;
                            // Unlike the other three blocks, this one tests SelectedIndex rather
                            // than Text.
                            if ((this.gr.SelectedIndex == -1) && (this.comb_anbar.SelectedIndex == -1))
                            {
                                num4 = 1;
                                num3 = 0;
                                num = 0;
                                this.dsr = mainclass.mkala(num3, num, num4, date, this.tb_search.Text, 0);
                                // The total is read from Tables[1] only when Tables[0] has rows;
                                // otherwise "0" is shown without touching Tables[1].
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                            if (!string.IsNullOrEmpty(this.gr.Text) && string.IsNullOrEmpty(this.comb_anbar.Text))
                            {
                                num4 = 2;
                                num = 0;
                                num3 = Convert.ToInt32(this.gr.SelectedValue.ToString().Trim());
                                this.dsr = mainclass.mkala(num3, num, num4, date, this.tb_search.Text, 0);
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                            if (string.IsNullOrEmpty(this.gr.Text) && !string.IsNullOrEmpty(this.comb_anbar.Text))
                            {
                                num4 = 3;
                                num3 = 0;
                                num2 = Convert.ToInt32(this.comb_anbar.SelectedValue.ToString().Trim());
                                this.dsr = mainclass.mkala(num3, num2, num4, date, this.tb_search.Text, 0);
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                            if (!string.IsNullOrEmpty(this.gr.Text) && !string.IsNullOrEmpty(this.comb_anbar.Text))
                            {
                                num4 = 4;
                                num2 = Convert.ToInt32(this.comb_anbar.SelectedValue.ToString().Trim());
                                num3 = Convert.ToInt32(this.gr.SelectedValue.ToString().Trim());
                                this.dsr = mainclass.mkala(num3, num2, num4, date, this.tb_search.Text, 0);
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                        }
                        // With the second report type the warehouse is not sent (the type combo's
                        // handler clears and disables it), so only the group decides between mode
                        // 5 (no group) and mode 6 (group id as the first argument).
                        if (this.cmb_type.SelectedIndex == 1)
                        {
                            if (this.gr.SelectedIndex == -1)
                            {
                                num4 = 5;
                                num2 = 0;
                                num = 0;
                                this.dsr = mainclass.mkala(num, num2, num4, date, this.tb_search.Text, 0);
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                            if (this.gr.SelectedIndex > -1)
                            {
                                num4 = 6;
                                num2 = 0;
                                num = Convert.ToInt32(this.gr.SelectedValue.ToString().Trim());
                                this.dsr = mainclass.mkala(num, num2, num4, date, this.tb_search.Text, 0);
                                if (this.dsr.Tables[0].Rows.Count > 0)
                                {
                                    this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                                }
                                else
                                {
                                    this.ntb_gamekol.Text = "0";
                                }
                            }
                        }
                        // After any mode the result is read as four tables by position: rows in 0,
                        // "sumkol" in 1, "skarton" in 2 and "avgpersood" in 3. A missing "skarton"
                        // row shows an empty string, while a missing average shows "0".
                        if (this.dsr.Tables[2].Rows.Count > 0)
                        {
                            this.txt_sumnumb.Text = this.dsr.Tables[2].Rows[0]["skarton"].ToString();
                        }
                        else
                        {
                            this.txt_sumnumb.Text = "";
                        }
                        if (this.dsr.Tables[3].Rows.Count > 0)
                        {
                            this.tb_avgpersood.Text = this.dsr.Tables[3].Rows[0]["avgpersood"].ToString().Nz("0");
                        }
                        else
                        {
                            this.tb_avgpersood.Text = "0";
                        }
                        // The grid is bound last, after all the summary boxes are filled.
                        this.dg_listprcview_anbar.DataSource = this.dsr.Tables[0];
                    }
                }
            }
        }

        /// <summary>
        /// Second tab's counterpart of list_select. It uses tb_dat2, comb_anbar2 and gr2 with the
        /// same checks, has no report type, and calls mkala_amani(group, warehouse, mode, date,
        /// pattern) with modes 1 to 4.
        /// </summary>
        private void list_select2()
        {
            if (string.IsNullOrEmpty(this.tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_dat2.Focus();
            }
            else
            {
                if (!string.IsNullOrEmpty(this.comb_anbar2.Text) && (Convert.ToInt32(this.comb_anbar2.SelectedValue) == 0))
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.comb_anbar2.Focus();
                }
                else
                {
                    int num;
                    int num2;
                    // Same check as for the warehouse: typed group text matching no item gives
                    // SelectedValue null, which converts to 0.
                    if (!string.IsNullOrEmpty(this.gr2.Text) && (Convert.ToInt32(this.gr2.SelectedValue) == 0))
                    {
                        MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.gr2.Focus();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(this.tb_search.Text))
                        {
                            this.tb_search.Text = "%%";
                        }
                        DateTime date = Convert.ToDateTime(this.tb_dat2.Text.Trim().ToSmalMiladiDate());
                        int num4 = 0;
                        // Same mode table as the first report type of list_select: 1 for no
                        // filters, 2 for group only, 3 for warehouse only, 4 for both.
                        if ((this.gr2.SelectedIndex == -1) && (this.comb_anbar2.SelectedIndex == -1))
                        {
                            num4 = 1;
                            num = 0;
                            num2 = 0;
                            this.dsr = mainclass.mkala_amani(num, num2, num4, date, this.tb_search.Text);
                        }
                        if (!string.IsNullOrEmpty(this.gr2.Text) && string.IsNullOrEmpty(this.comb_anbar2.Text))
                        {
                            num4 = 2;
                            num2 = 0;
                            num = Convert.ToInt32(this.gr2.SelectedValue.ToString().Trim());
                            this.dsr = mainclass.mkala_amani(num, num2, num4, date, this.tb_search.Text);
                        }
                        if (string.IsNullOrEmpty(this.gr2.Text) && !string.IsNullOrEmpty(this.comb_anbar2.Text))
                        {
                            num4 = 3;
                            num = 0;
                            num2 = Convert.ToInt32(this.comb_anbar2.SelectedValue.ToString().Trim());
                            this.dsr = mainclass.mkala_amani(num, num2, num4, date, this.tb_search.Text);
                        }
                        if (!string.IsNullOrEmpty(this.gr2.Text) && !string.IsNullOrEmpty(this.comb_anbar2.Text))
                        {
                            num4 = 4;
                            num2 = Convert.ToInt32(this.comb_anbar2.SelectedValue.ToString().Trim());
                            num = Convert.ToInt32(this.gr2.SelectedValue.ToString().Trim());
                            this.dsr = mainclass.mkala_amani(num, num2, num4, date, this.tb_search.Text);
                        }
                        // An mkala_amani result is read as two tables: rows in 0 and "skarton" in
                        // 1. The shared total and average boxes are set to "0" either way, and
                        // since Shown runs this after list_select, the boxes show this tab's
                        // values at startup.
                        if (this.dsr.Tables[1].Rows.Count > 0)
                        {
                            this.txt_sumnumb.Text = this.dsr.Tables[1].Rows[0]["skarton"].ToString();
                            this.ntb_gamekol.Text = "0";
                            this.tb_avgpersood.Text = "0";
                        }
                        else
                        {
                            this.txt_sumnumb.Text = "0";
                            this.ntb_gamekol.Text = "0";
                            this.tb_avgpersood.Text = "0";
                        }
                        this.dg_listprcview2_anbar.DataSource = this.dsr.Tables[0];
                    }
                }
            }
        }

        /// <summary>
        /// Incremental search for the first tab, driven by grid keystrokes. Invalid combo text
        /// makes it return silently instead of showing a message, and an empty date box makes it do
        /// nothing at all.
        /// </summary>
        private void search_list()
        {
            // A fixed date is sent to mkala in modes 7 to 10, rather than the value of tb_dat,
            // which is only checked for being non-empty.
            DateTime date = Convert.ToDateTime("2000/01/01");
            if (!string.IsNullOrEmpty(this.tb_dat.Text))
            {
                if (!string.IsNullOrEmpty(this.comb_anbar.Text) && (Convert.ToInt32(this.comb_anbar.SelectedValue) == 0))
                {
                    return;
                }
                if (!string.IsNullOrEmpty(this.gr.Text) && (Convert.ToInt32(this.gr.SelectedValue) == 0))
                {
                    return;
                }
                this.ntb_gamekol.Text = "";
                if (string.IsNullOrEmpty(this.tb_search.Text))
                {
                    this.tb_search.Text = "%%";
                }
                int num3 = 0;
                int num = 0;
                int num2 = 0;
                // All four tests here are on Text, so exactly one of the blocks runs: 7 for no
                // filters, 8 for group, 9 for warehouse, 10 for both. The cmb_type choice is not
                // consulted.
                if (string.IsNullOrEmpty(this.gr.Text) && string.IsNullOrEmpty(this.comb_anbar.Text))
                {
                    num3 = 7;
                    num = 0;
                    num2 = 0;
                    this.dsr = mainclass.mkala(num, num2, num3, date, this.tb_search.Text, 0);
                    if (this.dsr.Tables[0].Rows.Count > 0)
                    {
                        this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                    }
                    else
                    {
                        this.ntb_gamekol.Text = "0";
                    }
                }
                if (!string.IsNullOrEmpty(this.gr.Text) && string.IsNullOrEmpty(this.comb_anbar.Text))
                {
                    num3 = 8;
                    num2 = 0;
                    num = Convert.ToInt32(this.gr.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala(num, num2, num3, date, this.tb_search.Text, 0);
                    if (this.dsr.Tables[0].Rows.Count > 0)
                    {
                        this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                    }
                    else
                    {
                        this.ntb_gamekol.Text = "0";
                    }
                }
                if (string.IsNullOrEmpty(this.gr.Text) && !string.IsNullOrEmpty(this.comb_anbar.Text))
                {
                    num3 = 9;
                    num = 0;
                    num2 = Convert.ToInt32(this.comb_anbar.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala(num, num2, num3, date, this.tb_search.Text, 0);
                    if (this.dsr.Tables[0].Rows.Count > 0)
                    {
                        this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                    }
                    else
                    {
                        this.ntb_gamekol.Text = "0";
                    }
                }
                if (!string.IsNullOrEmpty(this.gr.Text) && !string.IsNullOrEmpty(this.comb_anbar.Text))
                {
                    num3 = 10;
                    num2 = Convert.ToInt32(this.comb_anbar.SelectedValue.ToString().Trim());
                    num = Convert.ToInt32(this.gr.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala(num, num2, num3, date, this.tb_search.Text, 0);
                    if (this.dsr.Tables[0].Rows.Count > 0)
                    {
                        this.ntb_gamekol.Text = this.dsr.Tables[1].Rows[0]["sumkol"].ToString().Nz("0");
                    }
                    else
                    {
                        this.ntb_gamekol.Text = "0";
                    }
                }
                // The result is read with the same four-table layout as in list_select.
                if (this.dsr.Tables[2].Rows.Count > 0)
                {
                    this.txt_sumnumb.Text = this.dsr.Tables[2].Rows[0]["skarton"].ToString();
                }
                else
                {
                    this.txt_sumnumb.Text = "";
                }
                if (this.dsr.Tables[3].Rows.Count > 0)
                {
                    this.tb_avgpersood.Text = this.dsr.Tables[3].Rows[0]["avgpersood"].ToString().Nz("0");
                }
                else
                {
                    this.tb_avgpersood.Text = "0";
                }
                this.dg_listprcview_anbar.DataSource = this.dsr.Tables[0];
            }
        }

        /// <summary>
        /// Incremental search for the second tab with mkala_amani and modes 7 to 10. It clears the
        /// shared total box and does not fill it again, and it reads only "skarton" from Tables[1].
        /// </summary>
        private void search_list2()
        {
            DateTime date = Convert.ToDateTime("2000/01/01");
            if (!string.IsNullOrEmpty(this.tb_dat2.Text))
            {
                if (!string.IsNullOrEmpty(this.comb_anbar2.Text) && (Convert.ToInt32(this.comb_anbar2.SelectedValue) == 0))
                {
                    return;
                }
                if (!string.IsNullOrEmpty(this.gr2.Text) && (Convert.ToInt32(this.gr2.SelectedValue) == 0))
                {
                    return;
                }
                this.ntb_gamekol.Text = "";
                if (string.IsNullOrEmpty(this.tb_search.Text))
                {
                    this.tb_search.Text = "%%";
                }
                int num3 = 0;
                int num = 0;
                int num2 = 0;
                // As in search_list, the four Text-based tests are mutually exclusive, so exactly
                // one query runs.
                if ((string.IsNullOrEmpty(this.gr2.Text) && string.IsNullOrEmpty(this.comb_anbar2.Text)))
                {
                    num3 = 7;
                    num = 0;
                    num2 = 0;
                    this.dsr = mainclass.mkala_amani(num, num2, num3, date, this.tb_search.Text);
                }
                if (!string.IsNullOrEmpty(this.gr2.Text) && string.IsNullOrEmpty(this.comb_anbar2.Text))
                {
                    num3 = 8;
                    num2 = 0;
                    num = Convert.ToInt32(this.gr2.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala_amani(num, num2, num3, date, this.tb_search.Text);
                }
                if (string.IsNullOrEmpty(this.gr2.Text) && !string.IsNullOrEmpty(this.comb_anbar2.Text))
                {
                    num3 = 9;
                    num = 0;
                    num2 = Convert.ToInt32(this.comb_anbar2.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala_amani(num, num2, num3, date, this.tb_search.Text);
                }
                if (!string.IsNullOrEmpty(this.gr2.Text) && !string.IsNullOrEmpty(this.comb_anbar2.Text))
                {
                    num3 = 10;
                    num2 = Convert.ToInt32(this.comb_anbar2.SelectedValue.ToString().Trim());
                    num = Convert.ToInt32(this.gr2.SelectedValue.ToString().Trim());
                    this.dsr = mainclass.mkala_amani(num, num2, num3, date, this.tb_search.Text);
                }
                if (this.dsr.Tables[1].Rows.Count > 0)
                {
                    this.txt_sumnumb.Text = this.dsr.Tables[1].Rows[0]["skarton"].ToString();
                }
                else
                {
                    // Here a missing "skarton" row gives an empty string, whereas list_select2
                    // shows "0".
                    this.txt_sumnumb.Text = "";
                }
                this.dg_listprcview2_anbar.DataSource = this.dsr.Tables[0];
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Startup sequence. Without the permission that mainclass.cup checks, the form shows a
        /// message and closes. Otherwise the report type is set before list_select, which branches
        /// on it, and the combos are filled before either list method runs, so both start with no
        /// filter; both tabs' queries then run on today's date.
        /// </summary>
        private void prcview_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x33))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            else
            {
                this.cmb_type.SelectedIndex = 0;
                this.tb_search.Text = "%%";
                // Clears the typed search text so the first keystroke in a grid starts a new
                // pattern.
                this.sstr = "";
                this.tb_dat.Text = mainclass.ShamsiDateNow();
                this.tb_dat2.Text = mainclass.ShamsiDateNow();
                this.ntb_gamekol.Value = "";
                this.group_sel();
                this.anbar_sel();
                this.list_select();
                this.list_select2();
                this.tb_dat.Focus();
            }
        }

        /// <summary>
        /// Escape closes the form. Shift arms shiftState for the next print or tag print; this
        /// handler never clears it.
        /// </summary>
        private void prcview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftState = 1;
            }
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Builds the prc2Report.mrt report from RptClass.prc2 with today's date, not the date box,
        /// and shows it in frm_PrintDialog. If the template file is missing it shows a message and
        /// stops. The button is hidden by InitializeComponent and disabled on the second tab.
        /// </summary>
        private void bt_ve_Click(object sender, EventArgs e)
        {
            RptClass class2 = new RptClass();
            DataTable table = class2.Get_title();
            if (!objstimal.isReportExists("prc2Report.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست prc2Report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                DataTable data = class2.prc2(DateTime.Today);
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(main.getStimulReportsPath() + "prc2Report.mrt");
                // The template is compiled before data and variables are set and before Render is
                // called.
                report.Compile();
                report.RegData(data);
                report["name"] = "ليست ورود و خروج انبار";
                report["date"] = mainclass.ShamsiDateNow();
                report["hour"] = class2.get_hour();
                // Title and address come from the first row of Get_title; when that table is empty
                // those report variables keep the template's values.
                if (table.Rows.Count > 0)
                {
                    report["title"] = table.Rows[0]["title1"].ToString();
                    report["address"] = table.Rows[0]["title2"].ToString();
                }
                report.Render();
                frm_PrintDialog f = new frm_PrintDialog(report);
                CYVELIN.myclass.s.showf(f);
            }
        }

        /// <summary>
        /// On the first tab, prints the first grid's rows in their current sort through
        /// PrcViewReport1.mrt. With shiftState 1 it shows a preview dialog and clears the flag.
        /// Otherwise it prints directly without a dialog only when printer_Option.IPC() returns
        /// more than 0, and if that is not the case nothing happens. On the second tab,
        /// db1.print_grid handles the printing.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
           
                if (this.tabControl1.SelectedIndex == 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table = class2.Get_title();
                    string str = "";
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    string str5 = "";
                    str = mainclass.ShamsiDateNow();
                    str2 = "ليست موجودي انبار";
                    str5 = class2.get_hour();
                    if (table.Rows.Count > 0)
                    {
                        str3 = table.Rows[0]["title1"].ToString();
                        str4 = table.Rows[0]["title2"].ToString();
                    }
                    // Taking the rows from get_data_with_sort keeps the printed order matching
                    // what the user sorted in the grid.
                    DataTable SortedDataWithGidex = main.get_data_with_sort(this.dg_listprcview_anbar);
                    try
                    {
                        string reportpath = rpti.Getpath() + @"\stiReports\PrcViewReport1.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(reportpath);
                        report.RegData(SortedDataWithGidex);
                        // Header texts are placed by component name; names missing from the
                        // template are simply not set, and matching components are cast to
                        // StiText.
                        foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_name")
                            {
                                ((Stimulsoft.Report.Components.StiText)component).Text = str2;
                            }
                            else if (component.Name == "txt_date")
                            {
                                ((Stimulsoft.Report.Components.StiText)component).Text = str;
                            }
                            else if (component.Name == "txt_time")
                            {
                                ((Stimulsoft.Report.Components.StiText)component).Text = str5;
                            }
                            else if (component.Name == "txt_title")
                            {
                                ((Stimulsoft.Report.Components.StiText)component).Text = str3;
                            }
                            else if (component.Name == "txt_address")
                            {
                                ((Stimulsoft.Report.Components.StiText)component).Text = str4;
                            }
                        }
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        frm_PrintDialog f;
                        if (this.shiftState == 1)
                        {
                            this.shiftState = 0;
                            f = new frm_PrintDialog(report);
                            CYVELIN.myclass.s.showf(f);
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
                    }
                }
                // This is a separate if rather than an else, but the tab index cannot be both 0
                // and 1, so only one branch runs.
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.db1.print_grid(this.dg_listprcview2_anbar, 0);
                }
           
        }

        private void gr_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void comb_anbar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter moves on to the grid, continuing the keyboard chain tb_dat, comb_anbar, gr, grid;
        /// Delete clears the group selection.
        /// </summary>
        private void gr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.dg_listprcview_anbar.Focus();
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.gr.SelectedIndex = -1;
            }
        }

        private void gr_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void comb_anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// On load, applies the shared form settings, loads any saved grid layout when
        /// globalvarable.grid_setting is on, and then hides price columns (pric, prickol) and the
        /// persood column for users who lack the permission that mainclass.cup checks for each.
        /// </summary>
        private void prcview_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_listprcview_anbar.LoadComponentSettings();
            }
            if (!mainclass.cup(0x16b))
            {
                this.dg_listprcview_anbar.RootTable.Columns["pric"].Visible = false;
                this.dg_listprcview_anbar.RootTable.Columns["prickol"].Visible = false;
            }
            if (!mainclass.cup(0x14b))
            {
                this.dg_listprcview_anbar.RootTable.Columns["persood"].Visible = false;
            }
        }

        /// <summary>
        /// Pause removes the grid's sorting. Left or Right clears the typed filter and reruns
        /// search_list with "%%", which brings back the unfiltered mode-7-to-10 query for the
        /// current combos.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_listprcview_anbar);
            }
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    this.sstr = "";
                    this.tb_search.Text = "";
                    this.tb_search.Text = "%%";
                    this.search_list();
                    return;
            }
        }

        /// <summary>
        /// Arrow keys move focus along the button row: Left goes exit, print, ve, grid, and Right
        /// goes the other way. Setting IsInputKey keeps the arrow from being handled as ordinary
        /// dialog navigation.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.dg_listprcview_anbar.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_ve.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_ve_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.dg_listprcview_anbar.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Committing a new group clears the grid so that rows from the old filter are not shown
        /// under the new one; the user must request the list again.
        /// </summary>
        private void gr_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.empty_grid();
        }

        private void comb_anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.empty_grid();
        }

        private void prcview_Leave(object sender, EventArgs e)
        {
        }

        private void gr_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void comb_anbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(this.dg_listprcview_anbar);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(this.dg_listprcview_anbar);
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(this.bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(this.bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(this.bt_print);
        }

        private void bt_ve_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(this.bt_ve);
        }

        private void bt_ve_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(this.bt_ve);
        }

        private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves from warehouse to group; Delete clears the warehouse selection.
        /// </summary>
        private void comb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gr.Focus();
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.comb_anbar.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A right-click opens the column settings window for this grid.
        /// </summary>
        private void dg_listprcview_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_listprcview_anbar).Show();
            }
        }

        private void prcview_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Shift pressed while the print button has focus arms preview mode for the next
        /// bt_print_Click.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftState = 1;
            }
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(this.tb_dat);
        }

        /// <summary>
        /// Enter in the date box moves to the warehouse combo, which starts the keyboard chain
        /// toward the grid.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.comb_anbar.Focus();
            }
        }

        /// <summary>
        /// Accepts only characters in three ranges: U+0080 to U+00FE, U+05EB to U+06CC (which
        /// covers the Arabic-script letters) and '(' through '9' (punctuation from '(' to '/' and
        /// the digits). Latin letters are ignored. For example, typing 1 then 2 makes sstr "12" and
        /// the pattern "%12%", followed by a new search_list after each key.
        /// </summary>
        private void dg_listprcview_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || ((e.KeyChar > '\x05ea') && (e.KeyChar < '\x06cd')) || ((e.KeyChar > '\'') && (e.KeyChar < ':')))
            {
                this.sstr = this.sstr + e.KeyChar;
                this.tb_search.Text = "%" + this.sstr + "%";
                this.search_list();
            }
        }

        /// <summary>
        /// Exports the grid on the visible tab.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                CYVELIN.myclass.s.sendToExcell(this.dg_listprcview_anbar);
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                CYVELIN.myclass.s.sendToExcell(this.dg_listprcview2_anbar);
            }
        }

        private void prcview_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Attached to bt_res's Click in InitializeComponent. It checks for a date, then for a
        /// report type, then validates the date with chk_date_janus before running list_select;
        /// chk_date_janus is expected to report its own failures, because nothing else happens when
        /// it returns false.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            
                if (string.IsNullOrEmpty(this.tb_dat.Text))
                {
                    MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_dat.Focus();
                }
                else if (this.cmb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_type.Focus();
                }
                else if (mainclass.chk_date_janus(this.tb_dat))
                {
                    this.list_select();
                }
        }

        /// <summary>
        /// The second report type ignores the warehouse, so the combo is cleared and disabled.
        /// Going back to the first type enables it again but does not restore a selection.
        /// </summary>
        private void cmb_type_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cmb_type.SelectedIndex == 1)
            {
                this.comb_anbar.SelectedIndex = -1;
                this.comb_anbar.Enabled = false;
            }
            else
            {
                this.comb_anbar.Enabled = true;
            }
            this.empty_grid();
        }

        /// <summary>
        /// Unbinds only the first tab's grid; the summary boxes keep their old values.
        /// </summary>
        private void empty_grid()
        {
            if (this.dg_listprcview_anbar.DataSource != null)
            {
                this.dg_listprcview_anbar.DataSource = null;
            }
        }

        /// <summary>
        /// Any edit of the first tab's date clears its grid; tb_dat2 has no such handler.
        /// </summary>
        private void tb_dat_TextChanged(object sender, EventArgs e)
        {
            this.empty_grid();
        }

        /// <summary>
        /// Tag print for the current row of the first grid, using its "id" cell, report type 1 and
        /// the current shiftState; the flag is then cleared whether or not it was used.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            int reporttype = 1;
            int kalaid = Convert.ToInt32(this.dg_listprcview_anbar.GetRow().Cells["id"].Value.ToString());
            main.print_kala_tag(reporttype, kalaid, this.shiftState);
            this.shiftState = 0;
        }

        private void uiButton1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Show button of the second tab: requires a date and a valid chk_date_janus result before
        /// list_select2 runs.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_dat2.Focus();
            }
            else if (mainclass.chk_date_janus(this.tb_dat2))
            {
                this.list_select2();
            }
        }

        /// <summary>
        /// The entry/exit report and tag print work only with the first tab's data, so they are
        /// disabled while the second tab is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.bt_ve.Enabled = true;
                this.uiButton1.Enabled = true;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.bt_ve.Enabled = false;
                this.uiButton1.Enabled = false;
            }
        }

        private void dg_listprcview2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_listprcview2_anbar).Show();
            }
        }

        /// <summary>
        /// Same Pause and arrow handling as dg_list_KeyDown, applied to the second grid with
        /// search_list2.
        /// </summary>
        private void dg_listprcview2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_listprcview2_anbar);
            }
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    this.sstr = "";
                    this.tb_search.Text = "";
                    this.tb_search.Text = "%%";
                    this.search_list2();
                    return;
            }
        }

        /// <summary>
        /// Same character filter as dg_listprcview_KeyPress, but it feeds search_list2; because
        /// sstr is shared, characters typed in the other grid stay in the pattern.
        /// </summary>
        private void dg_listprcview2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || ((e.KeyChar > '\x05ea') && (e.KeyChar < '\x06cd')) || ((e.KeyChar > '\'') && (e.KeyChar < ':')))
            {
                this.sstr = this.sstr + e.KeyChar;
                this.tb_search.Text = "%" + this.sstr + "%";
                this.search_list2();
            }
        }

        /// <summary>
        /// The Enter and Leave handlers below only pass the control to the shared myclass.s enter
        /// and leave helpers.
        /// </summary>
        private void txt_sumnumb_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_avgpersood_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void comb_anbar2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void gr2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_sumnumb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_avgpersood_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void comb_anbar2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void gr2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void prcview_anbar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Standard dispose pattern: components are released only on an explicit dispose, then the
        /// base form disposes itself.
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
        /// Builds and wires every control. The grid columns come from layout strings in the form's
        /// resources. cmb_type, label6, bt_ve and tb_search are created hidden. bt_res's Click goes
        /// to uiButton1_Click, while uiButton1's Click goes to uiButton1_Click_1. Suspend and
        /// Resume calls bracket the setup, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem item = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem item2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(prcview_anbar));
            Janus.Windows.GridEX.GridEXLayout layout2 = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_res = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.comb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gr = new Janus.Windows.EditControls.UIComboBox();
            this.dg_listprcview_anbar = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_ve = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_avgpersood = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sumnumb = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.comb_anbar2 = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gr2 = new Janus.Windows.EditControls.UIComboBox();
            this.dg_listprcview2_anbar = new Janus.Windows.GridEX.GridEX();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize) this.uiGroupBox1).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_listprcview_anbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.uiGroupBox2).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_listprcview2_anbar).BeginInit();
            base.SuspendLayout();
            this.uiGroupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.uiGroupBox1.Controls.Add(this.cmb_type);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.bt_res);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_dat);
            this.uiGroupBox1.Controls.Add(this.comb_anbar);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.gr);
            this.uiGroupBox1.Controls.Add(this.dg_listprcview_anbar);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Location = new Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new Size(0x2fe, 0x1b0);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "ليست موجودي كالا";
            this.uiGroupBox1.Click += new EventHandler(this.uiGroupBox1_Click);
            this.uiGroupBox1.KeyDown += new KeyEventHandler(this.uiGroupBox1_KeyDown);
            this.cmb_type.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            item.FormatStyle.Alpha = 0;
            item.IsSeparator = false;
            item.Text = "آخرین قیمت خرید";
            item2.FormatStyle.Alpha = 0;
            item2.IsSeparator = false;
            item2.Text = "میانگین قیمت خرید";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] { item, item2 });
            this.cmb_type.Location = new Point(0x14e, 0x2e);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new Size(0x90, 0x16);
            this.cmb_type.TabIndex = 14;
            this.cmb_type.Tag = "label6,se";
            this.cmb_type.Visible = false;
            this.cmb_type.Leave += new EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new EventHandler(this.cmb_type_Enter);
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(480, 50);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3f, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "نوع گزارش:";
            this.label6.Visible = false;
            this.bt_res.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_res.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_res.Location = new Point(9, 0x2d);
            this.bt_res.Name = "bt_res";
            this.bt_res.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_res.Office2007CustomColor = Color.SteelBlue;
            this.bt_res.ShowFocusRectangle = false;
            this.bt_res.Size = new Size(0x51, 40);
            this.bt_res.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_res.TabIndex = 3;
            this.bt_res.Tag = "sh";
            this.bt_res.Text = "مشاهده نتایج";
            this.bt_res.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_res.Click += new EventHandler(this.uiButton1_Click);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2cc, 0x16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x21, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تاريخ:";
            this.tb_dat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat.Location = new Point(0x26b, 0x13);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new Size(90, 0x16);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label4,se";
            this.tb_dat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat.TextChanged += new EventHandler(this.tb_dat_TextChanged);
            this.tb_dat.Leave += new EventHandler(this.tb_dat_Leave);
            this.tb_dat.Enter += new EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new KeyEventHandler(this.tb_dat_KeyDown);
            this.comb_anbar.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.comb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comb_anbar.Location = new Point(0x14e, 0x12);
            this.comb_anbar.Name = "comb_anbar";
            this.comb_anbar.Size = new Size(0x90, 0x16);
            this.comb_anbar.TabIndex = 1;
            this.comb_anbar.Tag = "label3,se";
            this.comb_anbar.Leave += new EventHandler(this.comb_anbar_Leave);
            this.comb_anbar.Enter += new EventHandler(this.comb_anbar_Enter);
            this.comb_anbar.KeyPress += new KeyPressEventHandler(this.comb_anbar_KeyPress);
            this.comb_anbar.KeyDown += new KeyEventHandler(this.comb_anbar_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xb1, 0x13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x5e, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "انتخاب گروه كالا :";
            this.gr.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.gr.Location = new Point(9, 0x11);
            this.gr.Name = "gr";
            this.gr.Size = new Size(0xa4, 0x16);
            this.gr.TabIndex = 2;
            this.gr.Tag = "label2,se";
            this.gr.Leave += new EventHandler(this.gr_Leave);
            this.gr.Enter += new EventHandler(this.gr_Enter);
            this.gr.KeyPress += new KeyPressEventHandler(this.gr_KeyPress);
            this.gr.KeyDown += new KeyEventHandler(this.gr_KeyDown);
            this.dg_listprcview_anbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprcview_anbar.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right;
            this.dg_listprcview_anbar.BackColor = Color.WhiteSmoke;
            layout.LayoutString = manager.GetString("dg_listprcview_anbar_DesignTimeLayout.LayoutString");
            this.dg_listprcview_anbar.DesignTimeLayout = layout;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview_anbar.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_listprcview_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprcview_anbar.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_listprcview_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listprcview_anbar.GroupByBoxVisible = false;
            this.dg_listprcview_anbar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listprcview_anbar.Location = new Point(9, 0x6f);
            this.dg_listprcview_anbar.Name = "dg_listprcview_anbar";
            this.dg_listprcview_anbar.RecordNavigator = true;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview_anbar.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_listprcview_anbar.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_listprcview_anbar.Size = new Size(0x2f2, 0x129);
            this.dg_listprcview_anbar.TabIndex = 4;
            this.dg_listprcview_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_listprcview_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listprcview_anbar.Leave += new EventHandler(this.dg_list_Leave);
            this.dg_listprcview_anbar.MouseClick += new MouseEventHandler(this.dg_listprcview_MouseClick);
            this.dg_listprcview_anbar.KeyDown += new KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listprcview_anbar.KeyPress += new KeyPressEventHandler(this.dg_listprcview_KeyPress);
            this.dg_listprcview_anbar.Enter += new EventHandler(this.dg_list_Enter);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(480, 0x16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x57, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "انتخاب نام انبار :";
            this.bt_ve.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_ve.Font = new Font("Tahoma", 8f);
            this.bt_ve.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ve.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_ve.Location = new Point(0x2c7, 0x1ec);
            this.bt_ve.Name = "bt_ve";
            this.bt_ve.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_ve.Office2007CustomColor = Color.SteelBlue;
            this.bt_ve.ShowFocusRectangle = false;
            this.bt_ve.Size = new Size(0x4d, 60);
            this.bt_ve.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ve.TabIndex = 5;
            this.bt_ve.Tag = "ne";
            this.bt_ve.Text = "ورود و خروج";
            this.bt_ve.Visible = false;
            this.bt_ve.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ve.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_ve_PreviewKeyDown);
            this.bt_ve.Click += new EventHandler(this.bt_ve_Click);
            this.bt_ve.Leave += new EventHandler(this.bt_ve_Leave);
            this.bt_ve.Enter += new EventHandler(this.bt_ve_Enter);
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new Point(0x28b, 0x1ec);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 6;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new KeyEventHandler(this.bt_print_KeyDown);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new Point(0x1d7, 0x1ec);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new EventHandler(this.bt_exit_Enter);
            this.ntb_gamekol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekol.Location = new Point(0x202, 9);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Size = new Size(0x91, 0x16);
            this.ntb_gamekol.TabIndex = 20;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label1,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamekol.Value = 0L;
            this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.ntb_gamekol.Leave += new EventHandler(this.ntb_gamekol_Leave);
            this.ntb_gamekol.Enter += new EventHandler(this.ntb_gamekol_Enter);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(662, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 14);
            this.label1.TabIndex = 0x15;
            this.label1.Text = "جمع كل قيمت خريد:";
            this.panel1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel1.Controls.Add(this.tb_avgpersood);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_sumnumb);
            this.panel1.Controls.Add(this.ntb_gamekol);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Location = new Point(5, 0x1c1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x30f, 0x20);
            this.panel1.TabIndex = 0x16;
            this.tb_avgpersood.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_avgpersood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_avgpersood.Enabled = false;
            this.tb_avgpersood.Location = new Point(0x5e, 7);
            this.tb_avgpersood.Name = "tb_avgpersood";
            this.tb_avgpersood.Size = new Size(0x3f, 0x16);
            this.tb_avgpersood.TabIndex = 0x30;
            this.tb_avgpersood.Tag = "label5,ou";
            this.tb_avgpersood.Leave += new EventHandler(this.tb_avgpersood_Leave);
            this.tb_avgpersood.Enter += new EventHandler(this.tb_avgpersood_Enter);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(0xa1, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x6c, 14);
            this.label5.TabIndex = 0x2f;
            this.label5.Text = "میانگین درصد سود :";
            this.txt_sumnumb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_sumnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sumnumb.Enabled = false;
            this.txt_sumnumb.Location = new Point(0x15d, 8);
            this.txt_sumnumb.Name = "txt_sumnumb";
            this.txt_sumnumb.Size = new Size(0x52, 0x16);
            this.txt_sumnumb.TabIndex = 0x2e;
            this.txt_sumnumb.Tag = "label15,ou";
            this.txt_sumnumb.Leave += new EventHandler(this.txt_sumnumb_Leave);
            this.txt_sumnumb.Enter += new EventHandler(this.txt_sumnumb_Enter);
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(0x1b1, 11);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x24, 14);
            this.label15.TabIndex = 0x2d;
            this.label15.Text = "تعداد:";
            this.tb_search.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new Point(0x143, 0x202);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new Size(0x26, 0x16);
            this.tb_search.TabIndex = 0x25;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new EventHandler(this.tb_search_Enter);
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new Point(0x24f, 0x1ec);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 7;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(0x213, 0x1ec);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 0x26;
            this.uiButton1.Tag = "pr.ta";
            this.uiButton1.Text = "چاپ تگ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.uiButton1_PreviewKeyDown);
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click_1);
            this.tabControl1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(8, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(780, 0x1bc);
            this.tabControl1.TabIndex = 0x27;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Location = new Point(4, 0x17);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x304, 0x1a1);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "موجودی کالا";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.uiGroupBox2);
            this.tabPage2.Location = new Point(4, 0x17);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x304, 0x1a1);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "موجودی کالای امانی";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.uiGroupBox2.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right;
            this.uiGroupBox2.Controls.Add(this.uiButton2);
            this.uiGroupBox2.Controls.Add(this.label8);
            this.uiGroupBox2.Controls.Add(this.tb_dat2);
            this.uiGroupBox2.Controls.Add(this.comb_anbar2);
            this.uiGroupBox2.Controls.Add(this.label9);
            this.uiGroupBox2.Controls.Add(this.gr2);
            this.uiGroupBox2.Controls.Add(this.dg_listprcview2_anbar);
            this.uiGroupBox2.Controls.Add(this.label10);
            this.uiGroupBox2.Location = new Point(3, 3);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new Size(0x2fe, 0x19b);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "ليست موجودي كالا";
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new Point(6, 0x10);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new Size(0x55, 40);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "مشاهده نتایج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x2cc, 0x16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x21, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "تاريخ:";
            this.tb_dat2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_dat2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat2.Location = new Point(0x26b, 0x13);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new Size(90, 0x16);
            this.tb_dat2.TabIndex = 0;
            this.tb_dat2.Tag = "label8";
            this.tb_dat2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat2.Leave += new EventHandler(this.tb_dat2_Leave);
            this.tb_dat2.Enter += new EventHandler(this.tb_dat2_Enter);
            this.comb_anbar2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comb_anbar2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comb_anbar2.Location = new Point(0x177, 0x12);
            this.comb_anbar2.Name = "comb_anbar2";
            this.comb_anbar2.Size = new Size(0x90, 0x16);
            this.comb_anbar2.TabIndex = 1;
            this.comb_anbar2.Tag = "label10";
            this.comb_anbar2.Leave += new EventHandler(this.comb_anbar2_Leave);
            this.comb_anbar2.Enter += new EventHandler(this.comb_anbar2_Enter);
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x112, 0x13);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x5e, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "انتخاب گروه كالا :";
            this.gr2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.gr2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.gr2.Location = new Point(0x7e, 0x11);
            this.gr2.Name = "gr2";
            this.gr2.Size = new Size(0x90, 0x16);
            this.gr2.TabIndex = 2;
            this.gr2.Tag = "label9";
            this.gr2.Leave += new EventHandler(this.gr2_Leave);
            this.gr2.Enter += new EventHandler(this.gr2_Enter);
            this.dg_listprcview2_anbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprcview2_anbar.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right;
            this.dg_listprcview2_anbar.BackColor = Color.WhiteSmoke;
            layout2.LayoutString = manager.GetString("dg_listprcview2_anbar_DesignTimeLayout.LayoutString");
            this.dg_listprcview2_anbar.DesignTimeLayout = layout2;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_listprcview2_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprcview2_anbar.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_listprcview2_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listprcview2_anbar.GroupByBoxVisible = false;
            this.dg_listprcview2_anbar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listprcview2_anbar.Location = new Point(7, 0x52);
            this.dg_listprcview2_anbar.Name = "dg_listprcview2_anbar";
            this.dg_listprcview2_anbar.RecordNavigator = true;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listprcview2_anbar.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_listprcview2_anbar.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_listprcview2_anbar.Size = new Size(0x2f2, 0x143);
            this.dg_listprcview2_anbar.TabIndex = 4;
            this.dg_listprcview2_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_listprcview2_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listprcview2_anbar.MouseClick += new MouseEventHandler(this.dg_listprcview2_MouseClick);
            this.dg_listprcview2_anbar.KeyDown += new KeyEventHandler(this.dg_listprcview2_KeyDown);
            this.dg_listprcview2_anbar.KeyPress += new KeyPressEventHandler(this.dg_listprcview2_KeyPress);
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x209, 0x16);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x57, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "انتخاب نام انبار :";
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(8, 0x1ec);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(790, 0x234);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.btn_send);
            base.Controls.Add(this.tb_search);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.bt_ve);
            base.Controls.Add(this.bt_print);
            base.Controls.Add(this.bt_exit);
            base.Name = "prcview_anbar";
            this.Text = "كالاها";
            base.FormClosed += new FormClosedEventHandler(this.prcview_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.prcview_FormClosing);
            base.Load += new EventHandler(this.prcview_Load);
            base.Shown += new EventHandler(this.prcview_Shown);
            base.KeyDown += new KeyEventHandler(this.prcview_KeyDown);
            base.Leave += new EventHandler(this.prcview_Leave);
            base.Resize += new EventHandler(this.prcview_anbar_Resize);
            ((System.ComponentModel.ISupportInitialize) this.uiGroupBox1).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_listprcview_anbar).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.uiGroupBox2).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_listprcview2_anbar).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
