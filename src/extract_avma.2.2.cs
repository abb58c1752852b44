/*
 * Filters rows of the extract_avma view, totals several amounts over them, fills the grid with the
 * matching rows and prints those rows through a Stimulsoft report. selsql turns the filled-in
 * date, number and combo filters into one condition string, cnd, and runs a series of Dsum
 * aggregations over it, each with a fixed row filter appended. It derives two net totals from
 * those sums and hands a full select statement to select_list. selsql2 reads back the grid's
 * DataTable, so it prints what the last query loaded. The event handlers set st to "1" when a
 * filter changes, reject combo text that matches no item, move focus on arrow keys, and set
 * shiftstate, which decides whether selsql2 shows a print dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class extract_avma : orginal1
    {
        //----------select sql---------------
        private void selsql()
        {
            // st goes back to "0" when a query starts; every filter TextChanged handler below sets
            // it to "1" again.
            st.Text = "0";
            // cnd is built clause by clause. A block writes "(clause)" when cnd is still empty and
            // appends " and (clause)" otherwise, so the result is an AND of only the filters that
            // were filled in. Example: a from-date plus a warehouse selection gives "(dat >=
            // '...') and (idanbar = 5)".
            string cnd = "";      
         // An empty date box adds no lower bound. A non-empty one must pass isdatep after
         // machdate.
         if (!string.IsNullOrEmpty(tb_azdat.Text))
            {
                // An invalid date shows an error box, puts focus back on the box and returns
                // before any sum or grid query runs.
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                else
                    if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                    cnd = "(dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
            }
            // The upper date bound follows the same rules as the lower one: it is skipped when
            // empty and aborts the whole query when invalid.
            if (!string.IsNullOrEmpty(tb_ta.Text))
            {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }
                else
                    if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                    if (cnd.Length == 0)
                        cnd = "(dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    else
                        cnd = cnd + " and (dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
            }
            // The number range is added only when IsNumeric accepts the trimmed text; anything
            // else is ignored silently. The trimmed text goes into the condition as typed.
            if (mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0))
            {
                if (cnd.Length == 0)
                    cnd = "(idtot >= " + tb_azfa.Text.Trim() + ")";
                else
                    cnd = cnd + " and (idtot >= " + tb_azfa.Text.Trim() + ")";
            }
            if (mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
            {
                if (cnd.Length == 0)
                    cnd = "(idtot <= " + tb_tafa.Text.Trim() + ")";
                else
                    cnd = cnd + " and (idtot <= " + tb_tafa.Text.Trim() + ")";
            }

            // SelectedIndex -1 means no list item is chosen, and the Leave handlers only allow
            // that when the text is empty. The chosen item's Value goes into the clause.
            if (mcb_kala.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(mainid = " + mcb_kala.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (mainid =  " + mcb_kala.Value.ToString().Trim() + ")";
            }
            if (mcb_anbar.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(idanbar = " + mcb_anbar.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (idanbar =  " + mcb_anbar.Value.ToString().Trim() + ")";
            }
            if (mcb_nam.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(idcast = " + mcb_nam.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (idcast =  " + mcb_nam.Value.ToString().Trim() + ")";
            }

            if (mcb_visitor.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(tp = " + mcb_visitor.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (tp =  " + mcb_visitor.Value.ToString().Trim() + ")";
            }
            if (cmb_kalagroup.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(groupid = " + cmb_kalagroup.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (groupid =  " + cmb_kalagroup.Value.ToString().Trim() + ")";
            }
            if (cmb_kalagroup2.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(groupid2 = " + cmb_kalagroup2.Value.ToString().Trim() + ")";
                else
                    cnd = cnd + " and (groupid2 =  " + cmb_kalagroup2.Value.ToString().Trim() + ")";
            }
            // The cmb_tasvie clause compares tasvie with the selected index itself, not with an
            // item value, so the first item gives "tasvie = 0".
            if (cmb_tasvie.SelectedIndex != -1)
            {
                if (cmb_tasvie.SelectedIndex != -1)
                {
                    if (cnd.Length == 0)
                        cnd = "(tasvie = " + cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
                    else
                        cnd = cnd + " and (tasvie =  " + cmb_tasvie.SelectedIndex.ToString().Trim() + ")";
                }
            }
            // lvl5 and lvl6 values pass through Convert.ToInt32 before they are concatenated.
            if (lvl5.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(lv5 = " + Convert.ToInt32(lvl5.Value) + ")";
                else
                    cnd = cnd + " and (lv5 =  " + Convert.ToInt32(lvl5.Value) + ")";
            }
            if (lvl6.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(lv6 = " + Convert.ToInt32(lvl6.Value) + ")";
                else
                    cnd = cnd + " and (lv6 =  " + Convert.ToInt32(lvl6.Value) + ")";
            }
            // The mcb_group filter works indirectly: it keeps rows whose idcast appears in tafseal
            // rows with that idbank. It reads SelectedValue rather than Value.
            if (mcb_group.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = " (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(mcb_group.SelectedValue) + "))";
                else
                    cnd = cnd + " and (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(mcb_group.SelectedValue) + "))";
            }

            if (cmb_user.SelectedIndex != -1)
            {
                if (cnd.Length == 0)
                    cnd = "(userid = " + Convert.ToInt32(cmb_user.Value) + ")";
                else
                    cnd = cnd + " and (userid =  " + Convert.ToInt32(cmb_user.Value) + ")";
            }

            // mcb_hazine maps values 1 to 7 to fixed clauses. A value outside 1..7 adds nothing,
            // and the (int) cast needs Value to hold a boxed int.
            if (mcb_hazine.SelectedIndex != -1)
            {
               
                if (cnd.Length == 0)
                {
                    // With cnd still empty, the chosen clause becomes the whole condition; the
                    // else branch below appends the same clauses after " and ".
                    switch ((int)mcb_hazine.Value)
                    {
                        case 1:
                            // Cases 1 and 2 differ only in stut (1 or 2) and in which
                            // anbargardani_list column the idtot is excluded from. Both also
                            // exclude idtot values found in tolidlist.idsanad.
                            cnd = "  idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                            break;
                        case 2:
                            cnd = "   idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                            break;
                        case 3:
                            cnd = " (ag=1) and (stut=2) ";
                            break;
                        case 4:
                            cnd = " (ag=1) and (stut=1) ";
                            break;
                        case 5:
                            // Case 5 wraps its three OR'ed subqueries in one pair of parentheses,
                            // so the ORs stay grouped when other clauses are joined with "and".
                            cnd = " ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                            break;
                        case 6:
                            cnd = " (idtot  in (select idsanad from tolidlist)) ";
                            break;
                        case 7:
                            cnd = "  idtot  in  (select idsanad from sanad() where stut=50)   ";
                            break;
                      
                    }
                }
                else
                {
                    switch ((int)mcb_hazine.Value)
                    {
                        case 1:
                            cnd += " and   idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                            break;
                        case 2:
                            cnd += " and    idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                            break;
                        case 3:
                            cnd += " and (ag=1) and (stut=2) ";
                            break;
                        case 4:
                            cnd += " and (ag=1) and (stut=1) ";
                            break;
                        case 5:
                            cnd += " and  ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                            break;
                        case 6:
                            cnd += " and idtot  in (select idsanad from tolidlist) ";
                            break;
                        case 7:
                            cnd += "  and  idtot  in  (select idsanad from sanad() where stut=50)   ";
                            break;
                    }
                }
            }


            // The totals and the grid refresh run only when at least one filter produced a clause.
            // Both date boxes are filled at load, so this normally holds.
            if (cnd.Length > 0)
            {
                // cnd3 is the fixed row filter appended to cnd for each aggregation. Inside this
                // block cnd is non-empty, so the branch with the leading " and " is the one taken.
                string cnd3 = "";
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "  anbarg=0 and idcast<>7 and  stut=1 and ag=0";
                }
                else
                    cnd3 = "  and   anbarg=0 and idcast<>7 and stut=1 and ag=0";
                // Dsum receives an expression, the extract_avma view and the combined condition.
                // Its result passes through Nz with "0" and cut_per before it is shown.
                tb_sum_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * price*(2-stut))", "extract_avma", cnd + cnd3), "0").ToString());
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "  anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                    cnd3 = "  and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                tb_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", cnd + cnd3), "0").ToString());
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "   anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                    cnd3 = "  and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                // This sum of price*numb over rows with stut=1 and ag=0 is parsed back from the
                // text box into A, the base of the net figure Sel.
                tb_sum_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(price*numb)", "extract_avma", cnd + cnd3), "0").ToString());
                decimal A = (Convert.ToDecimal(tb_sum_seal.Text));
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "   anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                else
                    cnd3 = "  and anbarg=0 and idcast<>7 and stut=2 and ag=1";
                // B sums pric*numb over rows with stut=2 and ag=1. tb_sum_seal_khales holds B only
                // until Sel is written into it at the end.
                tb_sum_seal_khales.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(pric*numb)", "extract_avma", cnd + cnd3), "0").ToString());
                decimal B = (Convert.ToDecimal(tb_sum_seal_khales.Text));
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "    anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                    cnd3 = "   and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                // Each row contributes ptk/100 × numb × price × (2-stut) × (1-ag). Under this row
                // filter (stut=1, ag=0) both extra factors equal 1.
                tb_sum_ptk_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price * (2-stut)*(1-ag))", "extract_avma", cnd + cnd3), "0").ToString());
                decimal ptks = (Convert.ToDecimal(tb_sum_ptk_seal.Text));
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "    anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                else
                    cnd3 = "   and anbarg=0 and idcast<>7 and stut=2 and ag=1";
                // The result is parsed into ptkr, which is subtracted from B below.
                tb_sum_ptk_rseal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * pric * (stut-2)*(1-ag))", "extract_avma", cnd + cnd3), "0").ToString());
                decimal ptkr = (Convert.ToDecimal(tb_sum_ptk_rseal.Text));

                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "  anbarg=0 and idcast<>7 and stut=1 and ag=0";
                }
                else
                    cnd3 = "  and anbarg=0 and idcast<>7 and stut=1 and ag=0";
                // m is the mab_avma total over the same stut=1, ag=0 rows used for A and ptks.
                tb_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", cnd + cnd3), "0").ToString());
                decimal m = (Convert.ToDecimal(tb_avma.Text));
                cnd3 = "";
                if (cnd.Length == 0)
                {
                    cnd3 = "  anbarg=0 and idcast<>7 and stut=2 and ag=1";
                }
                else
                    cnd3 = "  and anbarg=0 and idcast<>7 and stut=2 and ag=1";
                // mr is the mab_avma total over the stut=2, ag=1 rows that B covers.
                tb_mab_m_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", cnd + cnd3), "0").ToString());
                decimal mr = (Convert.ToDecimal(tb_mab_m_avma.Text));
               
                // Example: A = 1000, ptks = 50 and m = 600 give Sel = 350, which replaces B in
                // tb_sum_seal_khales.
                decimal Sel = A - ptks-m;
                tb_sum_seal_khales.Text = Sel.ToString();
                // ser is built the same way from B, mr and ptkr, and is shown in
                // tb_sum_rseal_khales.
                decimal ser = B - mr - ptkr;
                tb_sum_rseal_khales.Text = ser.ToString();
                // cnd is reused to hold the full statement. The conditions are wrapped in one pair
                // of parentheses and rows are ordered by dat, then idtot, before select_list
                // receives it.
                cnd = " select * from extract_avma  where (" + cnd + ")   ORDER BY dat, idtot";
                select_list(cnd);
            }
        }
//----------selec sql2---------------
private void selsql2()
{
	
DataSet DS = new DataSet();

// The report prints the rows the grid currently holds, which are the rows the last selsql loaded.
// An empty grid prints nothing.
DataTable DT = (DataTable)dg_listreportprc_avma.DataSource;
if (DT.Rows.Count > 0)
{
// The first row of Get_title, if any, supplies title1 and title2. Otherwise those variables keep
// the template's values.
RptClass rt = new RptClass();
DataTable DT2 = rt.Get_title();
StiReport R = new StiReport();
// The template file reportprc_mosh.mrt is loaded from the reports folder, and the grid table is
// registered as its data.
R.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
R.RegData(DT);
// Filter boxes and combos are passed by their displayed Text, so the report header shows what the
// user sees rather than ids.
R.Dictionary.Variables["azdat"].Value = tb_azdat.Text;
R.Dictionary.Variables["ta"].Value = tb_ta.Text;
R.Dictionary.Variables["azfa"].Value = tb_azfa.Text;
R.Dictionary.Variables["tafa"].Value = tb_tafa.Text;
R.Dictionary.Variables["kala"].Value = mcb_kala.Text;
R.Dictionary.Variables["anbar"].Value = mcb_anbar.Text;
R.Dictionary.Variables["nam"].Value = mcb_nam.Text;
R.Dictionary.Variables["hazine"].Value = mcb_hazine.Text;
R.Dictionary.Variables["visitor"].Value = mcb_visitor.Text;
// t1 receives tb_sum_seal, which after selsql holds the price*numb total A.
R.Dictionary.Variables["t1"].Value = tb_sum_seal.Text;
if (DT2.Rows.Count > 0)
{
    R.Dictionary.Variables["title1"].Value = DT2.Rows[0]["title1"].ToString();
    R.Dictionary.Variables["title2"].Value = DT2.Rows[0]["title2"].ToString();
}
// The report is rendered once, before either the dialog path or the direct print path.
R.Render();

// shiftstate is set to 1 when Shift is held while a print button has focus. It is reset here, so
// one Shift press affects one print and brings up frm_PrintDialog for the rendered report.
if (shiftstate == 1)
{
    shiftstate = 0;
    frm_PrintDialog PD = new frm_PrintDialog(R);
    CYVELIN.myclass.s.showf(PD);
}
else
{
    // Without Shift, the report prints directly with no print dialog, and only when
    // printer_Option.IPC() returns more than zero.
    if (printer_Option.IPC() > 0)
    {
        R.Print(false);
    }
}
}
}
//----------event---------------
private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
}
private void tb_azdat_Leave(object sender, System.EventArgs e)
{
    // The typed date is replaced by machdate's result before the shared leave helper runs. selsql
    // applies machdate again before it checks the date.
    tb_azdat.Text = main.machdate(tb_azdat.Text);
    myclass.s.leave(sender);
}
private void tb_ta_Leave(object sender, System.EventArgs e)
{
    tb_ta.Text = main.machdate(tb_ta.Text);
    myclass.s.leave(sender);
}
/// <summary>
/// Changing any filter marks st as "1". selsql puts it back to "0".
/// </summary>
private void tb_azdat_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void tb_ta_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void tb_azfa_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void tb_tafa_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void mcb_kala_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void mcb_anbar_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void mcb_nam_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void mcb_hazine_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}

private void tb_azfa_Leave(object sender, System.EventArgs e)
{
    // Empty text is allowed. Non-empty text must pass IsNumeric with a last argument of 1, while
    // selsql checks with 0. On failure the handler selects the text, keeps focus and skips the
    // leave helper.
    if (!string.IsNullOrEmpty(tb_azfa.Text.Trim()) && !mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 1))
    {
        MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        tb_azfa.Focus();
        tb_azfa.SelectAll();
        return;
    }
    myclass.s.leave(
        sender);
}
private void tb_tafa_Leave(object sender, System.EventArgs e)
{
    if (!string.IsNullOrEmpty(tb_tafa.Text.Trim()) && !mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 1))
    {
        MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        tb_tafa.Focus();
        tb_tafa.SelectAll();
        return;
    }
    myclass.s.leave(
        sender);
}
private void mcb_kala_Leave(object sender, System.EventArgs e)
{
    // A combo may be left empty, but text that matches no item (SelectedIndex -1) keeps focus
    // there. Otherwise selsql would ignore that text silently.
    if (!string.IsNullOrEmpty(mcb_kala.Text))
    {
        if (mcb_kala.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            mcb_kala.Focus();
            return;
        }
    }
    myclass.s.leave(sender);
}
private void mcb_anbar_Leave(object sender, System.EventArgs e)
{
    if (!string.IsNullOrEmpty(mcb_anbar.Text))
    {
        if (mcb_anbar.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            mcb_anbar.Focus();
            return;
        }
    }
    myclass.s.leave(sender);
}
private void mcb_nam_Leave(object sender, System.EventArgs e)
{
    if (!string.IsNullOrEmpty(mcb_nam.Text))
    {
        if (mcb_nam.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            mcb_nam.Focus();
            return;
        }
    }
    myclass.s.leave(sender);
}

private void mcb_hazine_Leave(object sender, System.EventArgs e)
{
    if (!string.IsNullOrEmpty(mcb_hazine.Text))
    {
        if (mcb_hazine.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            mcb_hazine.Focus();
            return;
        }
    }
    myclass.s.leave(sender);
}

private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    // Delete hides the grid's current column; Pause calls remove_gridex_sorts for the grid.
    if (e.KeyCode == Keys.Delete)
    {
        if (dg_listreportprc_avma.CurrentColumn != null)
            dg_listreportprc_avma.CurrentColumn.Visible = false;
    }
    if (e.KeyCode == Keys.Pause)
	    myclass.s.remove_gridex_sorts(dg_listreportprc_avma); 
}
private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
{
        // Setting IsInputKey makes WinForms treat the arrow key as input for the button instead of
        // using it for focus movement. Right then moves focus to the grid.
        if (e.KeyCode == Keys.Left)
        {
            e.IsInputKey = true;
        }
        if (e.KeyCode == Keys.Right)
        {
            dg_listreportprc_avma.Focus();
            e.IsInputKey = true;
        }
}
private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
{

    // Holding Shift arms shiftstate for the next selsql2 call. Right moves focus to bt_exit.
    if (e.Shift) { shiftstate = 1; }
    if (e.KeyCode == Keys.Left)
    {
        e.IsInputKey = true;
    }
    if (e.KeyCode == Keys.Right)
    {
        bt_exit.Focus();
        e.IsInputKey = true;
    }

}
private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
{
}
private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
{
    // This button also arms shiftstate. Left wraps focus around to the first date box.
    if (e.Shift) { shiftstate = 1; }
    if (e.KeyCode == Keys.Left)
    {
        tb_azdat.Focus();
        e.IsInputKey = true;
    }
    if (e.KeyCode == Keys.Right)
    {
        e.IsInputKey = true;
    }
}
private void mcb_kala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == Keys.Delete)
    {
        // Clearing the selection with Delete gives SelectedIndex -1, so selsql drops this filter.
        mcb_kala.SelectedIndex = -1;
    }
}
private void mcb_anbar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == Keys.Delete)
    {
        mcb_anbar.SelectedIndex = -1;
    }
}
//-------------load-------------
private void reportprc_Load(object sender, System.EventArgs e)
{
    // Shared form setup runs first, then userset. Saved grid layout is loaded only when
    // globalvarable.grid_setting is on.
    myclass.s.frm_load(this);
    rpti.userset();
    if (globalvarable.grid_setting)
    {
        dg_listreportprc_avma.LoadComponentSettings();
    }

    // Both date boxes start at today's date, so a first query without changes covers a single day.
    // It also makes cnd non-empty, so the totals block runs.
    tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
    tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
    this.KeyPreview = true;
    // Columns are hidden when mainclass.cup returns false for code 363 (pric, tot_bay, pric2) or
    // code 331 (sodt).
    if (!mainclass.cup(363))
    {
        dg_listreportprc_avma.RootTable.Columns["pric"].Visible = false;
        dg_listreportprc_avma.RootTable.Columns["tot_bay"].Visible = false;
        dg_listreportprc_avma.RootTable.Columns["pric2"].Visible = false;
    }
    if (!mainclass.cup(331))
    {
        dg_listreportprc_avma.RootTable.Columns["sodt"].Visible = false;
    }
    // When globalvarable.vers is 6, the tasvie combo and its label are hidden.
    if (globalvarable.vers == 6)
    {
        label18.Visible = false;
        cmb_tasvie.Visible = false;

    }
    // Lookup lists for users and groups are filled, and set_extra_factor runs last.
    select_user();
    select_group();
    set_extra_factor();
}
private void reportprc_Leave(object sender, System.EventArgs e)
{
}
private void tb_azdat_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void tb_ta_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void tb_azfa_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void tb_tafa_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void mcb_kala_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void mcb_anbar_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void mcb_nam_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void mcb_hazine_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void dg_list_Enter(object sender, System.EventArgs e)
{
    // The grid and the exit button use their own enter and leave helpers instead of the text-box
    // ones.
    myclass.s.dg_e(dg_listreportprc_avma);
}
private void dg_list_Leave(object sender, System.EventArgs e)
{
    myclass.s.dg_l(dg_listreportprc_avma);
}
private void bt_exit_Enter(object sender, System.EventArgs e)
{
    myclass.s.btn_e(bt_exit);
}
private void bt_exit_Leave(object sender, System.EventArgs e)
{
    myclass.s.btn_l(bt_exit);
}
private void bt_print_Enter(object sender, System.EventArgs e)
{
}
private void bt_print_Leave(object sender, System.EventArgs e)
{
}
private void bt_printmoshtari_Enter(object sender, System.EventArgs e)
{
}
private void bt_printmoshtari_Leave(object sender, System.EventArgs e)
{
}
private void st_Enter(object sender, System.EventArgs e)
{
    // st uses tb_ew and tb_lw instead of the enter and leave helpers the other boxes use.
    myclass.s.tb_ew(st);
}

private void st_Leave(object sender, System.EventArgs e)
{
    myclass.s.tb_lw(st);
}
private void textBox1_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void textBox1_Leave(object sender, System.EventArgs e)
{
    myclass.s.leave(sender);
}
private void textBox2_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void textBox2_Leave(object sender, System.EventArgs e)
{
    myclass.s.leave(sender);
}
private void textBox3_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}
private void textBox3_Leave(object sender, System.EventArgs e)
{
    myclass.s.leave(sender);
}
private void bt_printmoshtari_Click(object sender, System.EventArgs e)
{
    // The print button prints the grid's current rows without querying again.
    selsql2();
}

private void mcb_visitor_Enter(object sender, System.EventArgs e)
{
    myclass.s.enter(sender);
}

private void mcb_visitor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == Keys.Delete)
    {
        mcb_visitor.SelectedIndex = -1;
    }
}

private void mcb_visitor_Leave(object sender, System.EventArgs e)
{
    if (!string.IsNullOrEmpty(mcb_visitor.Text))
    {
        if (mcb_visitor.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            mcb_visitor.Focus();
            return;
        }
    }
    myclass.s.leave(sender);
}

private void mcb_visitor_TextChanged(object sender, System.EventArgs e)
{
    st.Text = "1";
}
private void mcb_nam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == Keys.Delete)
    {
        mcb_nam.SelectedIndex = -1;
    }
}
private void mcb_hazine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == Keys.Delete)
    {
        mcb_hazine.SelectedIndex = -1;
    }
}
private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
{
    // A right-click on the grid opens frmgridxsetting for it as a modeless form.
    if (e.Button == MouseButtons.Right)
    {
        frmgridxsetting frm = new frmgridxsetting(dg_listreportprc_avma);
        frm.Show();
    }
}
private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
{
    // The shared close helper receives this form when it closes.
    myclass.s.frm_close(this);
}
}
}
