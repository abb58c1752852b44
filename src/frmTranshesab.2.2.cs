/*
 * Saves and edits a provisional account-transfer voucher that carries a payable check, and prints
 * a Stimulsoft receipt report. chk_par and update_chk_par follow the same path. They read the form
 * controls into locals, run trans_hesab (@st = 6) to get a backup number, and get the machine id
 * from run_sp.readidpc1. They then pass everything to one run_sp procedure: trans_chk_sp to create
 * or edit_trans_chk_sp to change. After a successful edit, each field that differs from its stored
 * *_first value is written as a text entry through insert_yadfactor. Both paths end by offering
 * print_sanad_cm for the voucher number and then calling clear_tb. Print_ResidHazineha_StimulRpt
 * prepares its data through RptClass and fills named text boxes in residhazinaReport.mrt before
 * printing it or previewing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Drawing.Drawing2D;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Commander;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using TosanProtocol;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
         #region

        /// <summary>
        /// Prints the receipt report for voucher number nutmp. The heading text comes from
        /// RptClass.Get_title, and the two party names come from the tafsealnam_be and
        /// tafsealnam_ba fields. The shared shiftstate flag decides between the print dialog and a
        /// direct print.
        /// </summary>
        private void Print_ResidHazineha_StimulRpt(double nutmp)
        {
            RptClass nrp = new RptClass();
            // Only the first row of the title table is used. When the table has no rows, both
            // titles stay empty strings and the report still prints.
            DataTable dtit = nrp.Get_title();
            string sttl1 = "", sttl2 = "";
            if (dtit.Rows.Count > 0)
            { sttl1 = dtit.Rows[0]["title1"].ToString(); sttl2 = dtit.Rows[0]["title2"].ToString(); }
            string text = "ثبت موقت انتقال حساب";
            string strBe = tafsealnam_be.ToString().Trim();
            string strBa = tafsealnam_ba.ToString().Trim();

            // These two calls prepare the data for nutmp before residhazina_reprort is read below.
            // They sit outside the try, so an exception here is not turned into the printer
            // message and is not logged by this method.
            nrp.hazchksub(nutmp);
            nrp.residhazina(nutmp);
            try
            {
                // Stops before anything is loaded when the .mrt file is not in the reports folder.
                // The user sees a message and nothing is printed.
                if (!objstimal.isReportExists("residhazinaReport.mrt"))
                { MessageBox.Show("در مسیر موجود نیست residhazinaReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                // getStimulReportsPath is concatenated directly with the file name, so the path it
                // returns must already end with a separator.
                string strRepPath = main.getStimulReportsPath() + "residhazinaReport.mrt";
                StiReport r = new StiReport();
                r.Load(strRepPath);
                // Each component is matched by exact name. Components with other names keep the
                // text stored in the .mrt file, and a template missing one of these names simply
                // shows no value there.
                foreach (StiComponent component in r.GetComponents())
                {
                    if (component.Name == "txt_title1")
                        ((StiText)component).Text = sttl1;
                    if (component.Name == "txt_title2")
                        ((StiText)component).Text = sttl2;
                    if (component.Name == "txt_name")
                        ((StiText)component).Text = text;
                    if (component.Name == "txt_bednam")
                        ((StiText)component).Text = strBe;
                    if (component.Name == "txt_basnam")
                        ((StiText)component).Text = strBa;
                }
                // The data source is registered after the text boxes are set and before the
                // printer options are applied, so the report has its data when it is printed or
                // previewed.
                r.RegData(nrp.residhazina_reprort());
                printer_Option.Set_Stimuls_printer_Option1(r);

                // shiftstate works as a one-shot flag. It is cleared before the dialog opens, so
                // the next call prints directly unless something sets the flag to 1 again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(r);
                    myclass.s.showf(frm);
                }
                else
                    if (printer_Option.IPC() > 0)
                    {
                        // Printing is silent here and happens only when printer_Option.IPC()
                        // returns a value above 0. If it returns 0 or less, neither the dialog nor
                        // the print runs.
                        r.PrinterSettings.ShowDialog = false;
                        r.Print();
                    }
            }
            catch (Exception nex)
            {
                // Any failure while loading, filling or printing the report ends up here. The user
                // gets a message asking them to check the printer, and the exception text is
                // logged under the label given in the call.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", nex.Message.setlenformsg(), "");
            }

        }
        #endregion
        #region prg2
        /// <summary>
        /// Saves a new provisional voucher with its payable check. The voucher number comes from
        /// run_sp.numf(). All inputs are taken from the form controls and the form-level id fields,
        /// and the voucher is saved through a single trans_chk_sp call. On success the user may
        /// print, and the form is cleared.
        /// </summary>
        private void chk_par()
        {
            // ndb is the new voucher number. It is reused below as a long (ldb and numbber_be), as
            // a string (s_be and strnumber_be), and in the success message.
            double ndb = run_sp.numf();
            Int64 ldb = Convert.ToInt64(ndb);
            // Commas are stripped from the amount text before parsing. For example "1,250,000"
            // becomes 1250000. An empty or non-numeric amount throws here, before any database
            // work.
            decimal ncb = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal nmab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // The date box is converted with ToMiladiDate before parsing, and the result is parsed
            // as a DateTime.
            DateTime ndat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int kol_be = 34;
            string szb = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int ccs_be = 0;
            int nbs_be = 0;
            int bs_be = 0;
            DataSet ds = new DataSet();
            // st is a form field, not a local. Setting it to 6 selects the branch of trans_hesab
            // whose first cell is read below as the backup number.
            st = 6;
            int idbank = 0;
            if (mcb_bank.SelectedValue != null)
                idbank = Convert.ToInt32(mcb_bank.SelectedValue);
            // The bank id from the combo is 0 when nothing is selected. The shared conn is opened
            // here and is closed in the finally block whether or not the fill succeeds.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", idbank);
                SqlDataAdapter ds1 = new SqlDataAdapter(cmd);
                ds1.Fill(ds);
            }
            catch (SqlException ex)
            {
                // A SQL error is shown to the user and logged with the procedure name and st
                // value. Other exceptions are only logged. In both cases execution continues after
                // the block.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "trans_hesab", ex.Message.setlenformsg(),"6");
            }
            catch (Exception nex)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_par()", nex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            // The voucher number as text. The save procedure receives it both as s_be and as
            // strnumber_be.
            string s_be = ndb.ToString();
            decimal mab_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal mbed_be = 0;
            decimal mbes_be = 0;
            decimal mb_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // The general-account arguments kol_be, kol_ba and kol_be2 are all fixed at 34 on both
            // sides.
            int kol_ba = 34;
            int kol_be2 = 34;
            string zb_ba = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string zb2 = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int nba_ba = 0;
            int nbs_ba = 0;
            string bs_ba = "";
            string bs_be2 = "";
            int ccs_ba = 0;
            int ccs_be2 = 0;
            // The current user's id and name are recorded as the inserting user.
            int iduserins = rpti.curuserid();
            string namuserins = rpti.curusernam();

            // Each level-4, level-5 and level-6 combo contributes its SelectedValue on both the
            // debit and the credit side, or 0 when nothing is selected.
            int tf_ba = 0;
            if (cmb_l6_bas.SelectedValue != null)
                tf_ba = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int tf_be = 0;
            if (cmb_l6.SelectedValue != null)
                tf_be = Convert.ToInt32(cmb_l6.SelectedValue);

            int tf5_ba = 0;
            if (cmb_l5_bas.SelectedValue != null)
                tf5_ba = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int tf5_be = 0;
            if (cmb_l5.SelectedValue != null)
                tf5_be = Convert.ToInt32(cmb_l5.SelectedValue);
            int tf4_ba = 0;
            if (mcb_visitor_bas.SelectedValue != null)
                tf4_ba = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int tf4_be = 0;
            if (mcb_visitor.SelectedValue != null)
                tf4_be = Convert.ToInt32(mcb_visitor.SelectedValue);
            int iduser_tr = 0;
            // The form id fields are assigned crosswise: each *_be_be local takes the *_ba field,
            // and each *_be_ba local takes the *_be field. The moin ids keep their own sides.
            int kol_be_be = idkol_ba;
            int kol_be_ba = idkol_be;
            int obdato_ba = idmoin_ba;
            int obdato_be = idmoin_be;
            int tf_be_be = idtafseal_ba;
            int tf_be_ba = idtafseal_be;
            // A ccs value is filled only when main.is_cast returns 1 for that tafseal id;
            // otherwise it stays 0.
            if (main.is_cast(tf_be_be) == 1)
                ccs_ba = tf_be_be;
            if (main.is_cast(tf_be_ba) == 1)
                ccs_be2 = tf_be_ba;
            int idn_edit = 0;
            decimal mbed_ba = 0;
            decimal mbes_ba = 0;
            string appname = "";
            string tarikh = "";
            long edit_date = 0;
            int edit_time = 0;
            int back_up_number = 0;
            // When trans_hesab returned a table with no rows, the backup number falls back to 0.
            if (ds.Tables[0].Rows.Count == 0)
                back_up_number = 0;
            else
                back_up_number = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int id_grid = 0;
            bool chk_sub_next = false;
            bool is_adads = false;
            int idpc = 0;

            // The machine id is required. If readidpc1 fails, the method shows a message and
            // returns before any save, so nothing is written.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع " + "readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int idpc_be = idpc;
            string srl_be = ntb_serial.Text;
            decimal mbsabt_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // The check registration date is today's date with the time of day dropped. The due
            // date comes from tb_sarresid through the same ToMiladiDate conversion.
            DateTime datsabt_be = DateTime.Now.Date;
            DateTime datsarres_be = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
            int tafchk_be = idtafseal_be;
            // The check description is a fixed prefix followed by the text of tb_tovzihat_g2. When
            // that box is empty, Nz substitutes an empty string.
            string sharh_be = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text, "");
            string cmbbank_be = mcb_bank.Text.Trim();
            string strnumber_be = s_be.ToString();
            Int64 numbber_be = Convert.ToInt64(ndb);
            int sharh2_be = 2;
            // The backup number is read again from row 0. Both back_up_number_be and
            // back_up_number receive that value.
            int back_up_number_be = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            back_up_number = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int printstate_be = 0;
            int printcount_be = 0;

            string shhesab_be = tb_shomarehesab.Text;
            bool ischktrns_be = false;
            int cmbbank_value_be = 0;
            if (mcb_bank.SelectedValue != null)
                cmbbank_value_be = Convert.ToInt32(mcb_bank.SelectedValue);
            // Both flags come from the same checkbox. Convert.ToDecimal turns true into 1 and
            // false into 0.
            decimal chk_elec_be = Convert.ToDecimal(chb_darai.Checked);
            decimal isaccchk_be = Convert.ToDecimal(chb_darai.Checked);
            // idtaf2 is read from the current row of each heading grid, for the credit grid and
            // the debit grid. Convert.ToInt32 turns a null into 0.
            int chksarfasl_bas_be = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int chksarfasl_bed_be = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            string sayad_be = tb_sayad.Text.Trim();

            // Voucher and check are written in one procedure call, and the argument order must
            // match trans_chk_sp's parameter list. If it returns false, a message is shown and the
            // method returns without clearing the form, so the user can retry.
            if (!run_sp.trans_chk_sp(
             srl_be
            , mbsabt_be
            , datsabt_be
            , datsarres_be
            , tafchk_be
            , sharh_be
            , cmbbank_be
            , strnumber_be
            , numbber_be
            , sharh2_be
            , back_up_number_be
            , printstate_be
            , printcount_be
            , shhesab_be
            , ischktrns_be
            , cmbbank_value_be
            , ldb
            , ncb
            , nmab
            , ndat
            , kol_be
            , szb
            , ccs_be
            , nbs_be
            , bs_be
            , s_be
            , mab_be
            , mbed_be
            , mbes_be
            , mb_be
            , kol_ba
            , kol_be2
            , zb_ba
            , zb2
            , nba_ba
            , nbs_ba
            , bs_ba
            , bs_be2
            , ccs_ba
            , iduserins
            , namuserins
            , tf_ba
            , iduser_tr
            , kol_be_be
            , kol_be_ba
            , obdato_ba
            , obdato_be
            , tf_be_be
            , tf_be_ba
            , idn_edit
            , mbed_ba
            , mbes_ba
            , appname
            , tarikh
            , edit_date
            , edit_time
            , back_up_number
            , id_grid
            , chk_sub_next
            , is_adads
            , idpc_be
            , tf_be
            , tf5_ba
            , tf5_be
            , tf4_ba
            , tf4_be
            , ccs_be2
            , chk_elec_be
            , isaccchk_be
            , chksarfasl_bas_be
            , chksarfasl_bed_be
            , sayad_be
            ))
            {
                MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // Confirms the save by showing the new voucher number. rpti.userset() then runs before
            // the print prompt.
            MessageBox.Show("شماره ثبت موقت " + ndb, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            rpti.userset();

            // yes_p_transh only chooses the default button of the print question. When it is true
            // the default is Yes (Button1); otherwise the default is No (Button2). Either way,
            // answering Yes prints voucher ndb.
            if (globalvarable.yes_p_transh)
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(ndb);
                }
            }
            else
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(ndb);
                }
            }


            // The form is cleared only after a successful save and the print prompt.
            clear_tb();
        }
        /// <summary>
        /// Edits an existing voucher and its payable check. The voucher number is read from
        /// tb_shsanad instead of being generated. The idn_edit_ba and idn_edit_be ids tell
        /// edit_trans_chk_sp which records to replace. After success, every changed field is logged
        /// through insert_yadfactor.
        /// </summary>
        private void update_chk_par()
        {
            // tb_shsanad must hold a number, and an empty box throws here. The same ndb drives the
            // save, the change log text and the receipt print.
            double ndb = Convert.ToDouble(tb_shsanad.Text);
            Int64 ldb = Convert.ToInt64(ndb);
            decimal ncb = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal nmab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime ndat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int kol_be = 34;
            string szb = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int ccs_be = 0;
            int nbs_be = 0;
            int bs_be = 0;
            DataSet ds = new DataSet();
            st = 6;
            int idbank = 0;
            if (mcb_bank.SelectedValue != null)
                idbank = Convert.ToInt32(mcb_bank.SelectedValue);
            // This is the same trans_hesab query as in chk_par, with st = 6 and the bank id.
            // Failures are reported and logged in the same way, and the shared conn is always
            // closed.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", idbank);
                SqlDataAdapter ds1 = new SqlDataAdapter(cmd);
                ds1.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "trans_hesab", ex.Message.setlenformsg(), "6");
            }
            catch (Exception nex)
            {
                run_sp.set_exception_log(Name, "no_sp,update_chk_par()", nex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            string s_be = ndb.ToString();
            decimal mab_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal mbed_be = 0;
            decimal mbes_be = 0;
            decimal mb_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            int kol_ba = 34;
            int kol_be2 = 34;
            string zb_ba = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string zb2 = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int nba_ba = 0;
            int nbs_ba = 0;
            string bs_ba = "";
            string bs_be2 = "";
            int ccs_ba = 0;
            int ccs_be2 = 0;
            int iduserins = rpti.curuserid();
            string namuserins = rpti.curusernam();

            int tf_ba = 0;
            if (cmb_l6_bas.SelectedValue != null)
                tf_ba = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int tf_be = 0;
            if (cmb_l6.SelectedValue != null)
                tf_be = Convert.ToInt32(cmb_l6.SelectedValue);

            int tf5_ba = 0;
            if (cmb_l5_bas.SelectedValue != null)
                tf5_ba = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int tf5_be = 0;
            if (cmb_l5.SelectedValue != null)
                tf5_be = Convert.ToInt32(cmb_l5.SelectedValue);
            int tf4_ba = 0;
            if (mcb_visitor_bas.SelectedValue != null)
                tf4_ba = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int tf4_be = 0;
            if (mcb_visitor.SelectedValue != null)
                tf4_be = Convert.ToInt32(mcb_visitor.SelectedValue);
            int iduser_tr = 0;
            int kol_be_be = idkol_ba;
            int kol_be_ba = idkol_be;
            int obdato_ba = idmoin_ba;
            int obdato_be = idmoin_be;
            int tf_be_be = idtafseal_ba;
            int tf_be_ba = idtafseal_be;
            if (main.is_cast(tf_be_be) == 1)
                ccs_ba = tf_be_be;
            if (main.is_cast(tf_be_ba) == 1)
                ccs_be2 = tf_be_ba;
            // These ids of the stored entries are passed through unchanged so the procedure edits
            // those rows rather than adding new ones.
            long idn_edit = idn_edit_ba;
            long idn_edit2 = idn_edit_be;
            int id_grid = 0;
            decimal mbed_ba = 0;
            decimal mbes_ba = 0;
            string appname = "";
            string tarikh = "";
            long edit_date = 0;
            int edit_time = 0;
            int back_up_number = 0;
            if (ds.Tables[0].Rows.Count == 0)
                back_up_number = 0;
            else
                back_up_number = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int grid_row = 0;
            bool chk_sub_next = false;
            bool is_adads = false;
            int idpc = 0;

            // As in chk_par, the edit is abandoned before any database change if the machine id
            // cannot be read.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع " + "readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int idpc_be = idpc;
            string srl_be = ntb_serial.Text;
            decimal mbsabt_be = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime datsabt_be = DateTime.Now.Date;
            DateTime datsarres_be = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
            int tafchk_be = idtafseal_be;
            string sharh_be = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text, "");
            string cmbbank_be = mcb_bank.Text.Trim();

            string strnumber_be = s_be.ToString();
            Int64 numbber_be = Convert.ToInt64(ndb);
            int sharh2_be = 2;
            // The backup number is taken from the first cell of the trans_hesab result, as in
            // chk_par.
            int back_up_number_be = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            back_up_number = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int printstate_be = 0;
            int printcount_be = 0;

            string shhesab_be = tb_shomarehesab.Text;
            bool ischktrns_be = false;
            int cmbbank_value_be = 0;
            if (mcb_bank.SelectedValue != null)
                cmbbank_value_be = Convert.ToInt32(mcb_bank.SelectedValue);
            decimal chk_elec_be = Convert.ToDecimal(chb_darai.Checked);
            decimal isaccchk_be = Convert.ToDecimal(chb_darai.Checked);

            int ideditchk_tahviltansavi_be = 0;
            // The flag becomes 1 only when both conditions hold. The first credit obdato must relate
            // to code 30, and the first debit obdato must equal the id returned by id_taf_chk_dar.
            // Otherwise 0 is passed.
            if (run_sp.cod_obdato_relation(idmoin_ba_first, 30) && run_sp.id_taf_chk_dar() == idmoin_be_first)
            {
                ideditchk_tahviltansavi_be = 1;
            }
            // idtaf2 is taken from the current row of each heading grid when the edit is saved.
            int chksarfasl_bas_be = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int chksarfasl_bed_be = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            string sayad_be = tb_sayad.Text;
            
            
            
            // The argument order differs from trans_chk_sp. This list has no idn_edit after
            // tf_be_ba, and it adds idn_edit, idn_edit2 and ideditchk_tahviltansavi_be. It must
            // match edit_trans_chk_sp's parameters exactly. On false, the method returns before
            // any change is logged and before the form is cleared.
            if (!run_sp.edit_trans_chk_sp
            (srl_be
            , mbsabt_be
            , datsabt_be
            , datsarres_be
            , tafchk_be
            , sharh_be
            , cmbbank_be
            , strnumber_be
            , numbber_be
            , sharh2_be
            , back_up_number_be
            , printstate_be
            , printcount_be
            , shhesab_be
            , ischktrns_be
            , cmbbank_value_be
            , ldb
            , ncb
            , nmab
            , ndat
            , kol_be
            , szb
            , ccs_be
            , nbs_be
            , bs_be
            , s_be
            , mab_be
            , mbed_be
            , mbes_be
            , mb_be
            , kol_ba
            , kol_be2
            , zb_ba
            , zb2
            , nba_ba
            , nbs_ba
            , bs_ba
            , bs_be2
            , ccs_ba
            , iduserins
            , namuserins
            , tf_ba
            , iduser_tr
            , kol_be_be
            , kol_be_ba
            , obdato_ba
            , obdato_be
            , tf_be_be
            , tf_be_ba
            , id_grid
            , mbed_ba
            , mbes_ba
            , appname
            , tarikh
            , edit_date
            , edit_time
            , back_up_number
            , grid_row
            , chk_sub_next
            , is_adads
            , idpc_be
            , tf_be
            , tf5_ba
            , tf5_be
            , tf4_ba
            , tf4_be
            , idn_edit
            , idn_edit2
            , ccs_be2
            , chk_elec_be
            , isaccchk_be
            , ideditchk_tahviltansavi_be
            , chksarfasl_bas_be
            , chksarfasl_bed_be
            , sayad_be
            ))
            {
                // Shown when edit_trans_chk_sp returns false. No change is logged and the form
                // keeps its values.
                MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                #region track
                // Each block compares a value captured when the voucher was loaded (the *_first,
                // *_bed and *_bas fields) with the current control value. It writes one separate
                // text entry per difference, keyed by the voucher number s_be with idAffect 0. If
                // nothing changed, nothing is written.
                string xx;
                int idAffect = 0;
                // Heading descriptions are compared after trimming, so changes only in leading or
                // trailing spaces are not logged.
                if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                {
                    xx = "تغییر سرفصل بستانکار در ثبت موقت چک پرداختني از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                {
                    xx = "تغییر سرفصل بدهکار در ثبت موقت چک پرداختني از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                // Dates are compared after ToSmalMiladiDate conversion rather than as raw text.
                // The message itself shows the two original date strings.
                if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                {
                    xx = "تغییر تاریخ ثبت موقت چک پرداختني از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                // The amount is compared as a decimal after commas are removed. For example
                // "1,000" and a stored 1000 count as equal and are not logged.
                if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                {
                    xx = "تغییر مبلغ چک پرداختني از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                if (ntb_serial.Text.Trim() != serial_first.Trim())
                {
                    xx = "تغییر شماره سریال چک پرداختني از شماره  " + serial_first.Trim() + " به شماره " + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                if (tb_sayad.Text.Trim() != sayad_first.Trim())
                {
                    xx = "تغییر شماره صیاد چک پرداختني از شماره  " + sayad_first.Trim() + " به شماره " + tb_sayad.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                if (tb_shomarehesab.Text.Trim() != shhesab_first.Trim())
                {
                    xx = "تغییر شماره حساب بانک چک پرداختني از شماره  " + shhesab_first.Trim() + " به شماره " + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                if (mainclass.ToSmalMiladiDate(dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()))
                {
                    xx = "تغییر تاریخ سررسید چک پرداختني از تاریخ  " + dat_chk_first.Trim() + "به تاریخ " + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                    run_sp.insert_yadfactor(xx, s_be, idAffect);
                }
                // Combo changes are logged only when a value is selected. A combo cleared to no
                // selection produces no entry, even if it had a value before.
                if (mcb_bank.SelectedValue != null)
                {
                    if (Convert.ToInt32(mcb_bank.SelectedValue) != cmbank_value_first)
                    {
                        xx = "تغییر نام بانک چک پرداختني از  " + cmbank_txt_first.Trim() + " به  " + mcb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (mcb_visitor.SelectedValue != null)
                {
                    if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
                    {
                        xx = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (mcb_visitor_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
                    {
                        xx = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (cmb_l5.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
                    {
                        xx = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (cmb_l5_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
                    {
                        xx = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (cmb_l6.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
                    {
                        xx = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                if (cmb_l6_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
                    {
                        xx = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + s_be.Trim();
                        run_sp.insert_yadfactor(xx, s_be, idAffect);
                    }
                }
                #endregion

            }
            // The success message and the print offer follow the same pattern as in chk_par.
            // yes_p_transh only chooses the default button.
            MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            rpti.userset();
            if (globalvarable.yes_p_transh)
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(ndb);
                }
            }
            else
            {
                if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad_cm(ndb);
                }
            }
            // The form is cleared, and the button caption is then set back to its save label for
            // the next entry.
            clear_tb();
            bt_sabt.Text =
          "ثبت";

        }
        #endregion

       
    }
}
