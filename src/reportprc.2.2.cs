/*
 * Builds a SQL filter from this report form's date range, document-number range and combo
 * selections, then uses it both to fill summary text boxes and to load matching rows from
 * reportprc_view into the list. The totals come from mainclass.Dsum, Dsum_float and Dcount calls
 * over the view. Each call adds its own fixed conditions to the shared filter string. The rows are
 * then loaded through select_list. The two print paths read the grid's rows and the text already
 * in those summary boxes, so selsql should run before printing for the printed totals to match the
 * list. The TextChanged handlers set base.st.Text to "1" and selsql resets it to "0", which marks
 * whether filter inputs were edited since the last query. The Leave handlers normalize date text
 * with main.machdate and reject non-numeric document numbers.
 */
namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Docking;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class reportprc : orginal1
    {
        /// <summary>
        /// Joins every filled-in filter as a parenthesized condition, adding " and " only when str
        /// already holds text. With a from-date and a to-number of 120 the result is "(dat &gt;=
        /// '...') and (idtot &lt;= 120)". If str ends up empty, the method returns without touching
        /// the totals or the list.
        /// </summary>
        private void selsql()
        {
            // The flag is cleared first, so it reads "0" even when a date check below returns
            // early.
            base.st.Text = "0";
            string str = "";
            // An empty date box adds no lower bound. A non-empty date that main.isdatep rejects
            // shows an error, puts focus back on the box and ends the whole query, so no totals or
            // rows are refreshed.
            if (!string.IsNullOrEmpty(this.tb_azdat.Text))
            {
                if (!main.isdatep(main.machdate(this.tb_azdat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_azdat.Focus();
                    return;
                }
                // This check repeats the one above, so reaching here means the date is valid. The
                // date is converted by mainclass.ToSmalMiladiDate and quoted as a string literal
                // for the dat comparison.
                if (main.isdatep(main.machdate(this.tb_azdat.Text.Trim())))
                {
                    str = "(dat >= '" + mainclass.ToSmalMiladiDate(this.tb_azdat.Text.Trim()) + "')";
                }
            }
            // The upper date bound follows the same rules as the lower one: it is skipped when
            // empty and stops the query when invalid.
            if (!string.IsNullOrEmpty(this.tb_ta.Text))
            {
                if (!main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_ta.Focus();
                    return;
                }
                if (main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
                {
                    if (str.Length == 0)
                    {
                        str = "(dat <= '" + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim()) + "')";
                    }
                    else
                    {
                        str = str + " and (dat <= '" + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim()) + "')";
                    }
                }
            }
            // The trimmed text is inserted unquoted as an idtot bound, and only when
            // mainclass.IsNumeric accepts it. Text it rejects is dropped from the filter without
            // any message.
            if (mainclass.IsNumeric(this.tb_azfa.Text.Trim(), "", 0, 0))
            {
                if (str.Length == 0)
                {
                    str = "(idtot >= " + this.tb_azfa.Text.Trim() + ")";
                }
                else
                {
                    str = str + " and (idtot >= " + this.tb_azfa.Text.Trim() + ")";
                }
            }
            if (mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 0))
            {
                if (str.Length == 0)
                {
                    str = "(idtot <= " + this.tb_tafa.Text.Trim() + ")";
                }
                else
                {
                    str = str + " and (idtot <= " + this.tb_tafa.Text.Trim() + ")";
                }
            }
            // For each combo, SelectedIndex -1 means nothing is chosen and no condition is added.
            // Otherwise the trimmed string form of Value is compared with the matching column.
            if (this.mcb_kala.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(mainid = " + this.mcb_kala.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (mainid =  " + this.mcb_kala.Value.ToString().Trim() + ")";
                }
            }
            if (this.mcb_anbar.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(idanbar = " + this.mcb_anbar.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (idanbar =  " + this.mcb_anbar.Value.ToString().Trim() + ")";
                }
            }
            if (this.mcb_nam.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(idcast = " + this.mcb_nam.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (idcast =  " + this.mcb_nam.Value.ToString().Trim() + ")";
                }
            }
            if (this.mcb_visitor.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(tp = " + this.mcb_visitor.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (tp =  " + this.mcb_visitor.Value.ToString().Trim() + ")";
                }
            }
            if (this.cmb_kalagroup.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(groupid = " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (groupid =  " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
                }
            }
            if (this.cmb_kalagroup2.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(groupid2 = " + this.cmb_kalagroup2.Value.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (groupid2 =  " + this.cmb_kalagroup2.Value.ToString().Trim() + ")";
                }
            }
            // This combo uses its SelectedIndex itself as the tasvie value, not its Value, so the
            // item order is the stored code: the first item gives "tasvie = 0". The inner check
            // repeats the outer one.
            if (this.cmb_tasvie.SelectedIndex != -1)
            {
                if (this.cmb_tasvie.SelectedIndex != -1)
                {
                    if (str.Length == 0)
                    {
                        str = "(tasvie = " + this.cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
                    }
                    else
                    {
                        str = str + " and (tasvie =  " + this.cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
                    }
                }
            }
            // The level values go through Convert.ToInt32, so the condition always holds an
            // integer literal.
            if (this.lvl5.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(lv5 = " + Convert.ToInt32(this.lvl5.Value) + ")";
                }
                else
                {
                    str = str + " and (lv5 =  " + Convert.ToInt32(this.lvl5.Value) + ")";
                }
            }
            if (this.lvl6.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(lv6 = " + Convert.ToInt32(this.lvl6.Value) + ")";
                }
                else
                {
                    str = str + " and (lv6 =  " + Convert.ToInt32(this.lvl6.Value) + ")";
                }
            }
            // This filter works through tafseal: it keeps rows whose idcast is among the tafseal
            // ids that have the chosen idbank. Unlike the other combos, it reads SelectedValue.
            if (this.mcb_group.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = " (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(this.mcb_group.SelectedValue) + "))";
                }
                else
                {
                    str = str + " and (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(this.mcb_group.SelectedValue) + "))";
                }
            }
            if (this.cmb_user.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(userid = " + Convert.ToInt32(this.cmb_user.Value) + ")";
                }
                else
                {
                    str = str + " and (userid =  " + Convert.ToInt32(this.cmb_user.Value) + ")";
                }
            }
            // The integer Value picks one fixed condition set. Cases 1 and 2 keep ag=0 rows with
            // stut 1 or 2 whose idtot is in neither tolidlist.idsanad nor the matching
            // anbargardani_list column. Cases 3 and 4 keep ag=1 rows. Case 5 keeps idtot found in
            // anbargardani_list or in dbo.sanad() rows with stut 50. Case 6 keeps idtot found in
            // tolidlist. Values with no case add nothing.
            if (this.mcb_hazine.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    switch (((int)this.mcb_hazine.Value))
                    {
                        case 1:
                            str = "  idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                            break;

                        case 2:
                            str = "   idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                            break;

                        case 3:
                            str = " (ag=1) and (stut=2) ";
                            break;

                        case 4:
                            str = " (ag=1) and (stut=1) ";
                            break;

                        case 5:
                            str = " ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                            break;

                        case 6:
                            str = " (idtot  in (select idsanad from tolidlist)) ";
                            break;
                    }
                }
                else
                {
                    // When other filters already exist, each set is appended with " and ". This
                    // branch also handles case 7 (idtot in sanad() rows with stut=50), which the
                    // branch above has no case for.
                    switch (((int)this.mcb_hazine.Value))
                    {
                        case 1:
                            str = str + " and   idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                            break;

                        case 2:
                            str = str + " and    idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                            break;

                        case 3:
                            str = str + " and (ag=1) and (stut=2) ";
                            break;

                        case 4:
                            str = str + " and (ag=1) and (stut=1) ";
                            break;

                        case 5:
                            str = str + " and  ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                            break;

                        case 6:
                            str = str + " and idtot  in (select idsanad from tolidlist) ";
                            break;

                        case 7:
                            str = str + "  and  idtot  in  (select idsanad from sanad() where stut=50)   ";
                            break;
                    }
                }
            }
            // All totals below share the user filter in str. Each adds its own restriction through
            // extra, which starts with " and " here because str is non-empty.
            if (str.Length > 0)
            {
                string extra = "";
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  anbarg=0 and idcast<>7 and  stut=1 and ag=0";
                }
                else
                {
                    extra = "  and   anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                // These sales rows all have stut=1, so the factor (2-stut) is 1 and each row adds
                // numb*price. For example, numb 3 and price 1000 add 3000. mainclass.Nz turns an
                // empty result into "0" before cut_per formats it.
                this.textBox1.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * price*(2-stut))", "reportprc_view", str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "     anbarg=0 and idcast<>7 and  stut=2 and ag=0";
                }
                else
                {
                    extra = "   and  anbarg=0 and idcast<>7 and   stut=2 and ag=0";
                }
                // These purchase rows all have stut=2, so (stut-1) is 1 and each row adds
                // numb*pric_last.
                this.textBox2.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * (pric_last)*(stut-1))", "reportprc_view", str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "    anbarg=0 and idcast<>7 and  stut=2 and ag=0";
                }
                else
                {
                    extra = "  and    anbarg=0 and idcast<>7  and stut=2 and ag=0";
                }
                // This is the same purchase row set as the box above, but it is valued at pric2.
                this.tb_sumbay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * (pric2)*(stut-1))", "reportprc_view", str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  stut=1 ";
                }
                else
                {
                    extra = " and stut=1 ";
                }
                // The condition string starts with " cps=1 and " and the user filter follows
                // directly. For stut=1 rows, each row adds (price - pric2)*numb: numb 2, price 150
                // and pric2 100 add 100.
                this.soodforosh = Convert.ToDecimal(mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((numb *price)-(numb *(pric2)))", "reportprc_view", " cps=1 and " + str + extra), "0").ToString()));
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  (stut=2 and ag=1) ";
                }
                else
                {
                    extra = " and (stut=2 and ag=1) ";
                }
                // Sums numb*takh2 over cps=1 rows with stut=2 and ag=1. The result is subtracted
                // from soodforosh on the next line.
                this.soodmarforosh = Convert.ToDecimal(mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb *takh2)", "reportprc_view", " cps=1 and " + str + extra), "0").ToString()));
                // Both fields must be filled before this subtraction. Afterwards soodforosh holds
                // the net value, for example 100 - 30 = 70. textBox3 shows the decimal's plain
                // ToString, without cut_per.
                this.soodforosh -= this.soodmarforosh;
                this.textBox3.Text = this.soodforosh.ToString();
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  stut=1 ";
                }
                else
                {
                    extra = " and stut=1 ";
                }
                // Sums numb*pric2 over cps=1 sales rows (stut=1).
                this.textBox4.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((numb *pric2))", "reportprc_view", " stut=1 and cps=1 and " + str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  stut=1 and transanbar=0";
                }
                else
                {
                    extra = " and stut=1 and transanbar=0";
                }
                // Counts ids rather than summing. It counts stut=1 rows with cps=0 and
                // transanbar=0 that also match the filter.
                this.textBox5.Text = mainclass.Dcount("id", "reportprc_view", " stut=1 and cps=0 and " + str + extra).ToString();
                extra = "";
                if (str.Length == 0)
                {
                    extra = "   anbarg=0 and idcast<>7  and   stut=1 and ag=0";
                }
                else
                {
                    extra = "   and anbarg=0 and idcast<>7 and  stut=1 and ag=0";
                }
                // Sums wi*numb with Dsum_float over the filter plus "stut=1 and ag=0". Nz is
                // applied to the string form of the result.
                this.ntb_sum_numbf.Text = mainclass.Nz(mainclass.Dsum_float("wi*numb", "reportprc_view", str + " and stut=1 and ag=0 ").ToString(), "0");
                extra = "";
                if (str.Length == 0)
                {
                    extra = " anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                else
                {
                    extra = " and anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                // This is the same weight sum as above, taken over stut=2, ag=0 rows.
                this.tb_sum_numbkharid.Text = mainclass.Nz(mainclass.Dsum_float("wi*numb", "reportprc_view", str + " and stut=2 and ag=0").ToString(), "0");
                extra = "";
                if (str.Length == 0)
                {
                    extra = "";
                }
                else
                {
                    extra = "";
                }
                // Divides numb by box for every filtered row, with no extra restriction, and sums
                // the results.
                this.txt_sumnumb.Text = mainclass.Nz(mainclass.Dsum_float("numb/box", "reportprc_view", str).ToString(), "0");
                extra = "";
                if (str.Length == 0)
                {
                    extra = " anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    extra = " and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                // Sales rows each add price*numb scaled by per_visitor percent. For example, numb
                // 2, price 500 and per_visitor 5 add 50.
                this.tb_sum_visits.Text = mainclass.Nz(mainclass.Dsum_float("numb*price*(2-stut)*per_visitor/100", "reportprc_view", str + extra).ToString(), "0");
                extra = "";
                if (str.Length == 0)
                {
                    extra = "   anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    extra = "  and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                // Sales value after the ptk percent is taken off. For example, ptk 10, numb 2 and
                // price 500 add (1-0.1)*1000 = 900.
                this.tb_sum_seal_khales.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((1-ptk/100) * numb * price *(2-stut))", "reportprc_view", str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "    anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                {
                    extra = "   and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                // This is the ptk share of sales value. Here (2-stut) and (1-ag) are both 1, so
                // with the same numbers each row adds 100.
                this.tb_sum_ptk_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price * (2-stut)*(1-ag))", "reportprc_view", str + extra), "0").ToString());
                // No extra is added here. Instead the factors (stut-1)*ag zero out every row with
                // stut=1 or ag=0.
                this.tb_sum_ptk_rseal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * pric2 * (stut-1)*ag)", "reportprc_view", str), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = " anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                else
                {
                    extra = "  and anbarg=0 and idcast<>7 and stut=2 and ag=0";
                }
                // The purchase percent combines ptk and takh1, applied to numb*pric2 for stut=2,
                // ag=0 rows.
                this.tb_sum_ptk_bay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(((ptk+takh1)/100) * numb * pric2  * (stut-1))", "reportprc_view", str + extra), "0").ToString());
                // Also uses no extra. The factors (2-stut)*ag zero out every row with stut=2 or
                // ag=0.
                this.tb_sum_ptk_rbay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price  * (2-stut)*(ag))", "reportprc_view", str), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "   anbarg=0 and idcast<>7 and stut=1 and ag=1";
                }
                else
                {
                    extra = "    and anbarg=0 and idcast<>7 and stut=1 and ag=1";
                }
                // Sums numb*price over rows with stut=1 and ag=1.
                this.tb_r_bay.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("( numb * price  * (2-stut))", "reportprc_view", str + extra), "0").ToString());
                extra = "";
                if (str.Length == 0)
                {
                    extra = "  anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                else
                {
                    extra = "  and anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                // Sums numb*pric over rows with stut=2 and ag=1.
                this.tb_r_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("( numb * pric  * (stut-1))", "reportprc_view", str + extra), "0").ToString());
                // The same str is reused as the full query. The whole filter is wrapped in
                // parentheses and rows are ordered by dat and then idtot before select_list loads
                // them. The totals above apply their extra restrictions to these same rows.
                str = " select * from reportprc_view where (" + str + ")   ORDER BY dat, idtot";
                this.select_list(str);
            }
        }

        /// <summary>
        /// Prints the reportprc_mosh.mrt template from the grid's DataSource table, not from a
        /// sorted copy. It sets report variables from the filter inputs and summary boxes, renders,
        /// and then either previews or prints. With no rows it does nothing.
        /// </summary>
        private void selsql2()
        {
            DataSet dataSet = new DataSet();
            DataTable dataSource = (DataTable)this.dg_listreportprc.DataSource;
            if (dataSource.Rows.Count > 0)
            {
                RptClass rptClass = new RptClass();
                DataTable titles = rptClass.Get_title();
                string str = main.getStimulReportsPath() + "reportprc_mosh.mrt";
                StiReport rep = new StiReport();
                rep.Load(str);
                rep.RegData(dataSource);
                rep.Dictionary.Variables["azdat"].Value = this.tb_azdat.Text;
                rep.Dictionary.Variables["ta"].Value = this.tb_ta.Text;
                rep.Dictionary.Variables["azfa"].Value = this.tb_azfa.Text;
                rep.Dictionary.Variables["tafa"].Value = this.tb_tafa.Text;
                rep.Dictionary.Variables["kala"].Value = this.mcb_kala.Text;
                rep.Dictionary.Variables["anbar"].Value = this.mcb_anbar.Text;
                rep.Dictionary.Variables["nam"].Value = this.mcb_nam.Text;
                rep.Dictionary.Variables["hazine"].Value = this.mcb_hazine.Text;
                rep.Dictionary.Variables["visitor"].Value = this.mcb_visitor.Text;
                rep.Dictionary.Variables["t1"].Value = this.textBox1.Text;
                rep.Dictionary.Variables["t2"].Value = this.textBox2.Text;
                rep.Dictionary.Variables["t3"].Value = this.textBox3.Text;
                rep.Dictionary.Variables["sumnub"].Value = this.ntb_sum_numbf.Text;
                rep.Dictionary.Variables["sumnumb2"].Value = this.tb_sum_numbkharid.Text;
                // The title variables are set only when RptClass.Get_title returns a row;
                // otherwise the template's own values stay.
                if (titles.Rows.Count > 0)
                {
                    rep.Dictionary.Variables["title1"].Value = titles.Rows[0]["title1"].ToString();
                    rep.Dictionary.Variables["title2"].Value = titles.Rows[0]["title2"].ToString();
                }
                rep.Render();
                // shiftstate 1 opens the print preview dialog once and resets the flag, so the
                // next print goes straight to the printer. Otherwise the report prints without a
                // dialog only when printer_Option.IPC() is positive, and when it is not, nothing
                // is printed.
                if (this.shiftstate == 1)
                {
                    this.shiftstate = 0;
                    frm_PrintDialog showObject = new frm_PrintDialog(rep);
                    myclass.s.showf(showObject);
                }
                else if (printer_Option.IPC() > 0)
                {
                    rep.Print(false);
                }
            }
        }

        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites the date text into main.machdate's form when focus leaves. This is the same
        /// normalization selsql applies before validating the date.
        /// </summary>
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            this.tb_azdat.Text = main.machdate(this.tb_azdat.Text);
            myclass.s.leave(sender);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            this.tb_ta.Text = main.machdate(this.tb_ta.Text);
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Prints reportprc.mrt from the grid rows returned by main.get_data_with_sort. All values
        /// are copied into locals before the template is loaded. It does nothing when there are no
        /// rows.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            DataTable data = new DataTable();
            data = main.get_data_with_sort(this.dg_listreportprc);
            if (data.Rows.Count > 0)
            {
                RptClass rptClass = new RptClass();
                DataTable titles = rptClass.Get_title();
                string txt_azdat = this.tb_azdat.Text;
                string txt_tadat = this.tb_ta.Text;
                string txt_azfa = this.tb_azfa.Text;
                string txt_tafa = this.tb_tafa.Text;
                string txt_kala = this.mcb_kala.Text;
                string txt_anbar = this.mcb_anbar.Text;
                string txt_nam = this.mcb_nam.Text;
                string txt_hazine = this.mcb_hazine.Text;
                string txt_visitor = this.mcb_visitor.Text;
                string txt_t1 = this.textBox1.Text;
                string txt_t2 = this.textBox2.Text;
                string txt_t3 = this.textBox3.Text;
                string txt_sumtedad = this.txt_sumnumb.Text;
                string txt_sumnumb = this.ntb_sum_numbf.Text;
                string txt_sumnumb2 = this.tb_sum_numbkharid.Text;
                string title1 = "";
                string title2 = "";
                if (titles.Rows.Count > 0)
                {
                    title1 = titles.Rows[0]["title1"].ToString();
                    title2 = titles.Rows[0]["title2"].ToString();
                }
                try
                {
                    // If the template file is missing, a message is shown and no report is built.
                    if (!this.objstimal.isReportExists("reportprc.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست reportprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        string path = main.getStimulReportsPath() + "reportprc.mrt";
                        StiReport rep = new StiReport();
                        rep.Load(path);
                        // Every component is checked against each name. A match is cast to
                        // StiText, so a template component with one of these names but another
                        // type throws, and the catch below handles it. Components whose names are
                        // not listed keep their template text.
                        foreach (StiComponent component in rep.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((StiText)component).Text = title1;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((StiText)component).Text = title2;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((StiText)component).Text = txt_azdat;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((StiText)component).Text = txt_tadat;
                            }
                            if (component.Name == "txt_azfa")
                            {
                                ((StiText)component).Text = txt_azfa;
                            }
                            if (component.Name == "txt_tafa")
                            {
                                ((StiText)component).Text = txt_tafa;
                            }
                            if (component.Name == "txt_kala")
                            {
                                ((StiText)component).Text = txt_kala;
                            }
                            if (component.Name == "txt_anbar")
                            {
                                ((StiText)component).Text = txt_anbar;
                            }
                            if (component.Name == "txt_nam")
                            {
                                ((StiText)component).Text = txt_nam;
                            }
                            if (component.Name == "txt_hazine")
                            {
                                ((StiText)component).Text = txt_hazine;
                            }
                            if (component.Name == "txt_visitor")
                            {
                                ((StiText)component).Text = txt_visitor;
                            }
                            if (component.Name == "txt_t1")
                            {
                                ((StiText)component).Text = txt_t1;
                            }
                            if (component.Name == "txt_t2")
                            {
                                ((StiText)component).Text = txt_t2;
                            }
                            if (component.Name == "txt_t3")
                            {
                                ((StiText)component).Text = txt_t3;
                            }
                            if (component.Name == "txt_sumnumb")
                            {
                                ((StiText)component).Text = txt_sumnumb;
                            }
                            if (component.Name == "txt_sumnumb2")
                            {
                                ((StiText)component).Text = txt_sumnumb2;
                            }
                            if (component.Name == "txt_sumtedad")
                            {
                                ((StiText)component).Text = txt_sumtedad;
                            }
                        }
                        // Data is registered after the text fields are filled. printer_Option then
                        // applies its printer settings before the preview-or-print choice.
                        rep.RegData(data);
                        printer_Option.Set_Stimuls_printer_Option1(rep);
                        // The shiftstate rule matches selsql2. On the direct path,
                        // PrinterSettings.ShowDialog is cleared so Print() does not ask for a
                        // printer.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            frm_PrintDialog showObject = new frm_PrintDialog(rep);
                            myclass.s.showf(showObject);
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            rep.PrinterSettings.ShowDialog = false;
                            rep.Print();
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exception.Message), "");
                }
            }
        }

        /// <summary>
        /// An edit to this input sets st to "1". selsql sets it back to "0", so "1" means this
        /// input has changed since the last query.
        /// </summary>
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void tb_tafa_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        /// <summary>
        /// The combo handlers mark st the same way the text boxes do when their text changes.
        /// </summary>
        private void mcb_kala_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void mcb_anbar_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void mcb_nam_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        private void mcb_hazine_TextChanged(object sender, EventArgs e)
        {
            base.st.Text = "1";
        }

        /// <summary>
        /// Empty text is accepted. Non-empty text that mainclass.IsNumeric rejects (called with
        /// last argument 1, where selsql passes 0) shows a message, returns focus and selects all
        /// the text for retyping. myclass.s.leave runs only for accepted input.
        /// </summary>
        private void tb_azfa_Leave(object sender, EventArgs e)
        {
            if ((!string.IsNullOrEmpty(this.tb_azfa.Text.Trim()) && !mainclass.IsNumeric(this.tb_azfa.Text.Trim(), "", 0, 1)))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_azfa.Focus();
                this.tb_azfa.SelectAll();
            }
            else
            {
                myclass.s.leave(sender);
            }
        }

        /// <summary>
        /// Applies the same check as tb_azfa_Leave to the upper document-number bound.
        /// </summary>
        private void tb_tafa_Leave(object sender, EventArgs e)
        {
            if ((!string.IsNullOrEmpty(this.tb_tafa.Text.Trim()) && !mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 1)))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tafa.Focus();
                this.tb_tafa.SelectAll();
            }
            else
            {
                myclass.s.leave(sender);
            }
        }
    }
}
