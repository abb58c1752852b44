/*
 * Saves cheque postings for this form in two ways: update_chk_par edits an existing record whose
 * number is typed in tb_shsanad, and chk_dar creates a new one numbered by run_sp.numf. Both
 * gather the same long list of values from text boxes, combo boxes, the two sarfasl grids and
 * instance fields such as idkol_ba, idmoin_be and idtafseal_ba, then pass them in a single run_sp
 * call that returns success or failure. The edit path first runs the trans_hesab stored procedure
 * over the shared conn field to get the value it sends as sndid and fishsabt. After a successful
 * edit it writes one note per changed field by comparing the form with snapshot fields such as
 * mab_first and l5_value_bed. Both paths then report the result, call rpti.userset, offer to print
 * a receipt and clear the form with clear_tb.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class bayclose_haz : Form
    {
        /// <summary>
        /// Edits the cheque record numbered in tb_shsanad. Nothing is saved unless readidpc1
        /// succeeds, and the change-note block runs only when edit_trans_chk_sp returns true. The
        /// snapshot fields (*_first, *_value_*, *_txt_*) must already hold the loaded record's
        /// values, or the comparisons below log changes that were never made.
        /// </summary>
        private void update_chk_par()
        {
            // tb_shsanad must hold a number. It is read as a double and rounded to long by
            // Convert.ToInt64, so "1205" gives 1205 for idnsabt and idsabt. serfactor keeps the
            // double form, which is used for serf and for printing.
            double serfactor = System.Convert.ToDouble(this.tb_shsanad.Text);
            long idnsabt = System.Convert.ToInt64(serfactor);
            // Thousands separators are stripped before parsing, so "1,250,000" becomes 1250000.
            // The same parse is repeated for bes, mab, mabb and mblg, so all of them carry the
            // same amount.
            decimal mablagh = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bes = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            DateTime tarikhiroz = System.Convert.ToDateTime("2014/01/01");
            // typemoin, typekol_be and typekol_ba all carry the fixed value 0x22 and are sent
            // unchanged.
            int typemoin = 0x22;
            string summation_come = "";
            int madiriyat = 0;
            int tvcomecod = 0;
            int tcomecod = 0;
            DataSet ds = new DataSet();
            // st is a form field, not a local, so setting it to 6 also changes it for any other
            // member that reads it. The value goes to trans_hesab as @st.
            this.st = 6;
            // Zero is sent as @id when nothing is selected in mcb_bank.
            int idbank = 0;
            if (this.mcb_bank.SelectedValue != null)
            {
                idbank = System.Convert.ToInt32(this.mcb_bank.SelectedValue);
            }
            try
            {
                // conn is the form's shared connection. It is opened here and closed in the
                // finally block whether or not the query succeeds.
                this.conn.Open();
                SqlCommand command = this.conn.CreateCommand();
                command.CommandText = "trans_hesab";
                // 0x3a98 is 15000 seconds, far longer than the 30-second default, so a slow
                // procedure call waits instead of timing out.
                command.CommandTimeout = 0x3a98;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", this.st);
                command.Parameters.AddWithValue("@id", idbank);
                // Because conn is already open, the adapter leaves it open after filling. It fills
                // ds with the procedure's result sets, and only the first cell of the first table
                // is read below.
                new SqlDataAdapter(command).Fill(ds);
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the procedure name and the
                // st value "6". Execution then carries on after the finally block.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "trans_hesab", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception exception2)
            {
                // Any other exception is only logged; the user sees no message.
                run_sp.set_exception_log(base.Name, "no_sp,update_chk_par()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                this.conn.Close();
            }
            // serf is serfactor as text. It is passed as the serf argument and is the key under
            // which every change note below is filed.
            string serf = serfactor.ToString();
            decimal mab = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bed = 0M;
            decimal bas = 0M;
            decimal mabb = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int typekol_be = 0x22;
            int typekol_ba = 0x22;
            // Both grids must have a current row. The tafsealnam cell of each row is turned into
            // text with ToString and sent as that side's name.
            string tafsealnam_ba = this.dg_sarfasl_bas_haz.GetRow().Cells["tafsealnam"].ToString();
            string tafsealnam_be = this.dg_sarfasl_bed.GetRow().Cells["tafsealnam"].ToString();
            int modonkol_be = 0;
            int modonkol_ba = 0;
            string shefahit_be = "";
            string shefahit_ba = "";
            int tcomecodbkol = 0;
            int tvcomecodbkol = 0;
            // The current user's id and name come from rpti and are sent with the record.
            int emkul_id = rpti.curuserid();
            string emkul_name = rpti.curusernam();
            int id_mcl6_ba = 0;
            // Each level-5, level-6 and visitor combo on both sides sends 0 when nothing is
            // selected; otherwise its SelectedValue is converted to int.
            if (this.cmb_l6_bas.SelectedValue != null)
            {
                id_mcl6_ba = System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            }
            int id_mcl6_be = 0;
            if (this.cmb_l6.SelectedValue != null)
            {
                id_mcl6_be = System.Convert.ToInt32(this.cmb_l6.SelectedValue);
            }
            int id_mcl5_ba = 0;
            if (this.cmb_l5_bas.SelectedValue != null)
            {
                id_mcl5_ba = System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            }
            int id_mcl5_be = 0;
            if (this.cmb_l5.SelectedValue != null)
            {
                id_mcl5_be = System.Convert.ToInt32(this.cmb_l5.SelectedValue);
            }
            int id_mcl7_ba = 0;
            if (this.mcb_visitor_bas.SelectedValue != null)
            {
                id_mcl7_ba = System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            }
            int id_mcl7_be = 0;
            if (this.mcb_visitor.SelectedValue != null)
            {
                id_mcl7_be = System.Convert.ToInt32(this.mcb_visitor.SelectedValue);
            }
            int lident = 0;
            int idkolba = this.idkol_ba;
            int idkolbe = this.idkol_be;
            int idmoinba = this.idmoin_ba;
            int idmoinbe = this.idmoin_be;
            int idtafsealba = this.idtafseal_ba;
            int idtafsealbe = this.idtafseal_be;
            // When a side's kol id is 1, that side's tafseal id is also passed as tcomecodbkol or
            // tvcomecodbkol; for any other kol id both stay 0. Example: idkol_ba 1 with
            // idtafseal_ba 57 gives tcomecodbkol 57.
            if (idkolba == 1)
            {
                tcomecodbkol = idtafsealba;
            }
            if (idkolbe == 1)
            {
                tvcomecodbkol = idtafsealbe;
            }
            // idn_edit_ba and idn_edit_be are read from form fields, not from controls, and passed
            // through unchanged.
            long idnsabtba = this.idn_edit_ba;
            long idnsabtbe = this.idn_edit_be;
            int foreign_id = 0;
            decimal dabkar = 0M;
            decimal dabkar_sp = 0M;
            string pazirande = "";
            string sharh_sabt = "";
            long idchk = 0L;
            int forvocat = 0;
            int fishsabt = 0;
            // If trans_hesab returns no rows, fishsabt starts at 0; otherwise it takes the first
            // column of the first row.
            if (ds.Tables[0].Rows.Count == 0)
            {
                fishsabt = 0;
            }
            else
            {
                fishsabt = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }
            int rowlenkol = 0;
            bool blast = false;
            bool be = false;
            int lidpc = 0;
            // readidpc1 supplies idpc through its out parameter. When it reports failure the user
            // sees an error and no save is attempted.
            if (!run_sp.readidpc1(out lidpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int idpc = lidpc;
                string serl = this.ntb_serial.Text;
                decimal mblg = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
                // The registration date is today with the time removed. The due date is
                // tb_sarresid converted by mainclass.ToMiladiDate and then parsed, so an entry
                // that cannot be converted throws here.
                DateTime tarikh_sabt = DateTime.Now.Date;
                DateTime tarikh_sarresid = System.Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_sarresid.Text));
                
                int idtafsabtbe = this.idtafseal_be;
                // The description is a fixed prefix followed by tb_tovzihat_g2, passed through
                // mainclass.Nz with an empty fallback.
                string shrh ="چك پرداختني  -" + mainclass.Nz(this.tb_tovzihat_g2.Text, "");
                string bank = this.mcb_bank.Text.Trim();
                string shsabt = serfactor.ToString();
                long idsabt = System.Convert.ToInt64(serfactor);
                // The edit path sends chstate 2; chk_dar sends 1.
                int chstate = 2;
                // sndid and fishsabt both take the first cell of trans_hesab's first row,
                // overwriting the value fishsabt was given above.
                int sndid = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                fishsabt = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                int typesabtfish = 0;
                int fnum = 0;
                string shcheck = this.tb_shomarehesab.Text;
                bool recstate = false;
                int idbank2 = 0;
                if (this.mcb_bank.SelectedValue != null)
                {
                    idbank2 = System.Convert.ToInt32(this.mcb_bank.SelectedValue);
                }
                // Both price boxes go through mainclass.Nz with "0" as the fallback before
                // conversion.
                decimal mon_price_bas = System.Convert.ToDecimal(mainclass.Nz(this.tb_monprice_bas.Text, "0"));
                decimal mon_prce_bed = System.Convert.ToDecimal(mainclass.Nz(this.tb_monprice_bed.Text, "0"));
                int mmd = 0;
                // mmd becomes 1 only when the first credit obdato relates to code 30 and the debit
                // tafseal equals the received-cheques tafseal returned by id_taf_chk_dar.
                if (run_sp.cod_obdato_relation(this.idmoin_ba_first, 30) && (this.idtafseal_be == run_sp.id_taf_chk_dar()))
                {
                    mmd = 1;
                }
                // All gathered values go in this one call. On false the method shows an error and
                // skips the notes, printing and clearing, so the form keeps its entries.
                if (!run_sp.edit_trans_chk_sp(serl, mblg, tarikh_sabt, tarikh_sarresid, idtafsabtbe, shrh, bank, shsabt, idsabt, chstate, sndid, typesabtfish, fnum, shcheck, recstate, idbank2, idnsabt, mablagh, bes, tarikhiroz, typemoin, summation_come, madiriyat, tvcomecod, tcomecod, serf, mab, bed, bas, mabb, typekol_be, typekol_ba, tafsealnam_ba, tafsealnam_be, modonkol_be, modonkol_ba, shefahit_be, shefahit_ba, tcomecodbkol, emkul_id, emkul_name, id_mcl6_ba, lident, idkolba, idkolbe, idmoinba, idmoinbe, idtafsealba, idtafsealbe, foreign_id, dabkar, dabkar_sp, pazirande, sharh_sabt, idchk, forvocat, fishsabt, rowlenkol, blast, be, idpc, id_mcl6_be, id_mcl5_ba, id_mcl5_be, id_mcl7_ba, id_mcl7_be, idnsabtba, idnsabtbe, tvcomecodbkol, mon_price_bas, mon_prce_bed, mmd, 0, 0, ""))
                {
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // pwtype stays 0 for every note. Each field that differs below writes its own
                    // note through insert_yadfactor under serf, so an edit that changes both the
                    // amount and the serial writes two notes.
                    string mtnand = "";
                    int pwtype = 0;
                    // Texts are compared after Trim, so a change only in leading or trailing
                    // spaces writes no note.
                    if (this.sharh_bas_first.Trim() != this.sharh_bas_sabt.Trim())
                    {
                        mtnand = "تغییر سرفصل بستانکار در ثبت موقت چک پرداختني از  " + this.sharh_bas_first.Trim() + " به " + this.sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    if (this.sharh_bed_first.Trim() != this.sharh_bed_sabt.Trim())
                    {
                        mtnand = "تغییر سرفصل بدهکار در ثبت موقت چک پرداختني از  " + this.sharh_bed_first.Trim() + " به " + this.sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    // The amount is compared as a decimal against mab_first, so "1,000" against
                    // 1000 counts as equal and writes nothing. The note shows the new amount
                    // without separators.
                    if (System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", "")) != this.mab_first)
                    {
                        mtnand = "تغییر مبلغ چک پرداختني از مبلغ  " + this.mab_first.ToString().Trim() + " به مبلغ " + this.ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    if (this.ntb_serial.Text.Trim() != this.serial_first.Trim())
                    {
                        mtnand = "تغییر شماره سریال چک پرداختني از شماره  " + this.serial_first.Trim() + " به شماره " + this.ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    if (this.tb_shomarehesab.Text.Trim() != this.shhesab_first.Trim())
                    {
                        mtnand = "تغییر شماره حساب بانک چک پرداختني از شماره  " + this.shhesab_first.Trim() + " به شماره " + this.tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    // Both dates go through mainclass.ToSmalMiladiDate before they are compared,
                    // so two entries that convert to the same value produce no note.
                    if (mainclass.ToSmalMiladiDate(this.dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(this.tb_sarresid.Text.Trim()))
                    {
                        mtnand = "تغییر تاریخ سررسید چک پرداختني از تاریخ  " + this.dat_chk_first.Trim() + "به تاریخ " + this.tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                        run_sp.insert_yadfactor(mtnand, serf, pwtype);
                    }
                    // These combo checks run only when a value is selected. Clearing a selection
                    // writes no note, even though 0 was sent for it above.
                    if (this.mcb_bank.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.mcb_bank.SelectedValue) != this.cmbank_value_first)
                        {
                            mtnand = "تغییر نام بانک چک پرداختني از  " + this.cmbank_txt_first.Trim() + " به  " + this.mcb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.mcb_visitor.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.mcb_visitor.SelectedValue) != this.visitor_value_bed)
                        {
                            mtnand = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + this.visitor_txt_bed.Trim() + " به " + this.mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.mcb_visitor_bas.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue) != this.visitor_value_bas)
                        {
                            mtnand = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + this.visitor_txt_bas.Trim() + " به " + this.mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.cmb_l5.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.cmb_l5.SelectedValue) != this.l5_value_bed)
                        {
                            mtnand = "تغییر سطح پنجم سرفصل بدهکار از  " + this.l5_txt_bed.Trim() + " به " + this.cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.cmb_l5_bas.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue) != this.l5_value_bas)
                        {
                            mtnand = "تغییر سطح پنجم سرفصل بستانکار از  " + this.l5_txt_bas.Trim() + " به " + this.cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.cmb_l6.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.cmb_l6.SelectedValue) != this.l6_value_bed)
                        {
                            mtnand = "تغییر سطح ششم سرفصل بدهکار از  " + this.l6_txt_bed.Trim() + " به " + this.cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    if (this.cmb_l6_bas.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue) != this.l6_value_bas)
                        {
                            mtnand = "تغییر سطح ششم سرفصل بستانکار از  " + this.l6_txt_bas.Trim() + " به " + this.cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + serf.Trim();
                            run_sp.insert_yadfactor(mtnand, serf, pwtype);
                        }
                    }
                    // This is reached after every successful save, whether or not any note was
                    // written.
                    MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();
                    // globalvarable.yes_p_transh only sets the default button: Yes when it is
                    // true, No when it is false. Either way, answering Yes prints the receipt for
                    // serfactor.
                    if (globalvarable.yes_p_transh)
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            this.Print_ResidHazineha_StimulRpt(serfactor);
                        }
                    }
                    else if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        this.Print_ResidHazineha_StimulRpt(serfactor);
                    }
                    // The form is emptied first, then bt_sabt's caption is set back to the label
                    // shown.
                    this.clear_tb();
                    this.bt_sabt.Text = "ثبت";
                }
            }
        }

        /// <summary>
        /// Creates a new cheque record under a number from run_sp.numf. It skips the trans_hesab
        /// query and writes no change notes; otherwise it gathers the same values as
        /// update_chk_par, with the differences noted below.
        /// </summary>
        private void chk_dar()
        {
            // run_sp.numf supplies the new record's number. It is shown to the user after the save
            // and used for the receipt.
            double serfactor = run_sp.numf();
            long idnsabt = System.Convert.ToInt64(serfactor);
            decimal mablagh = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bes = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            DateTime tarikhiroz = System.Convert.ToDateTime("2014/01/01");
            int typemoin = 0x22;
            string summation_come = "";
            int madiriyat = 0;
            int tvcomecod = 0;
            int tcomecod = 0;
            string serf = serfactor.ToString();
            decimal mab = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal bed = 0M;
            decimal bas = 0M;
            decimal mabb = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int typekol_be = 0x22;
            int typekol_ba = 0x22;
            // As in the edit path, both grids need a current row, or reading the tafsealnam cell
            // fails.
            string tafsealnam_ba = this.dg_sarfasl_bas_haz.GetRow().Cells["tafsealnam"].ToString();
            string tafsealnam_be = this.dg_sarfasl_bed.GetRow().Cells["tafsealnam"].ToString();
            int modonkol_be = 0;
            int modonkol_ba = 0;
            string shefahit_be = "";
            string shefahit_ba = "";
            int tcomecodbkol = 0;
            int tvcomecodbkol = 0;
            int emkul_id = rpti.curuserid();
            string emkul_name = rpti.curusernam();
            int id_mcl6_ba = 0;
            if (this.cmb_l6_bas.SelectedValue != null)
            {
                id_mcl6_ba = System.Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            }
            int id_mcl6_be = 0;
            if (this.cmb_l6.SelectedValue != null)
            {
                id_mcl6_be = System.Convert.ToInt32(this.cmb_l6.SelectedValue);
            }
            int id_mcl5_ba = 0;
            if (this.cmb_l5_bas.SelectedValue != null)
            {
                id_mcl5_ba = System.Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            }
            int id_mcl5_be = 0;
            if (this.cmb_l5.SelectedValue != null)
            {
                id_mcl5_be = System.Convert.ToInt32(this.cmb_l5.SelectedValue);
            }
            int id_mcl7_ba = 0;
            if (this.mcb_visitor_bas.SelectedValue != null)
            {
                id_mcl7_ba = System.Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            }
            int id_mcl7_be = 0;
            if (this.mcb_visitor.SelectedValue != null)
            {
                id_mcl7_be = System.Convert.ToInt32(this.mcb_visitor.SelectedValue);
            }
            int lident = 0;
            int idkolba = this.idkol_ba;
            int idkolbe = this.idkol_be;
            int idmoinba = this.idmoin_ba;
            int idmoinbe = this.idmoin_be;
            int idtafsealba = this.idtafseal_ba;
            int idtafsealbe = this.idtafseal_be;
            // The same rule as the edit path applies: a side's tafseal id is copied into
            // tcomecodbkol or tvcomecodbkol only when that side's kol id is 1.
            if (idkolba == 1)
            {
                tcomecodbkol = idtafsealba;
            }
            if (idkolbe == 1)
            {
                tvcomecodbkol = idtafsealbe;
            }
            int foreign_id = 0;
            decimal dabkar = 0M;
            decimal dabkar_sp = 0M;
            string pazirande = "";
            string sharh_sabt = "";
            long id_chk_sabt = 0L;
            int forvocat = 0;
            int fishsabt = 0;
            // No idn_edit_* fields are read here; idnsabtba is a local fixed at 0.
            int idnsabtba = 0;
            bool blast = false;
            bool be = false;
            int lidpc;
            // A failed readidpc1 stops here with an error message, before any value reaches
            // trans_chk_sp.
            if (!run_sp.readidpc1(out lidpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int idpc = lidpc;
                string serl = this.ntb_serial.Text;
                decimal mblg = System.Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
                DateTime tarikh_sabt = DateTime.Now.Date;
                DateTime tarikh_sarresid = System.Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_sarresid.Text));
                // Here the cheque is tied to idtafseal_ba, where the edit path uses idtafseal_be.
                int idtafsabtba = this.idtafseal_ba;
                string shrh = "چك دریافتنی  -" + mainclass.Nz(this.tb_tovzihat_g2.Text.ToString().Trim(), "");
                // The bank name is free text from tb_bank rather than mcb_bank, and idbank2 stays
                // 0.
                string bank = this.tb_bank.Text.Trim();
                string shsabt = serfactor.ToString();
                long idsabt = System.Convert.ToInt64(serfactor);
                // chstate 1, sndid 0 and fishsabt 0 are fixed values here, since no trans_hesab
                // lookup is made.
                int chstate = 1;
                int sndid = 0;
                fishsabt = 0;
                int typesabtfish = 0;
                int fnum = 0;
                string shcheck = this.tb_shomarehesab.Text;
                bool recstate = false;
                int idbank2 = 0;
                decimal mon_price_bas = System.Convert.ToDecimal(mainclass.Nz(this.tb_monprice_bas.Text, "0"));
                decimal mon_prce_bed = System.Convert.ToDecimal(mainclass.Nz(this.tb_monprice_bed.Text, "0"));
                // tb_sayad's trimmed text goes in the last argument position; the edit path passes
                // an empty string there.
                string rn = this.tb_sayad.Text.Trim();
                // On false the form keeps its entries. On true the new number is shown before the
                // print prompt.
                if (!run_sp.trans_chk_sp(serl, mblg, tarikh_sabt, tarikh_sarresid, idtafsabtba, shrh, bank, shsabt, idsabt, chstate, sndid, typesabtfish, fnum, shcheck, recstate, idbank2, idnsabt, mablagh, bes, tarikhiroz, typemoin, summation_come, madiriyat, tvcomecod, tcomecod, serf, mab, bed, bas, mabb, typekol_be, typekol_ba, tafsealnam_ba, tafsealnam_be, modonkol_be, modonkol_ba, shefahit_be, shefahit_ba, tcomecodbkol, emkul_id, emkul_name, id_mcl6_ba, lident, idkolba, idkolbe, idmoinba, idmoinbe, idtafsealba, idtafsealbe, foreign_id, dabkar, dabkar_sp, pazirande, sharh_sabt, id_chk_sabt, forvocat, fishsabt, idnsabtba, blast, be, idpc, id_mcl6_be, id_mcl5_ba, id_mcl5_be, id_mcl7_ba, id_mcl7_be, tvcomecodbkol, mon_price_bas, mon_prce_bed, 0, 0, rn))
                {
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("شماره ثبت موقت " + serfactor, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();
                    // As in the edit path, the flag only picks whether Yes or No is the default
                    // button of the print prompt.
                    if (globalvarable.yes_p_transh)
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            this.Print_ResidHazineha_StimulRpt(serfactor);
                        }
                    }
                    else if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        this.Print_ResidHazineha_StimulRpt(serfactor);
                    }
                    // Only the form is cleared; this path does not change bt_sabt's caption.
                    this.clear_tb();
                }
            }
        }
    }
}
