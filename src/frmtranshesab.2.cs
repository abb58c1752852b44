/*
 * Builds and posts a temporary account-transfer voucher from the form's fields, and prints a
 * receipt with a Stimulsoft template. chk_par takes a new number from run_sp.numf and reads a type
 * id from the trans_hesab stored procedure with @st set to 6. It then gathers ledger ids, amounts,
 * dates and combo selections and passes them to run_sp.trans_chk_sp. On success it shows the
 * number, offers printing through print_sanad_cm and clears the form.
 * Print_ResidHazineha_StimulRpt fills title and name boxes in residhazinaReport.mrt, registers
 * data from RptClass and prints. Both methods share form fields such as shiftstate, st and the
 * conn connection.
 */
using System.Windows.Forms;
using Stimulsoft.Report;
using System;


using System.Data;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {



        #region نمايش رسيد با Stimulsoft
        /// <summary>
        /// Prints the receipt for voucher number nutmp. Title texts come from the first row of
        /// RptClass.Get_title, and the report rows come from residhazina_reprort on the same
        /// RptClass instance.
        /// </summary>
        private void Print_ResidHazineha_StimulRpt(double nutmp)
        {
            RptClass t = new RptClass();
            DataTable dt = t.Get_title();
            string title1 = "";
            string title2 = "";
            // With no title rows, both titles stay empty, so the report's title boxes are blanked
            // rather than keeping the template text.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }

            String sharekhodesabe = "ثبت موقت انتقال حساب";

            // The _be and _ba values end up in txt_bednam and txt_basnam respectively, trimmed of
            // surrounding spaces.
            string bednam = tafsealnam_be.ToString().Trim();
            string basnam = tafsealnam_ba.ToString().Trim();



            // Both RptClass calls get the voucher number and run before the template check, so
            // they still run when the template is missing and printing stops.
            t.hazchksub(nutmp);

            t.residhazina(nutmp);
            try
            {

                // When the template is absent the method shows a message and returns before any
                // report object is created; this path does not reach the catch block or the log.
                if (!objstimal.isReportExists("residhazinaReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست residhazinaReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The folder and file name are joined by plain concatenation, so the returned
                // folder string must already end with a separator.
                string filepath = main.getStimulReportsPath() + "residhazinaReport.mrt";
                StiReport rpt = new StiReport();

                rpt.Load(filepath);

                //------------------------------
                foreach (Stimulsoft.Report.Components.StiComponent S in rpt.GetComponents())
                {
                    // Components are matched by exact name, and names the template lacks are
                    // simply skipped. The cast throws if a matching component is not an StiText,
                    // and that lands in the catch below as a printer message.
                    if (S.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)S).Text = title1;
                    if (S.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)S).Text = title2;
                    if (S.Name == "txt_name") ((Stimulsoft.Report.Components.StiText)S).Text = sharekhodesabe;
                    if (S.Name == "txt_bednam") ((Stimulsoft.Report.Components.StiText)S).Text = bednam;
                    if (S.Name == "txt_basnam") ((Stimulsoft.Report.Components.StiText)S).Text = basnam;
                }

                //--------------------------------

                rpt.RegData(t.residhazina_reprort());


                // Printer options are applied before choosing between the dialog and direct
                // printing, so both routes use them.
                printer_Option.Set_Stimuls_printer_Option1(rpt);


                // shiftstate 1 routes to the print dialog once. It is reset to 0 first, so the
                // next print goes the direct route unless something sets it again.
                if (shiftstate == 1)
                {

                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rpt);
                    myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing happens only when IPC returns more than 0. Otherwise nothing
                    // is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;

                        rpt.Print();
                    }
                }

            }

            catch (Exception ex)
            {

                // Any exception in loading, filling or printing gets the same printer-settings
                // message and is logged under the form name with the label given here.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        #endregion

        #region تولید اسناد موقت انتقال حساب 
        /// <summary>
        /// Posts one voucher. Errors from trans_hesab are shown or logged but not rethrown, and
        /// posting needs readidpc1 to succeed.
        /// </summary>
        private void chk_par()
        {
            double nutmp;
            // One number from numf serves as voucher number, bill number, source and factor
            // number, and it is what the user sees after posting.
            nutmp = run_sp.numf();
            long billnum = System.Convert.ToInt64(nutmp);

            decimal mablagh;
            // Amounts drop thousands separators before parsing, e.g. "1,250,000" becomes 1250000.
            // Text that is not numeric throws here, outside any try block.
            mablagh = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal mablagh78;
            mablagh78 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime tarsabt;
            // The date box text is converted by ToMiladiDate and then parsed, so an unconvertible
            // date throws before anything is posted.
            tarsabt = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int indtaf78 = 34;
            string sharh_gozaresh = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");


            int meghdar7 = 0;
            int meghdar8 = 0;
            int meghdar78 = 0;
            DataSet ds = new DataSet();
            // ------------------------------------------
            st = 6;


            int cmbid = 0;

            // With no bank selected, @id is sent as 0.
            if (mcb_bank.SelectedValue != null)
                cmbid = System.Convert.ToInt32(mcb_bank.SelectedValue);

            // The shared conn is opened and closed within this block. A SqlException is shown and
            // logged with "6", while other exceptions are only logged.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", cmbid);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_par()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Most values from here on are fixed zeros, 34 or empty strings. Only the amounts,
            // descriptions, user data and ids read from controls vary.
            string no_factor78 = nutmp.ToString();
            decimal gerdonkol78 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal gerdonmoin78 = 0;
            decimal gerdontaf78 = 0;
            decimal gerdonmon78 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            int indkol78 = 34;
            int indmoin78 = 34;
            string sharhtaf78 = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string bedehkar = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int codemoin = 0;
            int codetaf = 0;
            string nikname = "";
            string nikname2 = "";
            int idtaft2 = 0;
            int idtaft3 = 0;
            int userid = rpti.curuserid();
            string usernam = rpti.curusernam();



            // واحد سازمانی - ثابت ---بستانکار
            int idy3_wod = 0;
            // Each combo gives 0 when nothing is selected. The _bas controls feed the _wod ids and
            // the plain controls feed the _wor ids.
            if (cmb_l6_bas.SelectedValue != null)
                idy3_wod = System.Convert.ToInt32(cmb_l6_bas.SelectedValue);

            // واحد سازمانی - متغیر --- بستانکار
            int idy3_wor = 0;
            if (cmb_l6.SelectedValue != null)
                idy3_wor = System.Convert.ToInt32(cmb_l6.SelectedValue);

            // محل خدمت - ثابت --- بستانکار
            int idy2_wod = 0;
            if (cmb_l5_bas.SelectedValue != null)
                idy2_wod = System.Convert.ToInt32(cmb_l5_bas.SelectedValue);

            // محل خدمت - متغیر --- بستانکار
            int idy2_wor = 0;
            if (cmb_l5.SelectedValue != null)
                idy2_wor = System.Convert.ToInt32(cmb_l5.SelectedValue);

            int idBranch_wod = 0;
            if (mcb_visitor_bas.SelectedValue != null)
                idBranch_wod = System.Convert.ToInt32(mcb_visitor_bas.SelectedValue);

            int idBranch_wor = 0;

            if (mcb_visitor.SelectedValue != null)
                idBranch_wor = System.Convert.ToInt32(mcb_visitor.SelectedValue);

            int is_arz = 0;
            int idkol = idkol_ba;
            int idkol2 = idkol_be;
            int idmoin = idmoin_ba;
            int idmoin2 = idmoin_be;
            int idtafsil = idtafseal_ba;
            int idtafsil2 = idtafseal_be;
            // idtaft2 and idtaft3 copy the credit-side and debit-side detail ids only when
            // main.is_cast returns 1 for them; otherwise they stay 0.
            if (main.is_cast(idtafsil) == 1)
                idtaft2 = idtafsil;
            if (main.is_cast(idtafsil2) == 1)
                idtaft3 = idtafsil2;
            int codecost = 0;
            decimal arze = 0;
            decimal arze2 = 0;
            string tablecodes = "";
            string refvalues = "";
            long sanadedit = 0;
            int editkind = 0;
            int doerptu = 0;
            // doerptu is the first cell of the trans_hesab result, or 0 when there are no rows.
            // Inside the branch below it is read again from the same cell, as is typeid.
            if (ds.Tables[0].Rows.Count == 0) doerptu = 0; else doerptu = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int changesid = 0;
            bool ettsan_ = false;
            bool isforign = false;
            int ip;
            // readidpc1 reports success through its return value and gives the id through ip. On
            // false, nothing is posted and an error is shown.
            if (run_sp.readidpc1(out  ip))
            {
                int idpc = ip;

                string serial = ntb_serial.Text;
                decimal Debit = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                DateTime datenow = System.DateTime.Now.Date;
                DateTime duedate = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));


                // The debit-side detail id doubles as the document type id.
                int DocTypeid = idtafseal_be;
                string Narration = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text, "");
                string Payee = (string)mcb_bank.Text.Trim();
                string source = nutmp.ToString();
                long billnumber = System.Convert.ToInt64(nutmp);
                int kind = 2;
                int typeid = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                doerptu = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                int CRnumber = 0;
                int CRserial = 0;
                string contractnum = ntb_shomarehesab.Text;
                bool confirm = false;
                int idtahvildar = 0;

                if (mcb_bank.SelectedValue != null)
                    idtahvildar = System.Convert.ToInt32(mcb_bank.SelectedValue);
                // The checkbox becomes 1 when checked and 0 when not, and the same value is used
                // for both parameters.
                decimal DariafteNashode = System.Convert.ToDecimal(chb_darai.Checked);
                decimal PassandazChek = System.Convert.ToDecimal(chb_darai.Checked);
                decimal LastDonKol = System.Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", ""));
                decimal LastDonObdato = System.Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", ""));
                // Each grid's current row supplies its idtaf2 column: the _bas grid gives idTaf2
                // and the _bed grid gives idTaf3.
                int idTaf2 = System.Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
                int idTaf3 = System.Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
                string sayad = tb_sayad.Text.Trim();
                //--------------------------

                if (!run_sp.trans_chk_sp(serial, Debit, datenow, duedate, DocTypeid, Narration, Payee, source, billnumber, kind,
                    typeid, CRnumber, CRserial, contractnum, confirm, idtahvildar, billnum, mablagh, mablagh78, tarsabt, indtaf78, sharh_gozaresh, meghdar7, meghdar8, meghdar78, no_factor78, gerdonkol78, gerdonmoin78, gerdontaf78, gerdonmon78, indkol78, indmoin78, sharhtaf78, bedehkar, codemoin, codetaf, nikname, nikname2, idtaft2, userid, usernam, idy3_wod, is_arz, idkol, idkol2, idmoin, idmoin2, idtafsil, idtafsil2, codecost, arze, arze2, tablecodes, refvalues, sanadedit, editkind, doerptu, changesid, ettsan_, isforign, idpc, idy3_wor, idy2_wod, idy2_wor, idBranch_wod, idBranch_wor, idtaft3, DariafteNashode, PassandazChek, idTaf2, idTaf3, sayad, LastDonKol, LastDonObdato))
                {
                    // trans_chk_sp takes every value above positionally, so the argument order
                    // must match its signature. A false result shows this message and leaves the
                    // form filled in.
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("شماره ثبت موقت " + nutmp, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    // userset runs only after a successful post, after the number has been shown.
                    rpti.userset();

                    // yes_p_transh only picks the default button of the print prompt, Yes when set
                    // and No otherwise. Both answers of Yes call print_sanad_cm with the same
                    // number.
                    if (globalvarable.yes_p_transh)
                    {

                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(nutmp);

                        }
                    }
                    else
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                          MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_sanad_cm(nutmp);
                        }
                    }


                    // The form is cleared only on success, so after a failure the entered values
                    // stay for another attempt.
                    clear_tb();

                }

            }
            else
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        #endregion

    }
}
