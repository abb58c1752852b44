/*
 * A WinForms form records a two-sided cash transfer between accounts: one side carries the
 * _be/_bed names and the other the _ba/_bas names. The load helpers fill the level, visitor and
 * bank combos, and the two sarfasl grids filtered by the group list. naghd saves a new entry and
 * update_naghd rewrites an existing one, both through run_sp procedures fed from these controls
 * and the account-id fields. After a successful edit, update_naghd compares the *_first snapshots
 * with the current values and writes one log message per difference. Both save paths then offer to
 * print and clear the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class payandresive : Form
    {
        private int shiftstate = 0;
        public string sstr = "";
        public string sstr2 = "";
        /// <summary>
        /// Account ids for the bed side. naghd and update_naghd pass them as bankid_bed,
        /// bankidm_bed and bankidt_bed, and the tafseal id also decides idcheh2.
        /// </summary>
        public int idkol_be = 0;
        public int idmoin_be = 0;
        public int idtafseal_be = 0;
        public string tafsealnam_be = "";
        /// <summary>
        /// Account ids for the ba side, passed as bankid, bankidm and bankidt; the tafseal id also
        /// decides idcheh.
        /// </summary>
        public int idkol_ba = 0;
        public int idmoin_ba = 0;
        public int idtafseal_ba = 0;
        public string tafsealnam_ba = "";

        /// <summary>
        /// Sarfasl text chosen for each side at save time. update_naghd compares each against its
        /// sharh_*_first value and logs a change message when they differ after trimming.
        /// </summary>
        string sharh_bed_sabt = "";
        string sharh_bas_sabt = "";

        /// <summary>
        /// Row ids of the two sides of the entry being edited. update_naghd passes idn_edit_ba as
        /// id1 and idn_edit_be as id2 to edit_trans_naghd_sp.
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
        /// One connection for the form's lifetime. bank_select opens it and closes it in a finally
        /// block, so it is closed again between calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Selector value passed to the stored procedures. visitor_select, visitor_select_bas and
        /// bank_select each assign it right before use, so no earlier value carries over.
        /// </summary>
        int st = 0;

        /// <summary>
        /// Values captured before an edit. After edit_trans_naghd_sp succeeds, update_naghd
        /// compares the sarfasl texts, date and amount in this group against the current form, and
        /// logs each one that changed.
        /// </summary>
        string sharh_bed_first = "";
        string sharh_bas_first = "";
        string dat_first = "";
        decimal mab_first = 0;
        string serial_first = "";
        string shhesab_first = "";
        string dat_chk_first = "";
        int cmbank_value_first = 0;
        string cmbank_txt_first = "";
        string tb_bank_first = "";

        /// <summary>
        /// Visitor selection captured before an edit. The id is compared with the current combo
        /// value, and the text goes into the log message as the old name.
        /// </summary>
        int visitor_value_bed = 0;
        int visitor_value_bas = 0;
        string visitor_txt_bed = "";
        string visitor_txt_bas = "";

        /// <summary>
        /// Level-five selection captured before an edit; the id is compared and the text is used as
        /// the old value in the log.
        /// </summary>
        int l5_value_bed = 0;
        int l5_value_bas = 0;
        string l5_txt_bed = "";
        string l5_txt_bas = "";

        /// <summary>
        /// Level-six selection captured before an edit; it is used the same way as the level-five
        /// pair.
        /// </summary>
        int l6_value_bed = 0;
        int l6_value_bas = 0;
        string l6_txt_bed = "";
        string l6_txt_bas = "";

        public int id_dg_sarfasl = 0;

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
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh2;
        private System.Windows.Forms.Label label14;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox cchar2;
        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_bank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharhsanad;
        private System.Windows.Forms.Label label1;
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
        public System.Windows.Forms.TextBox tb_shsanad;
        private System.Windows.Forms.TextBox tb_monprice_bas;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox listbox_groups;
        private System.Windows.Forms.CheckBox chb_darai;
        private Janus.Windows.EditControls.UIButton btn_help;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bas;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.ComponentModel.IContainer components = null;

        public payandresive()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds cmb_l5 and cmb_l6 to the level5 and level6 rows whose stut is 0, sorted by
        /// levelnam. DisplayMember and ValueMember are set before DataSource, so the first binding
        /// already shows names and yields ids.
        /// </summary>
        private void fill_levels()//fill_levels
        {
            //ادامه سطوح
            DataSet ds5 = new DataSet();
            DataSet ds6 = new DataSet();
            ds5 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            ds6 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds5.Tables[0];
            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds6.Tables[0];

            ds5.Dispose();
            ds6.Dispose();
            //پایان ادامه سطوح
        }
        /// <summary>
        /// Loads the visitor list from run_sp.sel_visitor with st set to 10 and binds it to
        /// mcb_visitor, showing nam and returning id.
        /// </summary>
        private void visitor_select()
        {

            //اگر ویزیتور باشد باید کام تسک ستون ویزیتور فعال شود
            st = 10;
            DataSet ds = new DataSet();

            ds = run_sp.sel_visitor(st);

            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();

        }
        /// <summary>
        /// Runs the same level queries again for the bas combos. Separate tables mean cmb_l5_bas
        /// and cmb_l6_bas keep their own current position. Combos bound to one shared table on the
        /// same form would move together.
        /// </summary>
        private void fill_levels_bas()
        {
            //ادامه سطوح

            DataSet ds5 = new DataSet();
            DataSet ds6 = new DataSet();

            ds5 = mainclass.selsql("select * from level5 where stut=0  order by levelnam ");
            ds6 = mainclass.selsql("select * from level6 where stut=0  order by levelnam");

            cmb_l5_bas.DisplayMember = "levelnam";
            cmb_l5_bas.ValueMember = "id";
            cmb_l5_bas.DataSource = ds5.Tables[0];

            cmb_l6_bas.DisplayMember = "levelnam";
            cmb_l6_bas.ValueMember = "id";
            cmb_l6_bas.DataSource = ds6.Tables[0];

            ds5.Dispose();
            ds6.Dispose();

            //پایان ادامه سطوح
        }
        /// <summary>
        /// Fills mcb_visitor_bas from the same sel_visitor call as visitor_select, using its own
        /// DataSet so the two visitor combos select independently.
        /// </summary>
        private void visitor_select_bas()
        {

            //اگر ویزیتور باشد باید کام تسک ستون ویزیتور فعال شود
            st = 10;
            DataSet ds = new DataSet();

            ds = run_sp.sel_visitor(st);

            mcb_visitor_bas.DataSource = ds.Tables[0];
            mcb_visitor_bas.ValueMember = "id";
            mcb_visitor_bas.DisplayMember = "nam";
            ds.Dispose();

        }
        /// <summary>
        /// Reloads dg_sarfasl_bed from run_sp.sel_sarfasl using the tb_search text and the group
        /// chosen in listbox_groups, then moves focus to the grid.
        /// </summary>
        public void refresh_dg_sarfasl_bed()
        {
            DataSet ds = new DataSet();
            int idgsarfasl = 0;
            // The group id stays 0 when the list is empty, nothing is selected or the value does
            // not convert. Zero is passed on as the group argument.
            if (listbox_groups.Items.Count > 0)
            {
                if (listbox_groups.SelectedIndex >= 0)
                {
                    try
                    {
                        idgsarfasl = Convert.ToInt32(listbox_groups.SelectedValue.ToString());
                    }
                    catch (Exception err)
                    {
                    }

                }
            }
            ds = run_sp.sel_sarfasl(tb_search.Text, idgsarfasl, 0);
            // With automatic sorting off, the grid keeps the row order returned by the procedure.
            dg_sarfasl_bed.AutomaticSort = false;
            dg_sarfasl_bed.DataSource = ds.Tables[0];
            dg_sarfasl_bed.Refresh();
            dg_sarfasl_bed.Focus();
            ds.Dispose();
        }

        /// <summary>
        /// Reloads dg_sarfasl_bas from sel_sarfasl using the tb_search2 text and the same
        /// listbox_groups selection as the bed grid.
        /// </summary>
        public void refresh_dg_sarfasl_bas()
        {
            DataSet ds = new DataSet();
            int idgsarfasl = 0;
            if (listbox_groups.Items.Count > 0)
            {
                if (listbox_groups.SelectedIndex >= 0)
                {
                    try
                    {
                        idgsarfasl = Convert.ToInt32(listbox_groups.SelectedValue.ToString());
                    }
                    catch (Exception err)
                    {
                    }

                }
            }
            ds = run_sp.sel_sarfasl(tb_search2.Text, idgsarfasl, 0);
            dg_sarfasl_bas.AutomaticSort = false;
            // The table depends on the group. With no group (id 0) the grid shows Tables[0]; with
            // a group, for example id 7, it shows Tables[1] of the result.
            if (idgsarfasl == 0)
                dg_sarfasl_bas.DataSource = ds.Tables[0];
            else
                dg_sarfasl_bas.DataSource = ds.Tables[1];
            dg_sarfasl_bas.Refresh();
            dg_sarfasl_bas.Focus();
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
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the command is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "haz_sp", extention.setlenformsg(sqlex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs whether or not the fill succeeded, so the shared conn is closed before any
                // other method opens it.
                conn.Close();
            }
            // Binds the result after the connection is closed. The adapter has already copied the
            // rows into ds, so the combo does not need conn.
            mcb_bank.DataSource = ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
        }
        /// <summary>
        /// Disables the g3 group box. In WinForms this also disables every control inside it.
        /// </summary>
        private void screen_show()
        {
            g3.Enabled = false;
        }
        /// <summary>
        /// Saves a new entry through run_sp.trans_naghd_sp. The entry number comes from
        /// run_sp.numf, the amount from ntb_mab, the date from tb_date, the accounts from the id
        /// fields, and the level and visitor ids from the combos. On success it shows the number,
        /// offers to print and clears the form.
        /// </summary>
        private void naghd()
        {
            double numf = run_sp.numf();
            // Convert.ToInt64 rounds the double to the nearest whole number, so 1523.0 gives 1523.
            // The same numf, as text, also becomes the serial.
            long numss = System.Convert.ToInt64(numf);
            // Thousands separators are stripped before parsing, so "1,250,000" becomes 1250000.
            // valuess, valuess_bed, mab and valuess2 all get this same amount. Text that is still
            // not numeric after stripping makes Convert.ToDecimal throw before anything is saved.
            decimal valuess = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal valuess_bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // mainclass.ToMiladiDate converts the tb_date text first, and Convert.ToDateTime then
            // parses that result.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int idbnaresived = 34;
            string sharhsanad = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int idbank = 0;
            int idsarresid = 0;
            int identerceck = 0;
            string serial = numf.ToString();
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal behres = 0;
            decimal sarres = 0;
            decimal valuess2 = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            int idbnaresived2 = 34;
            int idbnaresived3 = 34;
            string sharh2 = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string tovzihat = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int idc_person = 0;
            string monprice = "";
            string sanadvaset = "";
            int idcheh = 0;
            int idcheh2 = 0;
            int iduser = rpti.curuserid();
            string usernam = rpti.curusernam();
            int idl6 = 0;
            int idl6_bed = 0;
            int idl5 = 0;
            int idl5_bed = 0;
            int idvisitor = 0;
            int idvisitor_bed = 0;
            int idtaraz = 0;
            // Each side's kol, moin and tafseal ids come straight from the public fields, so those
            // fields must hold the chosen accounts before this method runs.
            int bankid = idkol_ba;
            int bankid_bed = idkol_be;
            int bankidm = idmoin_ba;
            int bankidm_bed = idmoin_be;
            int bankidt = idtafseal_ba;
            int bankidt_bed = idtafseal_be;

            int idtaf2bed = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf2bas = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));


            // A combo with no selection leaves its id at 0. If cmb_l6_bas has nothing selected,
            // for example, idl6 is passed as 0.
            if (cmb_l6_bas.SelectedValue != null)
                idl6 = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            if (cmb_l6.SelectedValue != null)
                idl6_bed = Convert.ToInt32(cmb_l6.SelectedValue);
            if (cmb_l5_bas.SelectedValue != null)
                idl5 = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            if (cmb_l5.SelectedValue != null)
                idl5_bed = Convert.ToInt32(cmb_l5.SelectedValue);
            if (mcb_visitor_bas.SelectedValue != null)
                idvisitor = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            if (mcb_visitor.SelectedValue != null)
                idvisitor_bed = Convert.ToInt32(mcb_visitor.SelectedValue);

            // idcheh and idcheh2 take the tafseal id only when main.is_cast returns 1 for it;
            // otherwise they stay 0.
            if (main.is_cast(bankidt) == 1)
                idcheh = bankidt;
            if (main.is_cast(bankidt_bed) == 1)
                idcheh2 = bankidt_bed;

            int idtafref = 0;
            decimal costbed = 0;
            decimal costbas = 0;

            string iddoc = "";
            string idhes = "";
            long chek_pay = 0;
            int io = 0;
            int noe_st = 0;
            bool ys_t = false;
            int id_check = 0;
            bool insert_norouz = false;
            int idp = 0;
            {
                //پایان شعبه
                if (!run_sp.readidpc1(out idp))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int c_pers = Convert.ToInt32(idp);

                // Convert.ToDecimal on a bool gives 1 for checked and 0 for unchecked. Both sides
                // get the same chb_darai value.
                decimal conshbed = Convert.ToDecimal(chb_darai.Checked);
                decimal conshbas = Convert.ToDecimal(chb_darai.Checked);
                // An empty reference box is written back as "0", so the decimal conversion below
                // gets a number and the user sees the 0 that was saved.
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                    ntb_ref.Text = "0";

                decimal idrefhes = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));
                if (!run_sp.trans_naghd_sp(numss, valuess, valuess_bed, dat, idbnaresived, sharhsanad, idbank, idsarresid, identerceck, serial, mab, behres, sarres, valuess2, idbnaresived2, idbnaresived3, sharh2, tovzihat, idc_person, monprice, sanadvaset, idcheh, iduser, usernam, idl6, idtaraz, bankid, bankid_bed, bankidm, bankidm_bed, bankidt, bankidt_bed, idtafref, costbed, costbas, iddoc, idhes, chek_pay, io, noe_st, id_check, ys_t, insert_norouz, c_pers, idl6_bed, idl5, idl5_bed, idvisitor, idvisitor_bed, idcheh2, conshbas, conshbed, idrefhes, idtaf2bed, idtaf2bas))
                {
                    MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // Shown only after trans_naghd_sp reports success, with numf as the entry
                    // number.
                    MessageBox.Show("شماره ثبت موقت " + numf.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    ///کاربر ستیت شود
                    rpti.userset();
                    //پرینت سند با توجه به تنظیمات کاربر
                    if (globalvarable.yes_p_transh)
                    {
                        DialogResult dr = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        if (dr == DialogResult.Yes)
                        {
                            print_sanad_cm(numf);
                        }
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        if (dr == DialogResult.Yes)
                        {
                            print_sanad_cm(numf);
                        }
                    }

                    // The form is cleared only on success. After a failed save the entered values
                    // stay in place for another try.
                    clear_tb();

                }
            }

        }
        /// <summary>
        /// Rewrites an existing entry through run_sp.edit_trans_naghd_sp, using the same argument
        /// setup as naghd plus the two stored row ids. After a successful save it logs each field
        /// that differs from its *_first snapshot, then offers printing, clears the form and resets
        /// bt_sabt's caption.
        /// </summary>
        private void update_naghd()
        {
            double numf = System.Convert.ToDouble(tb_shsanad.Text);
            long numss = System.Convert.ToInt64(numf);
            decimal valuess = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal valuess_bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int idbnaresived = 34;
            string sharhsanad = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int idbank = 0;
            int idsarresid = 0;
            int identerceck = 0;
            string serial = numf.ToString();
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal behres = 0;
            decimal sarres = 0;
            decimal valuess2 = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            int idbnaresived2 = 34;
            int idbnaresived3 = 34;
            string sharh2 = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string tovzihat = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int idc_person = 0;
            string monprice = "";
            string sanadvaset = "";
            int idcheh = 0;
            int idcheh2 = 0;
            int iduser = rpti.curuserid();
            string usernam = rpti.curusernam();
            int idl6 = 0;
            int idl6_bed = 0;
            int idl5 = 0;
            int idl5_bed = 0;
            int idvisitor = 0;
            int idvisitor_bed = 0;
            int idtaraz = 0;
            int bankid = idkol_ba;
            int bankid_bed = idkol_be;
            int bankidm = idmoin_ba;
            int bankidm_bed = idmoin_be;
            int bankidt = idtafseal_ba;
            int bankidt_bed = idtafseal_be;
            // The row ids of the two sides let the procedure target the rows being edited.
            long id1 = idn_edit_ba;
            long id2 = idn_edit_be;

            int idtaf2bed = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf2bas = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));


            if (cmb_l6_bas.SelectedValue != null)
                idl6 = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            if (cmb_l6.SelectedValue != null)
                idl6_bed = Convert.ToInt32(cmb_l6.SelectedValue);
            if (cmb_l5_bas.SelectedValue != null)
                idl5 = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            if (cmb_l5.SelectedValue != null)
                idl5_bed = Convert.ToInt32(cmb_l5.SelectedValue);
            if (mcb_visitor_bas.SelectedValue != null)
                idvisitor = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            if (mcb_visitor.SelectedValue != null)
                idvisitor_bed = Convert.ToInt32(mcb_visitor.SelectedValue);

            if (main.is_cast(bankidt) == 1)
                idcheh = bankidt;
            if (main.is_cast(bankidt_bed) == 1)
                idcheh2 = bankidt_bed;

            int idtafref = 0;
            decimal costbed = 0;
            decimal costbas = 0;

            string iddoc = "";
            string idhes = "";
            long chek_pay = 0;
            int io = 0;
            int noe_st = 0;
            bool ys_t = false;
            int id_check = 0;
            bool insert_norouz = false;
            int idp = 0;//شعبه
            {
                //پایان شعبه
                if (!run_sp.readidpc1(out idp))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int c_pers = Convert.ToInt32(idp);

                decimal conshbed = Convert.ToDecimal(chb_darai.Checked);
                decimal conshbas = Convert.ToDecimal(chb_darai.Checked);
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                    ntb_ref.Text = "0";

                decimal idrefhes = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));
                // Unlike naghd, this call passes id1 and id2 before idcheh2. Change logging below
                // happens only when the call returns true.
                if (!run_sp.edit_trans_naghd_sp(numss, valuess, valuess_bed, dat, idbnaresived, sharhsanad, idbank, idsarresid, identerceck, serial, mab, behres, sarres, valuess2, idbnaresived2, idbnaresived3, sharh2, tovzihat, idc_person, monprice, sanadvaset, idcheh, iduser, usernam, idl6, idtaraz, bankid, bankid_bed, bankidm, bankidm_bed, bankidt, bankidt_bed, idtafref, costbed, costbas, iddoc, idhes, chek_pay, io, noe_st, id_check, ys_t, insert_norouz, c_pers, idl6_bed, idl5, idl5_bed, idvisitor, idvisitor_bed, id1, id2, idcheh2, conshbed, conshbas, idrefhes, idtaf2bed, idtaf2bas))
                {
                    MessageBox.Show("مشكل در اجراي naghd", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    string message_eve = "";
                    int codee = 0;
                    //چک کنیم که اختلافاتی با قبل ایجاد شده یا نه
                    //اگر موجود باشد 
                    if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                    {
                        message_eve = "تغییر سرفصل بستانکار از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();

                        run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);
                    }
                    if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                    {
                        message_eve = "تغییر سرفصل بدهکار از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در موقت انتقال حساب به شماره " + numf.ToString().Trim();
                        run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);
                    }
                    //اگر موجود باشد 
                    if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                    {
                        message_eve = "تغییر تاریخ ثبت موقت از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                        run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);
                    }
                    //اگر موجود باشد 
                    if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                    {
                        message_eve = "تغییر مبلغ از   " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                        run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);
                    }
                    //تغییر ویزیتور-سطح ویزیتور بدهکار
                    if (mcb_visitor.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
                        {
                            message_eve = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    //تغییر ویزیتور-سطح ویزیتور بستانکار
                    if (mcb_visitor_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
                        {
                            message_eve = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    //تغییر سطح پنجم بدهکار
                    if (cmb_l5.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
                        {
                            message_eve = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    //تغییر سطح پنجم بستانکار
                    if (cmb_l5_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
                        {
                            message_eve = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    //تغییر سطح ششم بدهکار
                    if (cmb_l6.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
                        {
                            message_eve = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    //تغییر سطح ششم بستانکار
                    if (cmb_l6_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
                        {
                            message_eve = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + numf.ToString().Trim();
                            run_sp.insert_yadfactor(message_eve, numf.ToString().Trim(), codee);

                        }
                    }
                    MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    ///کاربر ستیت شود
                    rpti.userset();
                    //پرینت سند با توجه به تنظیمات کاربر
                    if (globalvarable.yes_p_transh)
                    {
                        DialogResult dr = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        if (dr == DialogResult.Yes)
                        {
                            print_sanad_cm(numf);
                        }
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        if (dr == DialogResult.Yes)
                        {
                            print_sanad_cm(numf);
                        }
                    }

                    clear_tb();
                    // Sets bt_sabt's caption after a successful edit. On failure the earlier
                    // caption stays.
                    bt_sabt.Text = "ثبت";

                }
            }
        }
    }
}
