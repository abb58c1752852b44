/*
 * Records a payable cheque as a temporary account-transfer entry and prints receipts for it.
 * chk_par saves a new entry and update_chk_par saves an edit. Both run the same steps in order:
 * they call the trans_hesab stored procedure with @st = 6 and the selected bank id, collect values
 * from controls and form fields, and hand them all to one run_sp method. On success they show a
 * message, call rpti.userset, offer print_sanad_cm and call clear_tb. The edit path also writes
 * one insert_yadfactor row for each value that differs from the form's *_first, *_value_* and
 * *_txt_* fields. Print_ResidHazineha_StimulRpt fills a Stimulsoft template from RptClass data,
 * then shows a print dialog or prints directly.
 */
namespace CYVELIN
{
    using System ; 
    using System.Data ; 
    using System.Windows.Forms ; 
    using System.Data.SqlClient ; 
    using System.Data.SqlTypes ; 
    using System.Data.Sql ; 
    using Stimulsoft.Report.Components ;
    using PosInterface;
 
    public partial class payandresive : Form
    { 
        /// <summary>
        /// Prints the cheque receipt for entry number nutmp from the residhazinaReport.mrt
        /// template. RptClass is prepared first, the template text boxes are filled, and then the
        /// RptClass data is registered. The shiftstate field decides whether a print dialog opens
        /// or the report goes straight to the printer.
        /// </summary>
        private void Print_ResidHazineha_StimulRpt(double nutmp)
        {
            // One RptClass instance is used for the titles, the data preparation and the
            // registered report data. residhazina_reprort at the end reads from the same object
            // that hazchksub and residhazina were called on.
            var classprt = new RptClass();
            //نام موسسه استند
            var dtitle = classprt.Get_title(); 
            string title1 = "";
            string title2 = "";
            // With an empty title table, title1 and title2 stay "", so the template's title boxes
            // are printed blank and nothing fails.
            if ( dtitle.Rows.Count > 0 )
            {
                title1 = dtitle.Rows[0]["title1"].ToString();
                title2 = dtitle.Rows[0]["title2"].ToString();
            }

            // Fixed heading text for the txt_name box, the same for every receipt printed here.
            string nam = "ثبت موقت انتقال حساب" ; 
            // The account names come from form fields, not from nutmp, so they must already
            // describe the entry being printed.
            string bednam = tafsealnam_be.ToString().Trim();
            string basnam = tafsealnam_ba.ToString().Trim();

            // These two calls sit outside the try block, so any exception they throw goes to the
            // caller instead of the printer-error message below.
            classprt.hazchksub(nutmp);
            classprt.residhazina(nutmp); 
            try
            {   

                // A missing template stops here with a message, before the report object is
                // created, so nothing is printed and no error is logged.
                if ( ! objstimal.isReportExists("residhazinaReport.mrt") )
                {
                    MessageBox.Show(@"در مسیر موجود نیست residhazinaReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ" , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                    return;
                }
                    // The file name is appended with no separator, so the path from
                    // getStimulReportsPath must already end with one.
                    var path = main.getStimulReportsPath() + "residhazinaReport.mrt";
                    var report = new Stimulsoft.Report.StiReport();
                    report.Load(path);
                    //نام موسسه استند
                    foreach (Stimulsoft.Report.Components.StiComponent control in report.GetComponents())
                    {
                        // The "as" cast gives null for a matching component that is not a
                        // StiSimpleText. Setting Text on it then throws a NullReferenceException,
                        // which the catch below handles.
                        if (control.Name == "txt_title1") (control as StiSimpleText).Text = title1;
                        if (control.Name == "txt_title2") (control as StiSimpleText).Text = title2;
                        if (control.Name == "txt_name") (control as StiSimpleText).Text = nam;
                        if (control.Name == "txt_bednam") (control as StiSimpleText).Text = bednam;
                        if (control.Name == "txt_basnam") (control as StiSimpleText).Text = basnam;
                    }
                    // Registers the data that residhazina prepared above. Calling
                    // residhazina_reprort without that preparation would bind whatever RptClass
                    // holds by default.
                    report.RegData(classprt.residhazina_reprort());
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // A shiftstate of 1 works as a one-shot request: it is reset to 0 before the
                    // dialog opens, so the next print goes straight to the printer unless
                    // shiftstate is set to 1 again.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        var f = new CYVELIN.frm_PrintDialog(report);
                        CYVELIN.myclass.s.showf(f);
                    }
                    else
                    {
                        // When IPC() returns 0 or less, nothing is printed and no message is
                        // shown.
                        if (printer_Option.IPC() > 0)
                        {
                            // Turns off the report's own printer dialog so Print sends the receipt
                            // directly with the options set above.
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
            }
            catch ( System.Exception ex )
            {
                // Any failure in loading, filling or printing ends here. The user gets a generic
                // printer message, and the real exception text is only written to the log.
                MessageBox.Show(@" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد" , "صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                run_sp.set_exception_log(Name , "no_sp,Btn_ListPrint_Click()" , extention.setlenformsg(ex.Message) , "") ;
            } 
        } 


        /// <summary>
        /// Saves a new temporary transfer entry for a payable cheque. It first queries trans_hesab
        /// for the leading id and then reads every value from the form. Everything goes to
        /// run_sp.trans_chk_sp in one positional call. The form is cleared only when that call
        /// returns true. If it returns false, the inputs stay on screen for another attempt.
        /// </summary>
        private void chk_par()
        {
            // The entry number comes from run_sp.numf. It is reused as a long, as two strings and
            // in the final messages and printing. Convert.ToInt64 rounds a fractional value to the
            // nearest integer, with ties going to even, so 12.5 becomes 12.
            double n_sh = run_sp.numf();
            long strsh = System.Convert.ToInt64(n_sh);

            // Thousands separators are removed before parsing, so "1,250,000" becomes 1250000.
            // Empty or non-numeric text throws a FormatException here, and this method does not
            // catch it.
            decimal mabkol1 = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            decimal mabkol = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            // The entered date text goes through mainclass.ToMiladiDate, and the result is parsed
            // by Convert.ToDateTime. Text it cannot convert throws before anything is saved.
            System.DateTime tarikh = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int nt = 34;
            string sharh = mainclass.Nz(tb_sharhsanad.Text.Trim() , "");
            int tg1 = 0;
            int tv1 = 0;
            int idx_k_b = 0;
            DataSet ds = new DataSet();
            // st is a form field, not a local variable. It keeps the value 6 after this method
            // returns.
            st = 6;
            int id = 0;
            // When no bank is selected, id stays 0 and trans_hesab is called with @id = 0.
            if ( mcb_bank.SelectedValue != null )
                id = System.Convert.ToInt32(mcb_bank.SelectedValue);


            try
            {
                // The shared conn is opened only for this query and always closed in finally. A
                // SqlException is shown to the user and logged with code "6". Any other exception
                // is only logged, with no message.
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st" , st) ;
                cmd.Parameters.AddWithValue("@id" , id) ;
                var da = new SqlDataAdapter(cmd);
                // The first result set lands in ds.Tables[0]. Its first cell supplies idx_n_o_mo
                // and idx_n_be_k below.
                da.Fill(ds);
            }
            catch ( System.Data.SqlClient.SqlException sqlex )
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message) , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                run_sp.set_exception_log(Name , "trans_hesab" , extention.setlenformsg(sqlex.Message) , "6") ;
            }
            catch(System.Exception ex)
            {
                run_sp.set_exception_log(Name , "no_sp,chk_par()" , extention.setlenformsg(ex.Message) , "") ;
            }
            finally
            {
                conn.Close();
            }
            string n_sh_n = n_sh.ToString();
            // mab_b, mabkol_c and maltob_be hold the same parsed amount as mabkol. mab and mab_c
            // are always zero in this call.
            decimal mab_b = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            decimal mab = System.Convert.ToDecimal(0);
            decimal mab_c = System.Convert.ToDecimal(0);
            decimal mabkol_c = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            int nt1 = 34;
            int noe_mod = 34;
            string hsharh = mainclass.Nz(tb_sharh2.Text.Trim() , "");
            string comm = mainclass.Nz(tb_tovzihat_g1.Text.Trim() , "");
            int f_radif = 0;
            int tarticheck = 0;
            string tarcheck = "";
            string pageha = "";
            int ide_c = 0;
            int idt_c = 0;
            // The current user's id and name are passed with the entry.
            int nokarbar = rpti.curuserid();
            string namkarbar = rpti.curusernam();
            int l6_b = 0;
            // Each optional combo gives its selected value as an int, or 0 when nothing is
            // selected. This applies to the level 5 and level 6 combos and the visitor combos on
            // both sides.
            if ( cmb_l6_bas.SelectedValue != null )
                l6_b = System.Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int l6 = 0;
            if ( cmb_l6.SelectedValue != null )
                l6 = System.Convert.ToInt32(cmb_l6.SelectedValue);
            int l5_b = 0;
            if ( cmb_l5_bas.SelectedValue != null )
                l5_b = System.Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int l5 = 0;
            if ( cmb_l5.SelectedValue != null )
                l5 = System.Convert.ToInt32(cmb_l5.SelectedValue);

            int visitor_b = 0;
            if ( mcb_visitor_bas.SelectedValue != null )
                visitor_b = System.Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int visitor = 0;
            if ( mcb_visitor.SelectedValue != null )
                visitor = System.Convert.ToInt32(mcb_visitor.SelectedValue);
            int idx_radif = 0;
            // The kol, moin and tafseal ids for both sides are copied from form fields set
            // elsewhere on the form.
            int ide_k_ba = idkol_ba;
            int ide_k_be = idkol_be;
            int ide_m_ba = idmoin_ba;
            int ide_m_be = idmoin_be;
            int ide_t_ba = idtafseal_ba;
            int ide_t_be = idtafseal_be;
            // ide_c and idt_c are non-zero only when main.is_cast returns 1 for the matching
            // tafseal id. Otherwise they are sent as 0.
            if ( main.is_cast(ide_t_ba) == 1 )
                ide_c = ide_t_ba;
            if ( main.is_cast(ide_t_be) == 1 )
                idt_c = ide_t_be;
            int tid_rad_ba = 0;
            decimal bed_ba = 0;
            decimal bes_ba = 0;
            string sharh_ba = "";
            string sharhkol_ba = "";
            long n_edit_ba = 0;
            int tid_rad_be = 0;
            int idx_n_be_k = 0;
            // When trans_hesab returned no rows, idx_n_be_k is 0 at this point.
            if ( ds.Tables[0].Rows.Count == 0 )
                idx_n_be_k = 0;
            else
                idx_n_be_k = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int n_edit_be = 0;

            bool tvaz_ba = false;
            bool tvaz_be = false;

            int id_poscashier = 0;
            // When readidpc1 fails, the method stops with a message and nothing is saved. By then
            // numf has already been called and the trans_hesab query has already run.
            if ( run_sp.readidpc1(out id_poscashier) == false )
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1" , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                return;
            }
            int idpc_k_be = id_poscashier;
            string claim = ntb_serial.Text;
            decimal maltob_be = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            // Today's date with the time part set to midnight.
            System.DateTime mal_myear_shamsi = System.DateTime.Now.Date;
            // The due date comes from tb_sarresid and is converted the same way as the entry date.
            System.DateTime tchk = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
            int id_taf = idtafseal_be;
            // The detail description is a fixed prefix followed by the second notes box. An empty
            // box leaves only the prefix.
            string sharh_taf = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text , "");
            string bank_taf = mcb_bank.Text.Trim();
            string n_sh_se = n_sh.ToString();
            long strsh_se = System.Convert.ToInt64(n_sh);
            // The same id_action value, 2, is used by both the new and the edit path.
            int id_action = 2;
            // idx_n_o_mo and idx_n_be_k both end up with the first cell of the trans_hesab result,
            // so the same value goes into both parameters.
            int idx_n_o_mo = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            idx_n_be_k = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int mo_k = 0;
            int mo_n = 0;
            string nohesab = tb_shomarehesab.Text;
            bool chk_aslimovaghat = false;
            int id_cmbbank = 0;
            if ( mcb_bank.SelectedValue != null )
                id_cmbbank = System.Convert.ToInt32(mcb_bank.SelectedValue);
            // Both flags come from the same checkbox. Checked gives 1 and unchecked gives 0.
            decimal ch_bedehi = System.Convert.ToDecimal(chb_darai.Checked);
            decimal ch_tafsiliabsolute =  System.Convert.ToDecimal(chb_darai.Checked) ;
            // The "idtaf2" values of the currently selected rows in the credit and debit heading
            // grids are sent as the obdato ids. A null cell becomes 0 through Convert.ToInt32.
            int idmoin_bestan = System.Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idmoin_bedeh = System.Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            // Every argument is positional, so their order must match the trans_chk_sp parameter
            // list exactly. The final empty string is passed as a constant.
            if (!run_sp.trans_chk_sp(
                claim,
                    maltob_be,
                    mal_myear_shamsi,
                    tchk, id_taf,
                    sharh_taf,
                    bank_taf,
                    n_sh_se,
                    strsh_se,
                    id_action,
                    idx_n_o_mo,
                    mo_k,
                    mo_n,
                    nohesab,
                    chk_aslimovaghat,
                    id_cmbbank,
                    strsh,
                    mabkol1,
                    mabkol,
                    tarikh,
                    nt,
                    sharh,
                    tg1,
                    tv1,
                    idx_k_b,
                    n_sh_n,
                    mab_b,
                    mab,
                    mab_c,
                    mabkol_c,
                    nt1,
                    noe_mod,
                    hsharh,
                    comm,
                    f_radif,
                    tarticheck,
                    tarcheck,
                    pageha,
                    ide_c,
                    nokarbar,
                    namkarbar,
                    l6_b,
                    idx_radif,
                    ide_k_ba,
                    ide_k_be,
                    ide_m_ba,
                    ide_m_be,
                    ide_t_ba,
                    ide_t_be,
                    tid_rad_ba,
                    bed_ba,
                    bes_ba,
                    sharh_ba,
                    sharhkol_ba,
                    n_edit_ba,
                    tid_rad_be,
                    idx_n_be_k,
                    n_edit_be,
                    tvaz_ba,
                    tvaz_be,
                    idpc_k_be,
                    l6,
                    l5_b,
                    l5,
                    visitor_b,
                    visitor,
                    idt_c,
                    ch_bedehi,
                    ch_tafsiliabsolute,
                    idmoin_bestan,
                    idmoin_bedeh,
                    "") )
            {
                MessageBox.Show("مشكل در اجراي " , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
            }
            else
            {
                // The saved entry number is shown as n_sh, the value numf returned at the start.
                MessageBox.Show("شماره ثبت موقت " + n_sh , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                rpti.userset(); 
                // yes_p_transh only chooses the default button. When it is true, Yes is the
                // default; otherwise No is. In both cases a Yes answer prints entry n_sh through
                // print_sanad_cm.
                if ( globalvarable.yes_p_transh )
                {
                    if ( MessageBox.Show("ايا مايل به چاپ رسيد  هستيد " , "نرم افزار حسابداري صبا" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == DialogResult.Yes )
                    {
                        print_sanad_cm(n_sh);
                    }
                }
                else
                {
                    if ( MessageBox.Show("ايا مايل به چاپ رسيد  هستيد " , "نرم افزار حسابداري صبا" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button2 , MessageBoxOptions.RightAlign) == DialogResult.Yes )
                    {
                        print_sanad_cm(n_sh);
                    }
                }
                // The form is cleared only after a successful save, and after the print prompt has
                // been answered.
                clear_tb();
            }
        }




        /// <summary>
        /// Saves changes to an existing temporary transfer entry. The steps match chk_par, except
        /// that the number is read from tb_shsanad and extra ids and a state flag go to
        /// run_sp.edit_trans_chk_sp. After a successful save, each field that differs from its
        /// stored first value gets one descriptive row through insert_yadfactor.
        /// </summary>
        private void update_chk_par()
        {
            // Unlike chk_par, no new number is requested. The number typed or loaded in tb_shsanad
            // is edited, and non-numeric text throws a FormatException here.
            double n_sh = System.Convert.ToDouble(tb_shsanad.Text);
            long strsh = System.Convert.ToInt64(n_sh);

            decimal mabkol1 = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            decimal mabkol = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            System.DateTime tarikh = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int nt = 34;
            string sharh = mainclass.Nz(tb_sharhsanad.Text.Trim() , "");
            int tg1 = 0;
            int tv1 = 0;
            int idx_k_b = 0;
            DataSet ds = new DataSet();
            // The trans_hesab lookup below is the same as in chk_par: st is set to 6, the selected
            // bank id is used, the shared connection is closed in finally, and errors are logged
            // the same way.
            st = 6;
            int id = 0;
            if ( mcb_bank.SelectedValue != null )
                id = System.Convert.ToInt32(mcb_bank.SelectedValue);


            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st" , st) ;
                cmd.Parameters.AddWithValue("@id" , id) ;
                var da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch ( System.Data.SqlClient.SqlException sqlex )
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message) , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                run_sp.set_exception_log(Name , "trans_hesab" , extention.setlenformsg(sqlex.Message) , "6") ;
            }
            catch(System.Exception ex)
            {
                run_sp.set_exception_log(Name , "no_sp,update_chk_par()" , extention.setlenformsg(ex.Message) , "") ;
            }
            finally
            {
                conn.Close();
            }
            string n_sh_n = n_sh.ToString();
            decimal mab_b = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            decimal mab = System.Convert.ToDecimal(0);
            decimal mab_c = System.Convert.ToDecimal(0);
            decimal mabkol_c = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            int nt1 = 34;
            int noe_mod = 34;
            string hsharh = mainclass.Nz(tb_sharh2.Text.Trim() , "");
            string comm = mainclass.Nz(tb_tovzihat_g1.Text.Trim() , "");
            int f_radif = 0;
            int tarticheck = 0;
            string tarcheck = "";
            string pageha = "";
            int ide_c = 0;
            int idt_c = 0;
            int nokarbar = rpti.curuserid();
            string namkarbar = rpti.curusernam();
            int l6_b = 0;
            if ( cmb_l6_bas.SelectedValue != null )
                l6_b = System.Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int l6 = 0;
            if ( cmb_l6.SelectedValue != null )
                l6 = System.Convert.ToInt32(cmb_l6.SelectedValue);
            int l5_b = 0;
            if ( cmb_l5_bas.SelectedValue != null )
                l5_b = System.Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int l5 = 0;
            if ( cmb_l5.SelectedValue != null )
                l5 = System.Convert.ToInt32(cmb_l5.SelectedValue);

            int visitor_b = 0;
            if ( mcb_visitor_bas.SelectedValue != null )
                visitor_b = System.Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int visitor = 0;
            if ( mcb_visitor.SelectedValue != null )
                visitor = System.Convert.ToInt32(mcb_visitor.SelectedValue);
            int idx_radif = 0;
            int ide_k_ba = idkol_ba;
            int ide_k_be = idkol_be;
            int ide_m_ba = idmoin_ba;
            int ide_m_be = idmoin_be;
            int ide_t_ba = idtafseal_ba;
            int ide_t_be = idtafseal_be;
            if ( main.is_cast(ide_t_ba) == 1 )
                ide_c = ide_t_ba;
            if ( main.is_cast(ide_t_be) == 1 )
                idt_c = ide_t_be;
            // The ids of the credit and debit rows being edited come from form fields. They are
            // passed only to the edit call.
            long id_n_ba = idn_edit_ba;
            long id_n_be = idn_edit_be;
            int tid_rad_ba = 0;
            decimal bed_ba = 0;
            decimal bes_ba = 0;
            string sharh_ba = "";
            string sharhkol_ba = "";
            long n_edit_ba = 0;
            int tid_rad_be = 0;
            int idx_n_be_k = 0;
            if ( ds.Tables[0].Rows.Count == 0 )
                idx_n_be_k = 0;
            else
                idx_n_be_k = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int n_edit_be = 0;

            bool tvaz_ba = false;
            bool tvaz_be = false;

            int id_poscashier = 0;
            // A failure here stops the edit before anything is changed, as in chk_par.
            if ( run_sp.readidpc1(out id_poscashier) == false )
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1" , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                return;
            }
            int idpc_k_be = id_poscashier;
            string claim = ntb_serial.Text;
            decimal maltob_be = System.Convert.ToDecimal(ntb_mab.Text.Replace("," , ""));
            System.DateTime mal_myear_shamsi = System.DateTime.Now.Date;
            System.DateTime tchk = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
            int id_taf = idtafseal_be;
            string sharh_taf = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text , "");
            string bank_taf = mcb_bank.Text.Trim();
            string n_sh_se = n_sh.ToString();
            long strsh_se = System.Convert.ToInt64(n_sh);
            int id_action = 2;
            int idx_n_o_mo = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            idx_n_be_k = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            int mo_k = 0;
            int mo_n = 0;
            string nohesab = tb_shomarehesab.Text;
            bool chk_aslimovaghat = false;
            int id_cmbbank = 0;
            if ( mcb_bank.SelectedValue != null )
                id_cmbbank = System.Convert.ToInt32(mcb_bank.SelectedValue);
            decimal ch_bedehi = System.Convert.ToDecimal(chb_darai.Checked);
            decimal ch_tafsiliabsolute =  System.Convert.ToDecimal(chb_darai.Checked) ;
            int gstatechkpar = 0;
            // gstatechkpar becomes 1 only when both hold: the original credit obdato has a relation
            // of kind 30, and the original debit obdato equals the id returned by id_taf_chk_dar.
            // Otherwise it stays 0 and is passed as such to edit_trans_chk_sp.
            if ( run_sp.cod_obdato_relation( idmoin_ba_first , 30 ) )
            {  
                // id_taf_chk_dar is called only when cod_obdato_relation has returned true.
                if ( run_sp.id_taf_chk_dar() == idmoin_be_first )
                {
                    gstatechkpar = 1;
                } 
            }  
            // The idtaf2 values are read from whichever rows are current in the two heading grids
            // when the save runs.
            int idmoin_bestan = System.Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idmoin_bedeh = System.Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            // The order matches trans_chk_sp, with two differences: id_n_ba and id_n_be come right
            // after visitor, and gstatechkpar comes right before idmoin_bestan. Any new parameter
            // must be inserted at the matching position.
            if (!run_sp.edit_trans_chk_sp(
                    claim,
                    maltob_be,
                    mal_myear_shamsi,
                    tchk,
                    id_taf,
                    sharh_taf,
                    bank_taf,
                    n_sh_se,
                    strsh_se,
                    id_action,
                    idx_n_o_mo,
                    mo_k,
                    mo_n,
                    nohesab,
                    chk_aslimovaghat,
                    id_cmbbank,
                    strsh,
                    mabkol1,
                    mabkol,
                    tarikh,
                    nt,
                    sharh,
                    tg1,
                    tv1,
                    idx_k_b,
                    n_sh_n,
                    mab_b,
                    mab,
                    mab_c,
                    mabkol_c,
                    nt1,
                    noe_mod,
                    hsharh,
                    comm,
                    f_radif,
                    tarticheck,
                    tarcheck,
                    pageha,
                    ide_c,
                    nokarbar,
                    namkarbar,
                    l6_b,
                    idx_radif,
                    ide_k_ba,
                    ide_k_be,
                    ide_m_ba,
                    ide_m_be,
                    ide_t_ba,
                    ide_t_be,
                    tid_rad_ba,
                    bed_ba,
                    bes_ba,
                    sharh_ba,
                    sharhkol_ba,
                    n_edit_ba,
                    tid_rad_be,
                    idx_n_be_k,
                    n_edit_be,
                    tvaz_ba,
                    tvaz_be,
                    idpc_k_be,
                    l6,
                    l5_b,
                    l5,
                    visitor_b,
                    visitor,
                    id_n_ba,
                    id_n_be,
                    idt_c,
                    ch_bedehi,
                    ch_tafsiliabsolute,
                    gstatechkpar,
                    idmoin_bestan,
                    idmoin_bedeh,
                    "") )
            {
                MessageBox.Show("مشكل در اجراي " , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
            }
            else
            {
                 // strsarfaslshow is rebuilt for each change. strss is always 0 and is passed as
                 // the third argument of every insert_yadfactor call below.
                 var  strsarfaslshow = "";
                 var strss = 0;
                // Trimmed texts are compared, so a difference only in leading or trailing spaces
                // logs nothing. Each change writes its own row tagged with the entry number
                // n_sh_n.
                if ( sharh_bas_first.Trim() != sharh_bas_sabt.Trim() )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر سرفصل بستانکار در ثبت موقت چک پرداختني از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                if ( sharh_bed_first.Trim() != sharh_bed_sabt.Trim() )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر سرفصل بدهکار در ثبت موقت چک پرداختني از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }

                //تاریخ
                if ( mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()) )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر تاریخ ثبت موقت چک پرداختني از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                //مبلغ
                if ( System.Convert.ToDecimal(ntb_mab.Text.Replace("," , "")) != mab_first )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر مبلغ چک پرداختني از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace("," , "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                //شماره سیریال
                if ( ntb_serial.Text.Trim() != serial_first.Trim() )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر شماره سریال چک پرداختني از شماره  " + serial_first.Trim() + " به شماره " + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                //شماره حساب
                if ( tb_shomarehesab.Text.Trim() != shhesab_first.Trim() )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر شماره حساب بانک چک پرداختني از شماره  " + shhesab_first.Trim() + " به شماره " + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                //تاریخ سر رسید

                if ( mainclass.ToSmalMiladiDate(dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()) )
                {
                    strsarfaslshow = "";
                    strsarfaslshow = "تغییر تاریخ سررسید چک پرداختني از تاریخ  " + dat_chk_first.Trim() + "به تاریخ " + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                    run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                }
                //نام بانک
                if ( mcb_bank.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(mcb_bank.SelectedValue) != cmbank_value_first )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر نام بانک چک پرداختني از  " + cmbank_txt_first.Trim() + " به  " + mcb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                //نام ویزیتور بدهکار
                if ( mcb_visitor.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                //نام ویزیتور بستانکار
                if ( mcb_visitor_bas.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }

                //سطح 5 بدهکار
                if ( cmb_l5.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                //سطح 5 بستانکار
                if ( cmb_l5_bas.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                //سطح 6 بدهکار
                if ( cmb_l6.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                //سطح 6 بستانکار
                if ( cmb_l6_bas.SelectedValue != null )
                {
                    if ( System.Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas )
                    {
                        strsarfaslshow = "";
                        strsarfaslshow = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + n_sh_n.Trim() + "";
                        run_sp.insert_yadfactor(strsarfaslshow , n_sh_n , strss);
                    }
                }
                // Shown only after every change row above has been written.
                MessageBox.Show("ویرایش با موفقیت انجام شد" , "نرم افزار حسابداري صبا" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) ;
                rpti.userset(); 
                // The print prompt works as in chk_par, and its default button depends on
                // yes_p_transh.
                if ( globalvarable.yes_p_transh )
                {
                    if ( MessageBox.Show("ايا مايل به چاپ رسيد  هستيد " , "نرم افزار حسابداري صبا" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == DialogResult.Yes )
                    {
                        print_sanad_cm(n_sh);
                    }
                }
                else
                {
                    if ( MessageBox.Show("ايا مايل به چاپ رسيد  هستيد " , "نرم افزار حسابداري صبا" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button2 , MessageBoxOptions.RightAlign) == DialogResult.Yes )
                    {
                        print_sanad_cm(n_sh);
                    }
                }
                clear_tb();
                // After clear_tb, the button caption is set back to "ثبت".
                bt_sabt.Text = "ثبت";
            }
        }
         
    } 
} 
