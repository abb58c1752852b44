/*
 * Filters, totals and prints a report over reportprc_view for the reportprc form. selsql checks
 * the two date boxes and turns each filter control that holds a value into an AND-joined SQL
 * condition. It then runs a series of mainclass.Dsum and Dcount aggregates over the view with that
 * condition to fill the total boxes, and passes a full select to select_list to load the grid.
 * selsql2 and bt_print_Click both put the grid's rows, plus the filter and total box texts, into a
 * Stimulsoft report, so they print whatever selsql last produced. The shared shiftstate field
 * chooses between opening frm_PrintDialog and printing directly, and is reset to 0 once used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class reportprc : orginal1
    {

        #region Sql function
        /// <summary>
        /// Builds the WHERE text in strsql one clause at a time. Each block checks whether strsql
        /// is still empty, so the first clause is written bare and later ones get a leading ' and
        /// '. For example, amounts 100 and 200 give '(idtot &gt;= 100) and (idtot &lt;= 200)'. If a
        /// date check fails, the method returns before any query runs, and the grid and totals stay
        /// as they were.
        /// </summary>
        private void selsql()
        {
            // Resets st to "0"; the TextChanged handlers at the end of the class set it to "1"
            // when a filter field is edited.
            this.st.Text = "0";
            string strsql = "";
            // A non-empty start date must pass main.isdatep after being normalized by
            // main.machdate. If it fails, an error box is shown, focus returns to tb_azdat and
            // nothing is queried. An empty box skips the check.
            if (!string.IsNullOrEmpty(tb_azdat.Text)) {
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim()))) { 
                MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_azdat.Focus();
                return;
                } 
            }
            // Same check for the end date box tb_ta.
            if (!string.IsNullOrEmpty(tb_ta.Text)) {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim()))) { 
                MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_ta.Focus();
                return;
                } 
            }
            // Each amount bound is added only when mainclass.IsNumeric accepts the trimmed text;
            // that text is then written into the SQL as typed.
            if (mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0))
            {
                if (strsql.Length == 0)
                    strsql = "(idtot >= " + tb_azfa.Text.Trim() + ")";
                else
                    strsql = strsql + " and (idtot >= " + tb_azfa.Text.Trim() + ")";
            }
            if (mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
            {
                if (strsql.Length == 0)
                    strsql = "(idtot <= " + tb_tafa.Text.Trim() + ")";
                else
                    strsql = strsql + " and (idtot <= " + tb_tafa.Text.Trim() + ")";
            }
            // Each combo filter applies only when an item is selected (SelectedIndex is not -1),
            // and compares one view column with the item's Value.
            if (!(this.mcb_kala.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(mainid = " + this.mcb_kala.Value.ToString().Trim() + ")";
                else
                    strsql = strsql + " and (mainid =  " + this.mcb_kala.Value.ToString().Trim() + ")";
            }
            if (!(this.mcb_anbar.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(idanbar = " + this.mcb_anbar.Value.ToString().Trim() + ")";
                else
                    strsql = strsql + " and (idanbar =  " + this.mcb_anbar.Value.ToString().Trim() + ")";
            }
            if (!(this.mcb_nam.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(idcast = " + this.mcb_nam.Value.ToString().Trim() + ")";
                else
                    strsql = strsql + " and (idcast =  " + this.mcb_nam.Value.ToString().Trim() + ")";
           }
            if (!(this.mcb_visitor.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(tp = " + this.mcb_visitor.Value.ToString().Trim() + ")";
                else
                    strsql = strsql + " and (tp =  " + this.mcb_visitor.Value.ToString().Trim() + ")";
             }
             if (!(this.cmb_kalagroup.SelectedIndex == -1))
             {
                 if (strsql.Length == 0)
                     strsql = "(groupid = " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
                 else
                     strsql = strsql + " and (groupid =  " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
             }
             if (!(this.cmb_kalagroup2.SelectedIndex == -1))
             {
                 if (strsql.Length == 0)
                     strsql = "(groupid2 = " + this.cmb_kalagroup2.Value.ToString().Trim() + ")";
                 else
                     strsql = strsql + " and (groupid2 =  " + this.cmb_kalagroup2.Value.ToString().Trim() + ")";
             }
             // Unlike the other combos, tasvie is compared with the selected position rather than
             // with Value: picking the third item adds '(tasvie = 2)'.
             if (!(this.cmb_tasvie.SelectedIndex == -1)) { 
             if (!(this.cmb_tasvie.SelectedIndex == -1)) { 
             if (strsql.Length == 0)
                 strsql = "(tasvie = " + this.cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
             else
                 strsql = strsql + " and (tasvie =  " + this.cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
             }
             }
            // lvl5 and lvl6 values go through Convert.ToInt32, so only a Value that converts to an
            // integer reaches the SQL.
            if (!(this.lvl5.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(lv5 = " + System.Convert.ToInt32(this.lvl5.Value) + ")";
                else
                    strsql = strsql + " and (lv5 =  " + System.Convert.ToInt32(this.lvl5.Value) + ")";
            }
            if (!(this.lvl6.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(lv6 = " + System.Convert.ToInt32(this.lvl6.Value) + ")";
                else
                    strsql = strsql + " and (lv6 =  " + System.Convert.ToInt32(this.lvl6.Value) + ")";
                }

            // mcb_group filters indirectly: it keeps rows whose idcast is one of the tafseal ids
            // whose idbank equals the combo's SelectedValue.
            if (!(this.mcb_group.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = " (idcast in (select id from tafseal where idbank= " + System.Convert.ToInt32(this.mcb_group.SelectedValue) + "))";
                else
                    strsql = strsql + " and (idcast in (select id from tafseal where idbank= " + System.Convert.ToInt32(this.mcb_group.SelectedValue) + "))";
            }
            if (!(this.cmb_user.SelectedIndex == -1))
            {
                if (strsql.Length == 0)
                    strsql = "(userid = " + System.Convert.ToInt32(this.cmb_user.Value) + ")";
                else
                    strsql = strsql + " and (userid =  " + System.Convert.ToInt32(this.cmb_user.Value) + ")";
            }
            // mcb_hazine picks one preset combination of transanbar, ag and stut tests and
            // subqueries on tolidlist, anbargardani_list and sanad(). The Value is cast to int,
            // and a value outside 1 to 8 adds no clause.
            if (!(this.mcb_hazine.SelectedIndex == -1))
            {
                switch ((int)this.mcb_hazine.Value)
                {
                    // Case 1 requires transanbar=0, ag=0 and stut=1, and excludes idtot values
                    // found in tolidlist.idsanad or anbargardani_list.numfact_sell. Case 2 is the
                    // same with stut=2 and numfact_bay.
                    case 1:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and  idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                        else
                            strsql += "  and (transanbar=0)  and   idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";

                        break;
                    case 2:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and   idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                        else
                            strsql += "   and (transanbar=0)  and    idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                        break;
                    // Cases 3 and 4 only fix transanbar=0 and ag=1, with stut=2 and stut=1
                    // respectively.
                    case 3:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and (ag=1) and (stut=2) ";
                        else
                            strsql += "   and (transanbar=0)  and (ag=1) and (stut=2) ";
                        break;
                    case 4:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and (ag=1) and (stut=1) ";
                        else
                            strsql += "   and (transanbar=0)  and (ag=1) and (stut=1) ";
                        break;
                    // Case 5 requires transanbar=0 and keeps idtot values that appear in either
                    // anbargardani_list column or among the sanad() rows with stut 50; case 7 uses
                    // only the sanad() part.
                    case 5:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                        else
                            strsql += "   and (transanbar=0)  and  ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                        break;

                    // Case 6 requires transanbar=0 and keeps only idtot values present in
                    // tolidlist.idsanad.
                    case 6:
                        if (strsql.Length == 0)
                            strsql = " (transanbar=0) and (idtot  in (select idsanad from tolidlist)) ";
                        else
                            strsql += "  and (transanbar=0)  and idtot  in (select idsanad from tolidlist) "; 
                        break;
                    
                    case 7:
                        if (strsql.Length == 0)
                            strsql += "   (transanbar=0)   and  idtot  in  (select idsanad from sanad() where stut=50)   ";
                        else
                            strsql += "  and (transanbar=0)   and  idtot  in  (select idsanad from sanad() where stut=50)   ";
                        break;
                    // Case 8 is the one case that selects transanbar=1 rows.
                    case 8:
                        if (strsql.Length == 0)
                            strsql = "  (transanbar=1) ";
                        else
                            strsql += "  and (transanbar=1)";
                        break;
                }
            }
            else
            {
                // With no mcb_hazine selection, the report is limited to transanbar=0.
                if (strsql.Length != 0)
                    strsql += " and  (transanbar=0)";
                else
                    strsql = " (transanbar=0)";
            }
            // A date bound is added only when the normalized text passes main.isdatep. It is
            // converted with mainclass.ToSmalMiladiDate and quoted into a comparison on dat: tb_ta
            // gives the upper bound and tb_azdat the lower.
            if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                if (strsql.Length == 0)
                    strsql = "(dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                else
                    strsql = strsql + " and (dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                if (strsql.Length == 0)
                {
                    strsql = "(dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
                }
                else
                {
                    strsql = strsql + " and  (dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
                }
            // The totals and the grid load only when at least one clause was built. Each aggregate
            // below joins a fixed prefix ending in ' and ' to strsql, so the user's filters apply
            // to every total.
            if (strsql.Length > 0) {
                string strWhere1 = "";
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "  anbarg=0 and idcast<>7 and  stut=1 and ag=0";
                }
                else
                {
                    strWhere1 = "  anbarg=0 and idcast<>7 and stut=1 and ag=0 and ";
                }
                // textBox1 sums numb*price*(2-stut) over rows with anbarg=0, idcast<>7, stut=1 and
                // ag=0. With stut=1 the factor (2-stut) is 1, so a row with numb 3 and price 500
                // adds 1500. Each result passes through mainclass.Nz with default "0", then
                // mainclass.cut_per.
                this.textBox1.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * price*(2-stut))", "reportprc_view",strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "     anbarg=0 and idcast<>7 and  stut=2 and ag=0";
                }
                else
                {
                    strWhere1 = "anbarg=0 and idcast<>7 and   stut=2 and ag=0 and ";
                }
                // textBox2 and tb_sumbay sum over stut=2, ag=0 rows, where (stut-1) equals 1. They
                // differ only in the unit price they use: pric_last or pric2.
                this.textBox2.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * (pric_last)*(stut-1))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "    anbarg=0 and idcast<>7 and  stut=2 and ag=0";
                }
                else
                {
                    strWhere1 = "  anbarg=0 and idcast<>7  and stut=2 and ag=0 and ";
                }
                this.tb_sumbay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * (pric2)*(stut-1))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
             
                if (strsql.Length == 0)
                {
                    strWhere1 = "  stut=1 ";
                }
                else
                {
                    strWhere1 = " stut=1 and ";
                }
                // The profit figure starts from numb*price minus numb*pric2 over cps=1, stut=1
                // rows. Convert.ToDecimal needs the cut_per result to parse as a number, and the
                // value is kept in soodforosh.
                soodforosh = Convert.ToDecimal (mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((numb *price)-(numb *(pric2)))", "reportprc_view", " cps=1 and " + strWhere1 + strsql), "0").ToString()));
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "  (stut=2 and ag=1) ";
                }
                else
                {
                    strWhere1 = " (stut=2 and ag=1)  and ";
                }
                // The second sum, numb*takh2 over cps=1 rows with stut=2 and ag=1, is subtracted
                // from the first. For example, sums of 500 and 120 show 380 in textBox3.
                soodmarforosh = Convert.ToDecimal(mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb *takh2)", "reportprc_view", " cps=1 and " + strWhere1 + strsql), "0").ToString()));
                soodforosh=soodforosh-soodmarforosh;

                this.textBox3.Text = soodforosh.ToString ();

                strWhere1 = "";

                if (strsql.Length == 0)
                {
                    strWhere1 = "  stut=1 ";
                }
                else
                {
                    strWhere1 = " stut=1 and  ";
                }
                // textBox4 sums numb*pric2 over cps=1, stut=1 rows.
                this.textBox4.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((numb *pric2))", "reportprc_view", " stut=1 and cps=1 and " + strWhere1 + strsql), "0").ToString());

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "  stut=1 and transanbar=0";
                }
                else
                {
                    strWhere1 = " stut=1 and transanbar=0 and ";
                }
                // textBox5 is a count, not a sum: it counts ids with cps=0, stut=1 and
                // transanbar=0.
                this.textBox5.Text = mainclass.Dcount("id", "reportprc_view", " stut=1 and cps=0 and " + strWhere1 + strsql).ToString();
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = " anbarg=0 and idcast<>7  and   stut=1 and ag=0";
                }
                else
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and   stut=1 and ag=0 and ";
                }
                // Both weight totals use mainclass.Dsum_float on wi*numb, for stut=1 here and for
                // stut=2 in tb_sum_numbkharid below.
                this.ntb_sum_numbf.Text = mainclass.Nz(mainclass.Dsum_float("wi*numb", "reportprc_view", strWhere1 + strsql).ToString(), "0");

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                else
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=2 and ag=0 and ";
                }
                this.tb_sum_numbkharid.Text = mainclass.Nz(mainclass.Dsum_float("wi*numb", "reportprc_view", strWhere1 + strsql).ToString(), "0");

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "";
                }
                else
                {
                    strWhere1 = "";
                }
                // txt_sumnumb is filtered by strsql alone, with no prefix, so it covers both stut
                // values; each row adds numb/box.
                this.txt_sumnumb.Text = mainclass.Nz(mainclass.Dsum_float("numb/box", "reportprc_view", strsql).ToString(), "0");

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=1 and ag=0 and ";
                }
                // tb_sum_visits treats per_visitor as a percentage: numb 2, price 1000 and
                // per_visitor 5 give 2*1000*1*5/100 = 100.
                this.tb_sum_visits.Text = mainclass.Nz(mainclass.Dsum_float("numb*price*(2-stut)*per_visitor/100", "reportprc_view", strWhere1 + strsql).ToString(), "0");

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "   anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    strWhere1 = "   anbarg=0 and idcast<>7 and stut=1 and ag=0 and ";
                }
                // Sales net of the ptk percentage: numb 3, price 200 and ptk 10 give (1-0.1)*3*200
                // = 540.
                this.tb_sum_seal_khales.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((1-ptk/100) * numb * price *(2-stut))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "    anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    strWhere1 = "   anbarg=0 and idcast<>7 and stut=1 and ag=0 and ";
                }
                // tb_sum_ptk_seal and tb_sum_ptk_rseal share the stut=1, ag=0 filter built just
                // above.
                this.tb_sum_ptk_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price * (2-stut)*(1-ag))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                this.tb_sum_ptk_rseal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * pric2 * (stut-1)*ag)", "reportprc_view", strWhere1 + strsql), "0").ToString());

                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                else
                {
                    strWhere1 = " anbarg=0 and idcast<>7 and stut=2 and ag=0 and ";
                }
                // For stut=2 rows the percentage applied to numb*pric2 is ptk plus takh1: ptk 5
                // and takh1 2, with numb 10 and pric2 100, give 0.07*1000 = 70.
                this.tb_sum_ptk_bay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(((ptk+takh1)/100) * numb * pric2  * (stut-1))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                this.tb_sum_ptk_rbay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price  * (2-stut)*(ag))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "   anbarg=0 and idcast<>7 and stut=1 and ag=1";
                }
                else
                {
                    strWhere1 = "   anbarg=0 and idcast<>7 and stut=1 and ag=1 and ";
                }
                // tb_r_bay and tb_r_seal cover ag=1 rows: stut=1 priced with price, and stut=2
                // priced with pric.
                this.tb_r_bay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("( numb * price  * (2-stut))", "reportprc_view", strWhere1 + strsql), "0").ToString());
                strWhere1 = "";
                if (strsql.Length == 0)
                {
                    strWhere1 = "  anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                else
                {
                    strWhere1 = "  anbarg=0 and idcast<>7 and stut=2 and ag=1 and ";
                }
                this.tb_r_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("( numb * pric  * (stut-1))", "reportprc_view", strWhere1 + strsql), "0").ToString());

                // strsql is reused for the full statement. The conditions are wrapped in
                // parentheses so the and-chain stays intact, and rows are ordered by dat, then
                // idtot, before select_list loads them.
                strsql = " select * from reportprc_view where (" + strsql + ")   ORDER BY dat, idtot";
                this.select_list(strsql);
            }
        }
        /// <summary>
        /// Prints the grid through reportprc_mosh.mrt. The grid's DataSource must be a DataTable;
        /// if it has no rows, nothing happens.
        /// </summary>
        private void selsql2()
        {
            DataSet dset = new DataSet();
            DataTable dtb = (DataTable)this.dg_listreportprc.DataSource;
            if (dtb.Rows.Count > 0)
            {
                // Get_title supplies the header lines. Only its first row is read, and the title
                // variables are left unset when it is empty.
                RptClass rp = new RptClass();
                DataTable tb = rp.Get_title();
                StiReport stireport = new StiReport();


                // The template is loaded from main.getStimulReportsPath(), and its dictionary must
                // define every variable name assigned below.
                stireport.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
                
                stireport.RegData(dtb);
                stireport.Dictionary.Variables["azdat"].Value = this.tb_azdat.Text;
                stireport.Dictionary.Variables["ta"].Value = this.tb_ta.Text;
                stireport.Dictionary.Variables["azfa"].Value = this.tb_azfa.Text;
                stireport.Dictionary.Variables["tafa"].Value = this.tb_tafa.Text;
                stireport.Dictionary.Variables["kala"].Value = this.mcb_kala.Text;
                stireport.Dictionary.Variables["anbar"].Value = this.mcb_anbar.Text;
                stireport.Dictionary.Variables["nam"].Value = this.mcb_nam.Text;
                stireport.Dictionary.Variables["hazine"].Value = this.mcb_hazine.Text;
                stireport.Dictionary.Variables["visitor"].Value = this.mcb_visitor.Text;
                stireport.Dictionary.Variables["t1"].Value = this.textBox1.Text;
                stireport.Dictionary.Variables["t2"].Value = this.textBox2.Text;
                stireport.Dictionary.Variables["t3"].Value = this.textBox3.Text;
                stireport.Dictionary.Variables["sumnub"].Value = this.ntb_sum_numbf.Text;
                stireport.Dictionary.Variables["sumnumb2"].Value = this.tb_sum_numbkharid.Text;
                if (tb.Rows.Count > 0)
                {
                    stireport.Dictionary.Variables["title1"].Value = tb.Rows[0]["title1"].ToString();
                    stireport.Dictionary.Variables["title2"].Value = tb.Rows[0]["title2"].ToString();
                }
                // Rendering happens before the branch, so both the dialog and direct printing get
                // the rendered report.
                stireport.Render();
                // shiftstate 1 asks for the print dialog once. It is cleared before
                // frm_PrintDialog is shown through myclass.s.showf, so the next print goes
                // straight to the printer unless it is set again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_PD = new frm_PrintDialog(stireport);
                    myclass.s.showf(frm_PD);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() returns a positive
                    // value; otherwise nothing is printed.
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.Print(false);
                    }
                }
            }
        }
        #endregion
        private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Normalizes the typed date through main.machdate when focus leaves, then calls
        /// myclass.s.leave with the same sender. selsql normalizes the text again, so its checks
        /// hold even if this handler has not run.
        /// </summary>
        private void tb_azdat_Leave(object sender, System.EventArgs e)
        {
            tb_azdat.Text = main.machdate(tb_azdat.Text);
            myclass.s.leave(sender);
        }
        private void tb_ta_Leave(object sender, System.EventArgs e)
        {
            tb_ta.Text = main.machdate(tb_ta.Text);

            myclass.s.leave(sender);
        }


        #region Print function

        /// <summary>
        /// Prints using reportprc.mrt. Rows come from main.get_data_with_sort on the grid, and an
        /// empty result does nothing.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {

            DataTable dtbl = new DataTable();
            dtbl = main.get_data_with_sort(this.dg_listreportprc);
           
            if (dtbl.Rows.Count > 0)
            {
                RptClass rp = new RptClass();

                DataTable tb = rp.Get_title();

                // Filter and total texts are copied into locals before the template is touched.
                // The titles default to empty strings when Get_title returns no rows.
                string strazdat;
                string strtadat;
                string strazfa;
                string strtafa;
                string strkala;
                string stranbar;
                string strnam;
                string strhazine;
                string strvisitor;
                string strt1;
                string strt2;
                string strt3;
               string strsumnumb;
                string strnub1;
                string strnub2;
                string strtitle1 = "";
                string strtitle2 = "";

                strazdat = tb_azdat.Text;
                strtadat = tb_ta.Text;
                strazfa = tb_azfa.Text;
                strtafa = tb_tafa.Text;
                strkala = mcb_kala.Text;
                stranbar = mcb_anbar.Text;
                strnam = mcb_nam.Text;
                strhazine = mcb_hazine.Text;
                strvisitor = mcb_visitor.Text;
                strt1 = textBox1.Text;
                strt2 = textBox2.Text;
                strt3 = textBox3.Text;
                strsumnumb = txt_sumnumb.Text;
                strnub1 = ntb_sum_numbf.Text;
                strnub2 = tb_sum_numbkharid.Text;
                if (tb.Rows.Count > 0)
                {
                    strtitle1 = tb.Rows[0]["title1"].ToString();
                    strtitle2 = tb.Rows[0]["title2"].ToString();
                }
               
                try
                {
                    // A missing reportprc.mrt stops the print with an error box.
                    if (!objstimal.isReportExists("reportprc.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست reportprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string strReportPath = main.getStimulReportsPath()+"reportprc.mrt";
                    StiReport stireport = new StiReport();
                    stireport.Load(strReportPath);
                    // Values are written straight into StiSimpleText components, matched by name.
                    // A component with a matching name but another type fails the cast and ends in
                    // the catch below. txt_sumnumb gets ntb_sum_numbf's text, while txt_sumtedad
                    // gets txt_sumnumb's.
                    foreach (Stimulsoft.Report.Components.StiComponent stic in stireport.GetComponents())
                    {
                        if (stic.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strtitle1;
                        if (stic.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strtitle2;
                        if (stic.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strazdat;
                        if (stic.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strtadat;
                        if (stic.Name == "txt_azfa") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strazfa;
                        if (stic.Name == "txt_tafa") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strtafa;
                        if (stic.Name == "txt_kala") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strkala;
                        if (stic.Name == "txt_anbar") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = stranbar;
                        if (stic.Name == "txt_nam") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strnam;
                        if (stic.Name == "txt_hazine") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strhazine;
                        if (stic.Name == "txt_visitor") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strvisitor;
                        if (stic.Name == "txt_t1") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strt1;
                        if (stic.Name == "txt_t2") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strt2;
                        if (stic.Name == "txt_t3") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strt3;
                        if (stic.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strnub1;
                        if (stic.Name == "txt_sumnumb2") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strnub2;
                        if (stic.Name == "txt_sumtedad") ((Stimulsoft.Report.Components.StiSimpleText)(stic)).Text = strsumnumb;
                    }
                    // Data is registered after the text fields are filled, and
                    // printer_Option.Set_Stimuls_printer_Option1 is applied before either print
                    // path.
                    stireport.RegData(dtbl);
                    printer_Option.Set_Stimuls_printer_Option1(stireport);
                    // Same shiftstate rule as selsql2; the direct path turns off the printer
                    // settings dialog before calling Print.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm_PD = new frm_PrintDialog(stireport);
                        myclass.s.showf(frm_PD);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            stireport.PrinterSettings.ShowDialog = false;
                            stireport.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing shows an error box. The
                    // message is shortened by extention.setlenformsg and logged through
                    // run_sp.set_exception_log under this form's name.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message),"");
                }
            }

        }

        #endregion

        /// <summary>
        /// Sets st to "1" when the start date is edited, undoing the "0" that selsql writes. The
        /// handlers after it do the same for the end date, the amount boxes and the kala, anbar,
        /// nam and hazine combos.
        /// </summary>
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void tb_tafa_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_kala_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_anbar_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_nam_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_hazine_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }




    }
}
