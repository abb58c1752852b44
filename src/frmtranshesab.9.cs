/*
 * Part of the frmTranshesab form, which records an amount moved from one account heading to
 * another. One side is picked in dg_sarfasl_bed with mcb_visitor, cmb_l5 and cmb_l6, and the other
 * in dg_sarfasl_bas with the matching _bas combos. The fill and select helpers bind those grids
 * and combos from the database, and the grids are filtered by the search boxes and the selected
 * group. naghd sends a new entry to run_sp.trans_naghd_sp, built from the amount, date, texts, the
 * idkol/idmoin/idtafseal fields and the combo selections. update_naghd sends the same data plus
 * the idn_edit ids to run_sp.edit_trans_naghd_sp, then logs the checked fields that differ from
 * their stored starting values; both end with a print prompt and clear_tb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.Resources;
using Janus.Windows.UI.Dock;
namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        /// <summary>
        /// Public so a caller can set it; no shown method reads it.
        /// </summary>
        public int id_dg_sarfasl;
        Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox ntb_mab;
        /// <summary>
        /// A single connection shared by the form; bank_select opens it and always closes it in its
        /// finally block, so it is closed between calls.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox g3;
        private System.Windows.Forms.TextBox tb_shomarehesab;
        private System.Windows.Forms.TextBox tb_sarresid;
        private System.Windows.Forms.TextBox ntb_serial;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.EditControls.UIGroupBox g2;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh2;
        private System.Windows.Forms.Label label14;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bas;
        /// <summary>
        /// Kept at 0 by the code shown here.
        /// </summary>
        private int shiftstate = 0;
        public string sstr = "";
        public string sstr2 = "";
        /// <summary>
        /// Account ids and the detail name for the _be side (dg_sarfasl_bed); both naghd and
        /// update_naghd pass them to the stored procedure as the "second" account.
        /// </summary>
        public int idkol_be = 0;
        public int idmoin_be = 0;
        public int idtafseal_be = 0;
        public string tafsealnam_be = "";
        /// <summary>
        /// Account ids and the detail name for the _ba side (dg_sarfasl_bas); they are passed as
        /// the "first" account, ahead of the _be values.
        /// </summary>
        public int idkol_ba = 0;
        public int idmoin_ba = 0;
        public int idtafseal_ba = 0;
        public string tafsealnam_ba = "";
        /// <summary>
        /// Current heading descriptions for each side; update_naghd compares them with
        /// sharh_bed_first and sharh_bas_first to decide whether to write a change log entry.
        /// </summary>
        string sharh_bed_sabt = ""; string sharh_bas_sabt = "";
        /// <summary>
        /// Row ids of the two lines being edited; update_naghd passes them to edit_trans_naghd_sp
        /// as idn_edit1 (_ba) and idn_edit2 (_be).
        /// </summary>
        public long idn_edit_be = 0;
        public long idn_edit_ba = 0;
        int idkol_be_first = 0;
        int idmoin_be_first = 0;
        int idtafseal_be_first = 0;
        int idkol_ba_first = 0;
        int idmoin_ba_first = 0;
        int idtafseal_ba_first = 0;
        /// <summary>
        /// Selector code handed to stored procedures; each caller overwrites it first (10 for
        /// visitor lists, 4 for banks), so its old value never matters.
        /// </summary>
        int st = 0;
        private TextBox cchar;
        private TextBox tb_search;
        private TextBox cchar2;
        private TextBox tb_search2;
        private TextBox tb_bank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharhsanad;
        private Label label1;
        private Janus.Windows.EditControls.UIGroupBox g_bed;
        private Janus.Windows.EditControls.UIGroupBox g_bas;
        Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private Label label18;
        private Label label21;
        /// <summary>
        /// Starting values of an entry opened for editing; update_naghd compares the form's current
        /// values with them, after a successful save, to build its change log lines.
        /// </summary>
        string sharh_bed_first = ""; string sharh_bas_first = ""; string dat_first = "";
        decimal mab_first = 0;
        string serial_first = "";
        string shhesab_first = "";
        string dat_chk_first = "";
        string sayad_first = "";
        int cmbank_value_first = 0;
        string cmbank_txt_first = "";
        string tb_bank_first = "";
        /// <summary>
        /// Starting visitor, level-five and level-six values and captions for each side; a log line
        /// is written only when the current combo value differs from the stored value, and the
        /// stored caption is used as the "from" text.
        /// </summary>
        int visitor_value_bed = 0;
        int visitor_value_bas = 0;
        string visitor_txt_bed = ""; string visitor_txt_bas = "";
        int l5_value_bed = 0;
        int l5_value_bas = 0;
        string l5_txt_bed = ""; string l5_txt_bas = "";
        int l6_value_bed = 0;
        int l6_value_bas = 0;
        string l6_txt_bed = ""; string l6_txt_bas = "";
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor_bas;
        private Label label2;
        private Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_l6_bas;
        private Label label8;
        private Janus.Windows.EditControls.UIComboBox cmb_l5_bas;
        public TextBox tb_shsanad;
        private TextBox tb_monprice_bed;
        private Label label30;
        private TextBox tb_monprice_bas;
        private Label label9;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private Label label10;
        private Janus.Windows.EditControls.UIButton btn_GroupsShowAll;
        private ListBox listbox_groups;
        private CheckBox chb_darai;
        private Janus.Windows.EditControls.UIButton btn_help;
        private TextBox tb_sayad;
        private Label label15;
        private System.ComponentModel.IContainer components = null;

        public frmTranshesab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the _bed side's level-five and level-six combos to rows with stut=0, sorted by
        /// levelnam, showing levelnam and returning id. DisplayMember and ValueMember are set
        /// before DataSource, so the combo binds with the right columns from the start.
        /// </summary>
        private void fill_levels()
        {
            DataSet ds = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet ds1 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");
            this.cmb_l5.DisplayMember = "levelnam";
            this.cmb_l5.ValueMember = "id";
            this.cmb_l5.DataSource = ds.Tables[0];
            this.cmb_l6.DisplayMember = "levelnam";
            this.cmb_l6.ValueMember = "id";
            this.cmb_l6.DataSource = ds1.Tables[0];
            ds.Dispose();
            ds1.Dispose();
        }
        /// <summary>
        /// Fills mcb_visitor from run_sp.sel_visitor using selector 10, showing nam and returning
        /// id as SelectedValue.
        /// </summary>
        private void visitor_select()
        {
            this.st = 10;
            DataSet ds = new DataSet();
            ds = run_sp.sel_visitor(st);
            this.mcb_visitor.DataSource = ds.Tables[0];
            this.mcb_visitor.ValueMember = "id";
            this.mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }
        /// <summary>
        /// Same query and binding as fill_levels, but for the _bas side's level-five and level-six
        /// combos, so both sides offer the same choices.
        /// </summary>
        private void fill_levels_bas()
        {
            DataSet ds = mainclass.selsql("select * from level5 where stut=0  order by levelnam ");

            DataSet ds1 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");
            this.cmb_l5_bas.DisplayMember = "levelnam";
            this.cmb_l5_bas.ValueMember = "id";
            this.cmb_l5_bas.DataSource = ds.Tables[0];
            this.cmb_l6_bas.DisplayMember = "levelnam";
            this.cmb_l6_bas.ValueMember = "id";
            this.cmb_l6_bas.DataSource = ds1.Tables[0];
            ds.Dispose();
            ds1.Dispose();
        }
        /// <summary>
        /// Same as visitor_select, but binds the _bas side's visitor combo.
        /// </summary>
        private void visitor_select_bas()
        {
            this.st = 10;
            DataSet ds = new DataSet();
            ds = run_sp.sel_visitor(st);
            this.mcb_visitor_bas.DataSource = ds.Tables[0];
            this.mcb_visitor_bas.ValueMember = "id";
            this.mcb_visitor_bas.DisplayMember = "nam";
            ds.Dispose();
        }
        /// <summary>
        /// Reloads the _bed heading grid from run_sp.sel_sarfasl, using the text in tb_search and
        /// the group picked in listbox_groups. Group stays 0 when the list is empty or has no
        /// selection; otherwise the selected ComboboxItem's Value is parsed as an int, so it must
        /// hold digits. Automatic sorting is turned off so the grid keeps the order the query
        /// returned, and the grid gets focus for keyboard selection.
        /// </summary>
        public void refresh_dg_sarfasl_bed()
        {
            DataSet ds = new DataSet();
            int group = 0;
            if (this.listbox_groups.Items.Count > 0 && this.listbox_groups.SelectedIndex >= 0)
            {
                group = Int32.Parse(((ComboboxItem)listbox_groups.Items[this.listbox_groups.SelectedIndex]).Value);
            }
            ds = run_sp.sel_sarfasl(this.tb_search.Text, group, 0);
            this.dg_sarfasl_bed.AutomaticSort = false;

            this.dg_sarfasl_bed.DataSource = ds.Tables[0];
            dg_sarfasl_bed.Refresh();
            dg_sarfasl_bed.Focus();
            ds.Dispose();
        }
        public void refresh_dg_sarfasl_bas()
        {
            DataSet ds = new DataSet();
            int group = 0;
            if (this.listbox_groups.Items.Count > 0 && this.listbox_groups.SelectedIndex >= 0)
            {
                group = Int32.Parse(((ComboboxItem)listbox_groups.Items[this.listbox_groups.SelectedIndex]).Value);
            }
            ds = run_sp.sel_sarfasl(this.tb_search2.Text, group, 0);

            // The _bas grid repeats the same load, with tb_search2 as the filter text.
            this.dg_sarfasl_bas.AutomaticSort = false;

            // The table used depends on the group: table 0 when group is 0, table 1 otherwise; for
            // example group 5 binds ds.Tables[1].
            this.dg_sarfasl_bas.DataSource = ds.Tables[group == 0 ? 0 : 1];
            dg_sarfasl_bas.Refresh();
            dg_sarfasl_bas.Focus();
            ds.Dispose();
        }
        private void bank_select()
        {
            DataSet ds = new DataSet();
            this.st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd1 = conn.CreateCommand();
                // The timeout is given in seconds, so 15000 allows a little over four hours.
                cmd1.CommandTimeout = 15000;
                cmd1.CommandText = "haz_sp";
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da_sel = new SqlDataAdapter(cmd1);
                da_sel.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "haz_sp", exp.Message.setlenformsg(), "4");
            }
            catch (Exception exp1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", exp1.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            this.mcb_bank.DataSource = ds.Tables[0];
            this.mcb_bank.DisplayMember = "nam";
            this.mcb_bank.ValueMember = "id";
        }
        /// <summary>
        /// Disables the g3 group box, so none of its controls can be edited.
        /// </summary>
        void screen_show()
        {
            this.g3.Enabled = false;
        }
        /// <summary>
        /// Saves a new transfer entry. First it takes a fresh number from run_sp.numf, then gathers
        /// every parameter from the form and calls run_sp.trans_naghd_sp. If that succeeds, it
        /// shows the number, offers to print a receipt and clears the form. It returns early,
        /// without saving, when the device id can't be read or the number is 0.
        /// </summary>
        void naghd()
        {
            double x = run_sp.numf();
            // The number is used in three forms: frm as an Int64, shomaresanad as a string, and x
            // itself for the message and the print call.
            System.Int64 frm = System.Convert.ToInt64(x);

            // The amount field may contain thousands separators, so commas are removed before
            // parsing; for example "1,250,000" becomes 1250000. The same parsed amount fills bed,
            // bed1, mbed and mes1.
            decimal bed = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bed1 = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            // The form's date text goes through mainclass.ToMiladiDate before Convert.ToDateTime,
            // so the stored date is the converted one, not the raw text.
            DateTime dtsanad = System.Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_date.Text));
            // group, acckol1 and accmoin1 are fixed values for this entry type, not read from the
            // form.
            int group = 34;
            string sharhsanad = mainclass.Nz(this.tb_sharhsanad.Text.Trim(), "");
            int nshsanad = 0;
            int nam = 0;
            int nostsanad = 0;
            string shomaresanad = x.ToString();
            decimal mbed = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal mbes = 0;
            decimal mes = 0;
            decimal mes1 = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int acckol1 = 34;
            int accmoin1 = 34;
            string sharh = mainclass.Nz(this.tb_sharh2.Text.Trim(), "");
            string tozih = mainclass.Nz(this.tb_tovzihat_g1.Text.Trim(), "");
            int ndaftar = 0;
            string nfish = "";
            string namfish = "";
            int acc3_1 = 0;
            int acc3_2 = 0;
            int idus = rpti.curuserid();
            string nam_user = rpti.curusernam();
            // Each optional combo adds 0 when nothing is selected; otherwise its SelectedValue is
            // converted to int. The values are named 1 for the _bas side and 2 for the _bed side.
            int acc61 = 0; if (this.cmb_l6_bas.SelectedValue != null) acc61 = System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            int acc62 = 0; if (this.cmb_l6.SelectedValue != null) acc62 = System.Convert.ToInt32(this.cmb_l6.SelectedValue);
            int acc51 = 0; if (this.cmb_l5_bas.SelectedValue != null) acc51 = System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            int acc52 = 0; if (this.cmb_l5.SelectedValue != null) acc52 = System.Convert.ToInt32(this.cmb_l5.SelectedValue);
            int visitor1 = 0; if (this.mcb_visitor_bas.SelectedValue != null) visitor1 = System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            int visitor2 = 0; if (this.mcb_visitor.SelectedValue != null) visitor2 = System.Convert.ToInt32(this.mcb_visitor.SelectedValue);
            int dailycast = 0;
            // The _ba ids become the "first" account and the _be ids the "second"; swapping them
            // would reverse the direction of the transfer.
            int accfirstkol = this.idkol_ba;
            int accsecondkol = this.idkol_be;
            int accfirstmoin = this.idmoin_ba;
            int accsecondmoin = this.idmoin_be;
            int acctaf1 = this.idtafseal_ba;
            int acctaf2 = this.idtafseal_be;
            // Reads the idtaf2 column from the current row of each grid, so each grid must have a
            // current row when this runs.
            int temptaf1_bas = System.Convert.ToInt32(this.dg_sarfasl_bas.GetValue("idtaf2"));
            int temptaf2_bed = System.Convert.ToInt32(this.dg_sarfasl_bed.GetValue("idtaf2"));
            // acc3_1 and acc3_2 take the detail id only when main.is_cast returns 1 for it;
            // otherwise they stay 0.
            if (main.is_cast(acctaf1) == 1) acc3_1 = acctaf1; if (main.is_cast(acctaf2) == 1) acc3_2 = acctaf2;
            int type_saf = 0;
            decimal num1 = 0;
            decimal num2 = 0;
            string nbank1 = "";
            string nbank2 = "";
            System.Int64 Tracenumber = 0;
            System.Int32 User_ID = 0;
            int naghdi = 0;
            int cash_state = 0;
            bool faz1 = false;
            bool faz2 = false;
            int idpc;
            // The device id comes from run_sp.readidpc1; if it can't be read, the method stops
            // before anything is saved.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int user_devid = idpc;
            // A bool converts to decimal 1 when checked and 0 when not. The same checkbox value
            // fills both istaf parameters.
            decimal istaf6_1 =  System.Convert.ToDecimal(chb_darai.Checked);
            decimal istaf12_1 = System.Convert.ToDecimal(chb_darai.Checked);
            // An empty reference box is set to "0" so the conversion below gets a number instead
            // of failing.
            if (string.IsNullOrEmpty(this.ntb_ref.Text.ToString().Trim())) this.ntb_ref.Text = "0";
            decimal kafalatstatement_id =  System.Convert.ToDecimal(mainclass.Nz(this.ntb_ref.Text.ToString(), "0"));
            // Stops the save when the number taken from numf is 0.
            if (System.Convert.ToDecimal(shomaresanad) == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }
            // Parameter order must match trans_naghd_sp exactly. If it returns false, an error is
            // shown and the form is left as it was, so the user can retry.
            if (!run_sp.trans_naghd_sp(frm, bed, bed1, dtsanad, group, sharhsanad, nshsanad, nam, nostsanad, shomaresanad, mbed, mbes, mes, mes1, acckol1, accmoin1, sharh, tozih, ndaftar, nfish, namfish, acc3_1, idus, nam_user, acc61, dailycast, accfirstkol, accsecondkol, accfirstmoin, accsecondmoin, acctaf1, acctaf2, type_saf, num1, num2, nbank1, nbank2, Tracenumber, User_ID, naghdi, cash_state, faz1, faz2, user_devid, acc62, acc51, acc52, visitor1, visitor2, acc3_2, istaf12_1, istaf6_1, kafalatstatement_id, temptaf1_bas, temptaf2_bed))
            {
                MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            MessageBox.Show("شماره ثبت موقت " + x, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            // Runs only after a successful save.
            rpti.userset();
            // Both branches ask the same question. When globalvarable.yes_p_transh is set, Yes is
            // the default button; otherwise No is, so pressing Enter chooses differently.
            if (globalvarable.yes_p_transh)
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(x);
                }
            }
            else
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(x);
                }
            }
            clear_tb();
        }
        /// <summary>
        /// Saves changes to an existing entry whose number is in tb_shsanad. It gathers the same
        /// parameters as naghd, adds the two idn_edit row ids, and calls
        /// run_sp.edit_trans_naghd_sp. Only after that succeeds does it write one insert_yadfactor
        /// log line for each checked field that changed: headings, date, amount, visitor and levels
        /// five and six on each side.
        /// </summary>
        void update_naghd()
        {
            double x = System.Convert.ToDouble(this.tb_shsanad.Text);

            System.Int64 frm = System.Convert.ToInt64(x);

            decimal bed = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bed1 = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            DateTime dtsanad = System.Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_date.Text));
            int group = 34;
            string sharhsanad = mainclass.Nz(this.tb_sharhsanad.Text.Trim(), "");
            int nshsanad = 0;
            int nam = 0;
            int nostsanad = 0;
            string shomaresanad = x.ToString();
            decimal mbed = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal mbes = 0;
            decimal mes = 0;
            decimal mes1 = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int acckol1 = 34;
            int accmoin1 = 34;
            string sharh = mainclass.Nz(this.tb_sharh2.Text.Trim(), "");
            string tozih = mainclass.Nz(this.tb_tovzihat_g1.Text.Trim(), "");
            int ndaftar = 0;
            string nfish = "";
            string namfish = "";
            int acc3_1 = 0;
            int acc3_2 = 0;
            int idus = rpti.curuserid();
            string nam_user = rpti.curusernam();
            int acc61 = 0; if (this.cmb_l6_bas.SelectedValue != null) acc61 = System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            int acc62 = 0; if (this.cmb_l6.SelectedValue != null) acc62 = System.Convert.ToInt32(this.cmb_l6.SelectedValue);
            int acc51 = 0; if (this.cmb_l5_bas.SelectedValue != null) acc51 = System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            int acc52 = 0; if (this.cmb_l5.SelectedValue != null) acc52 = System.Convert.ToInt32(this.cmb_l5.SelectedValue);
            int visitor1 = 0; if (this.mcb_visitor_bas.SelectedValue != null) visitor1 = System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            int visitor2 = 0; if (this.mcb_visitor.SelectedValue != null) visitor2 = System.Convert.ToInt32(this.mcb_visitor.SelectedValue);
            int dailycast = 0;
            int accfirstkol = this.idkol_ba;
            int accsecondkol = this.idkol_be;
            int accfirstmoin = this.idmoin_ba;
            int accsecondmoin = this.idmoin_be;
            int acctaf1 = this.idtafseal_ba;
            int acctaf2 = this.idtafseal_be;
            if (main.is_cast(acctaf1) == 1) acc3_1 = acctaf1; if (main.is_cast(acctaf2) == 1) acc3_2 = acctaf2;
            // These ids identify which stored lines the edit replaces, so they must belong to the
            // entry being edited.
            System.Int64 idn_edit1 = idn_edit_ba;
            System.Int64 idn_edit2 = idn_edit_be;

            int temptaf1_bas = System.Convert.ToInt32(this.dg_sarfasl_bas.GetValue("idtaf2"));
            int temptaf2_bed = System.Convert.ToInt32(this.dg_sarfasl_bed.GetValue("idtaf2"));

            int type_saf = 0;
            decimal num1 = 0;
            decimal num2 = 0;
            string nbank1 = "";
            string nbank2 = "";
            System.Int64 Tracenumber = 0;
            System.Int32 User_ID = 0;
            int naghdi = 0;
            int cash_state = 0;
            bool faz1 = false;
            bool faz2 = false;
            int idpc;
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int user_devid = idpc;
            decimal istaf6_1 = System.Convert.ToDecimal(chb_darai.Checked);
            decimal istaf12_1 = System.Convert.ToDecimal(chb_darai.Checked);
            if (string.IsNullOrEmpty(this.ntb_ref.Text.ToString().Trim())) this.ntb_ref.Text = "0";
            decimal kerfalatstatement_id2 = System.Convert.ToDecimal(mainclass.Nz(this.ntb_ref.Text.ToString(), "0"));
            // An entry number of 0 stops the edit before anything is sent.
            if (System.Convert.ToDecimal(shomaresanad) == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }
            // The argument list differs from the insert call: it includes idn_edit1 and idn_edit2
            // before acc3_2. On failure the method returns before any change log is written.
            if (!run_sp.edit_trans_naghd_sp(frm, bed, bed1, dtsanad, group, sharhsanad, nshsanad, nam, nostsanad, shomaresanad, mbed, mbes, mes, mes1, acckol1, accmoin1, sharh, tozih, ndaftar, nfish, namfish, acc3_1, idus, nam_user, acc61, dailycast, accfirstkol, accsecondkol, accfirstmoin, accsecondmoin, acctaf1, acctaf2, type_saf, num1, num2, nbank1, nbank2, Tracenumber, User_ID, naghdi, cash_state, faz1, faz2, user_devid, acc62, acc51, acc52, visitor1, visitor2, idn_edit1, idn_edit2, acc3_2, istaf6_1, istaf12_1, kerfalatstatement_id2, temptaf1_bas, temptaf2_bed))
            {
                MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Every log line uses the entry number as its reference and 0 as nitem.
            string sharhitem = "";
            int nitem = 0;
            // Headings are compared after Trim, so a difference in surrounding spaces alone does
            // not create a log line.
            if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
            {
                sharhitem = "تغییر سرفصل بستانکار از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
            }
            if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
            {
                sharhitem = "تغییر سرفصل بدهکار از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در موقت انتقال حساب به شماره " + shomaresanad.Trim();
                run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);

            }
            // Both dates go through mainclass.ToSmalMiladiDate before comparing, so the converted
            // values are compared, not the raw text.
            if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(this.tb_date.Text.Trim()))
            {
                sharhitem = "تغییر تاریخ ثبت موقت از تاریخ  " + dat_first.Trim() + "به تاریخ " + this.tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);

            }
            // The amount is compared as a number with commas removed; for example, mab_first
            // 1000000 and text "1,000,000" are equal, so no log line is written.
            if (System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", "")) != mab_first)
            {
                sharhitem = "تغییر مبلغ از   " + mab_first.ToString().Trim() + " به مبلغ " + this.ntb_mab.Text.ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
            }
            // Combos with no selection are skipped, so clearing a combo writes no log line; only a
            // different selected value does.
            if (this.mcb_visitor.SelectedValue != null)
            {
                if (System.Convert.ToInt32(this.mcb_visitor.SelectedValue) != this.visitor_value_bed)
                {
                    sharhitem = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + this.mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            if (this.mcb_visitor_bas.SelectedValue != null)
            {
                if (System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue) != this.visitor_value_bas)
                {
                    sharhitem = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + this.mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            if (this.cmb_l5.SelectedValue != null)
            {
                if (System.Convert.ToInt32(this.cmb_l5.SelectedValue) != this.l5_value_bed)
                {
                    sharhitem = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + this.cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            if (this.cmb_l5_bas.SelectedValue != null)
            {
                if (System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue) != this.l5_value_bas)
                {
                    sharhitem = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + this.cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            if (this.cmb_l6.SelectedValue != null)
            {

                if (System.Convert.ToInt32(this.cmb_l6.SelectedValue) != this.l6_value_bed)
                {
                    sharhitem = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + this.cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            if (this.cmb_l6_bas.SelectedValue != null)
            {
                if (System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue) != this.l6_value_bas)
                {
                    sharhitem = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + this.cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shomaresanad.Trim();
                    run_sp.insert_yadfactor(sharhitem, shomaresanad, nitem);
                }
            }
            // The success message and print prompt follow the same steps as in naghd.
            MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            rpti.userset();
            if (globalvarable.yes_p_transh)
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(x);
                }
            }
            else
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(x);
                }
            }
            // After clearing, the save button's caption is set back to the Persian caption string,
            // which is the form's default button text.
            clear_tb();
            this.bt_sabt.Text = "ثبت";
        }
    }
}
