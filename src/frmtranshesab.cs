/*
 * Form for entering and editing a transfer between two account headings, the _be side and the _ba
 * side. It fills lookup lists for level5, level6, visitors and banks, and fills two heading grids
 * filtered by search text and the selected group. naghd saves a new record under a number from
 * run_sp.numf. update_naghd rewrites the record numbered in tb_shsanad, using the idn_edit_* row
 * ids, then compares the snapshot fields (sharh_*, dat_first, mab_first, visitor_*, l5_*, l6_*)
 * with the current controls and logs each difference through run_sp.insert_yadfactor. The id
 * fields of both sides and those snapshots must be set before saving.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using Janus.Windows.GridEX.EditControls;
using System.Linq;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        int shiftstate = 0;
        public int id_dg_sarfasl;
        int st = 0;

        public string sstr = "";
        public string sstr2 = "";

        /// <summary>
        /// Heading ids of the _be side; naghd and update_naghd pass them as the *_bed arguments
        /// (idKol_bed, idMoein_bed, iDtafsil_bed).
        /// </summary>
        public int idkol_be = 0;
        public int idmoin_be = 0;
        public int idtafseal_be = 0;
        public string tafsealnam_be = "";

        /// <summary>
        /// Heading ids of the _ba side; the save methods pass them as the unsuffixed idKol, idMoein
        /// and iDtafsil arguments.
        /// </summary>
        public int idkol_ba = 0;
        public int idmoin_ba = 0;
        public int idtafseal_ba = 0;
        public string tafsealnam_ba = "";

        
        /// <summary>
        /// Shared connection, used here only by bank_select, which opens it and always closes it in
        /// its finally block, so it is closed between calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// update_naghd compares each *_first heading text with its *_sabt counterpart after
        /// trimming both, and logs a change when they differ.
        /// </summary>
        string sharh_bed_first = "";
        string sharh_bas_first = "";
        string sharh_bed_sabt = ""; string sharh_bas_sabt = "";


        /// <summary>
        /// Snapshot of the record as loaded for editing; update_naghd compares dat_first and
        /// mab_first with the current date and amount to decide whether to log a change.
        /// </summary>
        string dat_first = "";
        decimal mab_first = 0;
        string serial_first = "";
        string shhesab_first = "";
        string dat_chk_first = "";
        string sayad_first = "";

        /// <summary>
        /// Row ids of the existing record's two sides, passed to edit_trans_naghd_sp as idn (_ba
        /// side) and idn_bed (_be side); naghd does not use them.
        /// </summary>
        public long idn_edit_be = 0;
        public long idn_edit_ba = 0;

        int idkol_be_first = 0;
        int idmoin_be_first = 0;
        int idtafseal_be_first = 0;

        int idkol_ba_first = 0;
        int idmoin_ba_first = 0;
        int idtafseal_ba_first = 0;

        int cmbank_value_first = 0;
        string cmbank_txt_first = "";

        string tb_bank_first = "";

        /// <summary>
        /// Visitor, level5 and level6 values and captions as first loaded, one set per side;
        /// update_naghd logs a change when a combo's current selected value differs from the stored
        /// value. With the defaults of 0 and "", any selection made in a combo counts as a change.
        /// </summary>
        int visitor_value_bed = 0;
        int visitor_value_bas = 0;

        string visitor_txt_bed = "";
        string visitor_txt_bas = "";

        int l5_value_bed = 0;
        int l5_value_bas = 0;

        string l5_txt_bed = "";
        string l5_txt_bas = "";

        int l6_value_bed = 0;

        int l6_value_bas = 0;

        string l6_txt_bed = "";

        string l6_txt_bas = "";

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox ntb_mab;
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
        /// <summary>
        /// Public so code outside the form can read them; both save methods read the idtaf2 column
        /// from the current row of each grid.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bas;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox cchar2;
        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_bank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharhsanad;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox g_bed;
        private Janus.Windows.EditControls.UIGroupBox g_bas;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor_bas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_l6_bas;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIComboBox cmb_l5_bas;
        /// <summary>
        /// Holds the number of the record being edited; update_naghd parses it as the record
        /// number, so it must contain a number before an edit is saved.
        /// </summary>
        public System.Windows.Forms.TextBox tb_shsanad;
        private System.Windows.Forms.TextBox tb_monprice_bed;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb_monprice_bas;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Reference value; when it is blank, the save methods write "0" into it before converting
        /// it to decimal.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_GroupsShowAll;
        /// <summary>
        /// Each item is a ComboboxItem whose Value parses as an int group id; the grid refresh
        /// methods use the selected item's id as a filter.
        /// </summary>
        private System.Windows.Forms.ListBox listbox_groups;
        /// <summary>
        /// Checked converts to 1 and unchecked to 0, and the save methods pass that same value as
        /// both darbedehkar and darbestanakar.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_darai;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TextBox tb_sayad;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_arz_bed;
        private System.Windows.Forms.Label label_arz_bas;
        private System.ComponentModel.IContainer components = null;

        #region create Form
        public frmTranshesab()
        {
            InitializeComponent();
        }
        #endregion

        #region functions

        /// <summary>
        /// Binds the active rows (stut=0) of level5 and level6, sorted by levelnam, to the _be side
        /// combos, showing levelnam and returning id as SelectedValue. The save methods read that
        /// id and use 0 when nothing is selected.
        /// </summary>
        private void fill_levels() 
        {
            DataSet dsl5 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet dsl6 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = dsl5.Tables[0];

            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = dsl6.Tables[0];
            dsl5.Dispose();
            dsl6.Dispose();
        }

        /// <summary>
        /// Loads the visitor list with selector 10 and binds it to the _be side visitor combo,
        /// showing nam and returning id.
        /// </summary>
        private void visitor_select() 
        {
            st = 10;
            DataSet ds = new DataSet();
            ds = run_sp.sel_visitor(st);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }

        /// <summary>
        /// Same lookup as fill_levels, bound to the _ba side level5 and level6 combos.
        /// </summary>
        private void fill_levels_bas()
        {
            DataSet dsl5 = mainclass.selsql("select * from level5 where stut=0  order by levelnam ");
            DataSet dsl6 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");
            cmb_l5_bas.DisplayMember = "levelnam";
            cmb_l5_bas.ValueMember = "id";
            cmb_l5_bas.DataSource = dsl5.Tables[0];

            cmb_l6_bas.DisplayMember = "levelnam";
            cmb_l6_bas.ValueMember = "id";
            cmb_l6_bas.DataSource = dsl6.Tables[0];

            dsl5.Dispose();
            dsl6.Dispose();
        }

        /// <summary>
        /// Same visitor lookup as visitor_select, bound to the _ba side visitor combo.
        /// </summary>
        private void visitor_select_bas()
        {
            st = 10;
            DataSet ds = new DataSet();
            ds = run_sp.sel_visitor(st);
            mcb_visitor_bas.DataSource = ds.Tables[0];
            mcb_visitor_bas.ValueMember = "id";
            mcb_visitor_bas.DisplayMember = "nam";
            ds.Dispose();
        }

        
        /// <summary>
        /// Refills the _be grid from run_sp.sel_sarfasl using the search text and the selected
        /// group, with group 0 when the list is empty or has no selection. Automatic sorting is
        /// turned off so rows keep the order the procedure returns, and the grid takes focus
        /// afterwards.
        /// </summary>
        public void refresh_dg_sarfasl_bed()
        {
            DataSet ds = new DataSet();
            int groupid = 0;
            if (this.listbox_groups.Items.Count > 0 && listbox_groups.SelectedIndex >= 0)
            {
                groupid = int.Parse(((ComboboxItem)listbox_groups.Items[listbox_groups.SelectedIndex]).Value);
            }
            ds = run_sp.sel_sarfasl(tb_search.Text, groupid, 0);
            this.dg_sarfasl_bed.AutomaticSort = false;
            this.dg_sarfasl_bed.DataSource = ds.Tables[0];
            dg_sarfasl_bed.Refresh();
            this.dg_sarfasl_bed.Focus();
            ds.Dispose();

        }
        /// <summary>
        /// Works like refresh_dg_sarfasl_bed but uses tb_search2, and binds table 0 when no group
        /// is chosen or table 1 otherwise. For example, group 5 binds ds.Tables[1].
        /// </summary>
        public void refresh_dg_sarfasl_bas()
        {
            DataSet ds = new DataSet();
            int groupid = 0;
            if (this.listbox_groups.Items.Count > 0 && listbox_groups.SelectedIndex >= 0)
            {
                groupid = int.Parse(((ComboboxItem)listbox_groups.Items[listbox_groups.SelectedIndex]).Value);
            }
            ds = run_sp.sel_sarfasl(tb_search2.Text, groupid, 0);
            this.dg_sarfasl_bas.AutomaticSort = false;
            this.dg_sarfasl_bas.DataSource = ds.Tables[(groupid==0?0:1)];
            dg_sarfasl_bas.Refresh();
            this.dg_sarfasl_bas.Focus();
            ds.Dispose();

        }

        private void bank_select()
        {
            DataSet ds = new DataSet();
            st = 4;
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException e00)
            {
                MessageBox.Show(extention.setlenformsg(e00.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "haz_sp", extention.setlenformsg(e00.Message), "4");
            }
            catch (Exception e00)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(e00.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // The binding runs after the connection is closed, because the DataSet was already
            // filled by the adapter.
            mcb_bank.DataSource = ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
        }

        /// <summary>
        /// Disables group box g3; disabling a container also disables every control inside it.
        /// </summary>
        private void screen_show() 
        {
            g3.Enabled = false;        
        }

        #endregion
        #region buttons
        #endregion

        #region sabt
        /// <summary>
        /// Saves a new transfer. It takes a number from run_sp.numf, reads the one amount as both
        /// sides' values, gathers the ids from the combos, grids and public id fields, and calls
        /// run_sp.trans_naghd_sp. Nothing is saved if readidpc1 fails or the number is 0. On
        /// success it shows the number, offers to print and clears the inputs.
        /// </summary>
        private void naghd()
        {
            double vf = run_sp.numf();
            long vfno = Convert.ToInt64(vf);
            // Thousands separators are removed before parsing, so "1,250,000" becomes 1250000; the
            // same amount fills bed, bes, mab_bed and mab_bes.
            decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // The date text is converted by mainclass.ToMiladiDate before Convert.ToDateTime
            // parses it.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int idloc = 34;
            string tozih = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int idfactor = 0;

            int idfactorrow_bed = 0;
            int idfactorrow_bes = 0;

            string fcno = vf.ToString();
            decimal mab_bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal ksn_bed = 0;
            decimal tasn_bed = 0;
            decimal mab_bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            int idconf = 34;
            int idconf_bes = 34;
            string tozih_bed = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string masterh_bed = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");

            int idgroup_bed = 0;
            string codegr_bed = "";
            string namegr_bed = "";

            int useri2 = rpti.curuserid();
            string userin2 = rpti.curusernam();
            int idl6 = 0;
            int idl6_bes = 0;
            // An empty combo selection leaves its id at 0 instead of throwing.
            if (cmb_l6_bas.SelectedValue != null) idl6_bes = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            if (cmb_l6.SelectedValue != null) idl6 = Convert.ToInt32(cmb_l6.SelectedValue);

            int idl5 = 0;
            int idl5_bes = 0;
            if (cmb_l5_bas.SelectedValue != null) idl5_bes = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            if (cmb_l5.SelectedValue != null) idl5 = Convert.ToInt32(cmb_l5.SelectedValue);

            int idvis_bes = 0;
            int idvis = 0;
            if (mcb_visitor_bas.SelectedValue != null) idvis_bes = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            if (mcb_visitor.SelectedValue != null) idvis = Convert.ToInt32(mcb_visitor.SelectedValue);

          
            int idchk = 0;
            int idKol = idkol_ba;
            int idKol_bed = idkol_be;
            int idMoein = idmoin_ba;
            int idMoein_bed = idmoin_be;
            int iDtafsil = idtafseal_ba;
            int iDtafsil_bed = idtafseal_be;
            // Reads idtaf2 from whichever row is current in each grid, so the correct heading must
            // be selected in both grids before saving.
            int idtaf2 = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf2_bed = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            int idl5tafcode = 0;
            int idl5tafcode_bed = 0;
            // An id is copied into the level5 code only when main.is_cast returns 1 for it;
            // otherwise the code stays 0.
            if (main.is_cast(iDtafsil) == 1) idl5tafcode = iDtafsil;
            if (main.is_cast(iDtafsil_bed) == 1) idl5tafcode_bed = iDtafsil_bed;
            int idvis2 = 0;
            decimal mab_bed_bed = 0;
            decimal mab_bed_bes = 0;
            string sh_h_chk = "";
            string tar_chk = "";
            long idvis3 = 0;
            int visorz2 = 0;
            int visorz2_bed = 0;
            int iddekol = 0;


            bool wexit = false;
            bool iscloser1 = false;
            int idpc = 0;
            // readidpc1 supplies idpc, passed on as iddekolbed; if it fails, an error is shown and
            // nothing is saved.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int iddekolbed = idpc;
                decimal darbestanakar = Convert.ToDecimal(chb_darai.Checked);
                decimal darbedehkar = Convert.ToDecimal(chb_darai.Checked);
                // Both price boxes must hold parseable numbers (commas allowed); an empty box
                // makes Convert.ToDecimal throw.
                decimal monprice_bed = Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", ""));
                decimal monprice_bas = Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", ""));
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))  ntb_ref.Text = "0";
                decimal refid  = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(),"0"));

                // fcno is vf as text, so a 0 from run_sp.numf stops the save with a message and no
                // procedure call.
                if (Convert.ToDecimal(fcno) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                }
                else if (!run_sp.trans_naghd_sp(vfno, bed, bes, dat, idloc, tozih, idfactor, idfactorrow_bed, idfactorrow_bes, fcno, mab_bed, ksn_bed, tasn_bed, mab_bes, idconf, idconf_bes, tozih_bed, masterh_bed, idgroup_bed, codegr_bed, namegr_bed, idl5tafcode, useri2, userin2, idl6_bes, idchk, idKol, idKol_bed, idMoein, idMoein_bed, iDtafsil, iDtafsil_bed, idvis2, mab_bed_bed, mab_bed_bes, sh_h_chk, tar_chk, idvis3, visorz2, visorz2_bed, iddekol, wexit, iscloser1, iddekolbed, idl6, idl5_bes, idl5, idvis_bes, idvis, idl5tafcode_bed, darbedehkar, darbestanakar, refid, idtaf2, idtaf2_bed, monprice_bed, monprice_bas))
                {
                    MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("شماره ثبت موقت " + vf.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // rpti.userset runs only after a successful save, before the print prompt.
                    rpti.userset();

                    // Both branches ask the same question; yes_p_transh only decides the default
                    // button, Yes when true and No when false.
                    if (globalvarable.yes_p_transh)
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(vf);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(vf);
                        }
                    }
                    // Clears the inputs only on success, so after a failure the entered values
                    // stay for another attempt.
                    clear_tb();
                }
            }
        }
        /// <summary>
        /// Edits the existing transfer whose number is in tb_shsanad. It builds the same values as
        /// naghd, adds the idn and idn_bed row ids, and calls run_sp.edit_trans_naghd_sp. After a
        /// successful edit it writes one change-log entry per field that differs from its snapshot.
        /// </summary>
        private void update_naghd()
        {
            // The number comes from the form, not from run_sp.numf, so an edit keeps the record's
            // existing number.
            double vf = Convert.ToDouble(tb_shsanad.Text);
            long vfno = Convert.ToInt64(vf);
            decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int idloc = 34;
            string tozih = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int idfactor = 0;

            int idfactorrow_bed = 0;
            int idfactorrow_bes = 0;

            string fcno = vf.ToString();
            decimal mab_bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal ksn_bed = 0;
            decimal tasn_bed = 0;
            decimal mab_bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            int idconf = 34;
            int idconf_bes = 34;
            string tozih_bed = mainclass.Nz(tb_sharh2.Text.Trim(), ""); ;
            string masterh_bed = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), ""); ;

            int idgroup_bed = 0;
            string codegr_bed = "";
            string namegr_bed = "";


            int useri2 = rpti.curuserid();
            string userin2 = rpti.curusernam();
            int idl6 = 0;
            int idl6_bes = 0;
            if (cmb_l6_bas.SelectedValue != null) idl6_bes = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            if (cmb_l6.SelectedValue != null) idl6 = Convert.ToInt32(cmb_l6.SelectedValue);

            int idl5 = 0;
            int idl5_bes = 0;
            if (cmb_l5_bas.SelectedValue != null) idl5_bes = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            if (cmb_l5.SelectedValue != null) idl5 = Convert.ToInt32(cmb_l5.SelectedValue);

            int idvis_bes = 0;
            int idvis = 0;
            if (mcb_visitor_bas.SelectedValue != null) idvis_bes = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            if (mcb_visitor.SelectedValue != null) idvis = Convert.ToInt32(mcb_visitor.SelectedValue);

            int idchk = 0;
            int idKol = idkol_ba;
            int idKol_bed = idkol_be;
            int idMoein = idmoin_ba;
            int idMoein_bed = idmoin_be;
            int iDtafsil = idtafseal_ba;
            int iDtafsil_bed = idtafseal_be;

            int idl5tafcode = 0;
            int idl5tafcode_bed = 0;
            if (main.is_cast(iDtafsil) == 1) idl5tafcode = iDtafsil;
            if (main.is_cast(iDtafsil_bed) == 1) idl5tafcode_bed = iDtafsil_bed;

            // Tell the edit procedure which two existing rows to overwrite.
            long idn = idn_edit_ba;
            long idn_bed = idn_edit_be;
            int idtaf2 = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf2_bed = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));

            int idvis2 = 0;

            decimal mab_bed_bed = 0;
            decimal mab_bed_bes = 0;

            string sh_h_chk = "";
            string tar_chk = "";
            long idvis3 = 0;
            int visorz2 = 0;
            int visorz2_bed = 0;
            int iddekol = 0;

            bool wexit = false;
            bool iscloser1 = false;
            int idpc = 0;
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int iddekolbed = idpc;
                decimal darbestanakar = Convert.ToDecimal(chb_darai.Checked);
                decimal darbedehkar = Convert.ToDecimal(chb_darai.Checked);
                decimal monprice_bed = Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", ""));
                decimal monprice_bas = Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", ""));
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim())) ntb_ref.Text = "0";
                decimal refid  = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));
                if (Convert.ToDecimal(fcno) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                }
                else if (!run_sp.edit_trans_naghd_sp(vfno, bed, bes, dat, idloc, tozih, idfactor, idfactorrow_bed, idfactorrow_bes, fcno, mab_bed, ksn_bed, tasn_bed, mab_bes, idconf, idconf_bes, tozih_bed, masterh_bed, idgroup_bed, codegr_bed, namegr_bed, idl5tafcode, useri2, userin2, idl6_bes, idchk, idKol, idKol_bed, idMoein, idMoein_bed, iDtafsil, iDtafsil_bed, idvis2, mab_bed_bed, mab_bed_bes, sh_h_chk, tar_chk, idvis3, visorz2, visorz2_bed, iddekol, wexit, iscloser1, iddekolbed, idl6, idl5_bes, idl5, idvis_bes, idvis, idn, idn_bed, idl5tafcode_bed, darbestanakar, darbedehkar, refid, idtaf2, idtaf2_bed, monprice_bed, monprice_bas))
                {
                    MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // تغییر 
                    string masterh = "";
                    // Passed as 0 with every insert_yadfactor call; each entry is keyed by fcno,
                    // the record number.
                    int yfid = 0;

                    // Both sides are trimmed before comparing, so a change in surrounding spaces
                    // alone is not logged. For example, "A " against "A" logs nothing, while "A"
                    // against "B" logs one entry holding both texts.
                    if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                    {
                        masterh = "";
                        masterh = "تغییر سرفصل بستانکار از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                        run_sp.insert_yadfactor(masterh, fcno, yfid); 
                    }

                    if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                    {
                        masterh = "";
                        masterh = "تغییر سرفصل بدهکار از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در موقت انتقال حساب به شماره " + fcno.Trim();
                        run_sp.insert_yadfactor(masterh, fcno, yfid); 
                    }

                    // Both dates go through mainclass.ToSmalMiladiDate before comparing, so two
                    // texts that convert to the same value are not logged as a change.
                    if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                    {
                        masterh = "";
                        masterh = "تغییر تاریخ ثبت موقت از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                        run_sp.insert_yadfactor(masterh, fcno, yfid); 
                    }

                    // The amount is compared as a number after removing commas, so mab_first 1000
                    // and the text "1,000" count as equal and nothing is logged.
                    if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                    {
                        masterh = "";
                        masterh = "تغییر مبلغ از   " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                        run_sp.insert_yadfactor(masterh, fcno, yfid);
                    }

                    // Each visitor and level check is skipped when its combo has no selection, so
                    // clearing a combo is never logged.
                    if (mcb_visitor.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
                        {
                            masterh = "";
                            masterh = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    if (mcb_visitor_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
                        {
                            masterh = "";
                            masterh = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    if (cmb_l5.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
                        {
                            masterh = "";
                            masterh = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    if (cmb_l5_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
                        {
                            masterh = "";
                            masterh = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    if (cmb_l6.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
                        {
                            masterh = "";
                            masterh = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    if (cmb_l6_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
                        {
                            masterh = "";
                            masterh = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + fcno.Trim();
                            run_sp.insert_yadfactor(masterh, fcno, yfid);
                        }
                    }

                    // The success message is shown after all the log entries are written, whether
                    // any were written or not.
                    MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();

                    if (globalvarable.yes_p_transh)
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(vf);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(vf);
                        }
                    }
                    // After clearing the inputs, the save button caption is set back to its text
                    // for new entries.
                    clear_tb();
                    bt_sabt.Text = "ثبت";

                }
            }
        }
        #endregion
        }
}
