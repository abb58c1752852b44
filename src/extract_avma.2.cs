/*
 * Implements the filter, totals and print logic of a WinForms report form (a partial class derived
 * from CYVELIN.orginal1) over the extract_avma source. selsql turns the filled-in filter controls
 * into one AND-joined condition string, uses that same string for a set of mainclass.Dsum
 * aggregates shown in the total boxes, then wraps it into a full SELECT handed to select_list.
 * selsql2 takes whatever DataTable is bound to dg_listreportprc_avma, feeds it plus the filter
 * texts into the Stimulsoft template reportprc_mosh.mrt and either opens a print dialog or prints
 * directly. The rest are control events: filter edits write "1" into st.Text, which selsql resets
 * to "0", Leave handlers validate typed input, and key handlers drive arrow, Enter and Delete
 * behaviour. The shiftstate field links the print buttons' key handlers to selsql2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Design;
using Stimulsoft.Report.Dialogs;
using System.Data;
namespace CYVELIN
{ 
    public partial class  extract_avma: CYVELIN.orginal1
    {

        /// <summary>
        /// Each filter that is set adds one parenthesised condition; the first starts ssql and
        /// later ones are appended after " and ", so the order of the blocks only affects the text
        /// order. Example: tb_azfa "100" and tb_tafa "250" with nothing else set give "(idtot &gt;=
        /// 100) and (idtot &lt;= 250)".
        /// </summary>
        void selsql()
        {
            // Reset to "0" before validation, so even a run abandoned on a bad date leaves "0"
            // here until the next filter edit sets "1" again.
            st.Text = "0";
            string ssql = "";



            // A blank from-date adds no lower bound; a non-blank one is normalised by
            // main.machdate and checked by main.isdatep before it is used.
            if (!(string.IsNullOrEmpty(tb_azdat.Text)))
            {
                if (!(main.isdatep(main.machdate(tb_azdat.Text.Trim()))))
                {
                    // An invalid date stops the whole method: no totals are recalculated and
                    // select_list is not called, so the grid keeps its previous rows.
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                if ((main.isdatep(main.machdate(tb_azdat.Text.Trim()))))
                {
                    // The entered date is converted by mainclass.ToSmalMiladiDate and inserted as
                    // a quoted literal compared against the dat column.
                    ssql = "(dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
                }
            }
            // Upper date bound, handled the same way as the lower one, including the early return
            // that abandons the query.
            if (!(string.IsNullOrEmpty(tb_ta.Text)))
            {
                if (!(main.isdatep(main.machdate(tb_ta.Text.Trim()))))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }
                if ((main.isdatep(main.machdate(tb_ta.Text.Trim()))))
                {
                    if (ssql.Length == 0)
                    {
                        ssql = "(dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    }
                    else
                    {
                        ssql = ssql + " and (dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    }
                }
            }
            // Number filters are used only when mainclass.IsNumeric accepts the trimmed text;
            // anything else is skipped with no message, unlike the date boxes, and the accepted
            // text is inserted unquoted.
            if (mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0))
            {
                if (ssql.Length == 0)
                {
                    ssql = "(idtot >= " + tb_azfa.Text.Trim() + ")";
                }
                else
                {
                    ssql = ssql + " and (idtot >= " + tb_azfa.Text.Trim() + ")";
                }
            }
            if (mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
            {
                if (ssql.Length == 0){ ssql = "(idtot <= " + tb_tafa.Text.Trim() + ")"; } else {ssql = ssql + " and (idtot <= " + tb_tafa.Text.Trim() + ")";}
            }
            // Lookup combos filter only while an item is selected (SelectedIndex is not -1); the
            // Delete key handlers below clear the selection and so remove the condition on the
            // next run. The selected Value is inserted as text.
            if (!(mcb_kala.SelectedIndex == -1))
            {
                if (ssql.Length == 0){ ssql = "(mainid = " + mcb_kala.Value.ToString().Trim() + ")";}
                else{ssql = ssql + " and (mainid =  " + mcb_kala.Value.ToString().Trim() + ")";}
            }
			
			if (!(mcb_anbar.SelectedIndex == -1))
			{
			if (ssql.Length == 0) { ssql = "(idanbar = " + mcb_anbar.Value.ToString().Trim() + ")"; } else { ssql = ssql + " and (idanbar =  " + mcb_anbar.Value.ToString().Trim() + ")"; }
			}
            if (!(mcb_nam.SelectedIndex == -1))
            {
                if (ssql.Length == 0) { ssql = "(idcast = " + mcb_nam.Value.ToString().Trim() + ")"; } else { ssql = ssql + " and (idcast =  " + mcb_nam.Value.ToString().Trim() + ")"; }
            }
            if (!(mcb_visitor.SelectedIndex == -1))
            {
                if (ssql.Length == 0) { ssql = "(tp = " + mcb_visitor.Value.ToString().Trim() + ")"; } else { ssql = ssql + " and (tp =  " + mcb_visitor.Value.ToString().Trim() + ")"; }
            }
            if (!(cmb_kalagroup.SelectedIndex == -1))
            {
                if (ssql.Length == 0) { ssql = "(groupid = " + cmb_kalagroup.Value.ToString().Trim() + ")"; } else { ssql = ssql + " and (groupid =  " + cmb_kalagroup.Value.ToString().Trim() + ")"; }
            }
            if (!(cmb_kalagroup2.SelectedIndex == -1))
            {
                if (ssql.Length == 0) { ssql = "(groupid2 = " + cmb_kalagroup2.Value.ToString().Trim() + ")"; } else { ssql = ssql + " and (groupid2 =  " + cmb_kalagroup2.Value.ToString().Trim() + ")"; }
            }
            // The tasvie condition compares against the list position of the selected item, not
            // its Value: selecting the second entry yields "(tasvie = 1)".
            if (!(cmb_tasvie.SelectedIndex == -1))
            {
                if (!(cmb_tasvie.SelectedIndex == -1))
                {
                    if (ssql.Length == 0) { ssql = "(tasvie = " + cmb_tasvie.SelectedIndex.ToString().Trim() + ")"; }
                    else { ssql = ssql + " and (tasvie =  " + cmb_tasvie.SelectedIndex.ToString().Trim() + ")"; }
                }
            }



            // These combos pass Value through Convert.ToInt32, so the inserted text is always a
            // plain integer.
            if (!(lvl5.SelectedIndex == -1))
            {
                if (ssql.Length == 0){ssql = "(lv5 = " + Convert.ToInt32(lvl5.Value) + ")";}
                else{ssql = ssql + " and (lv5 =  " + Convert.ToInt32(lvl5.Value) + ")";}
            }
            if (!(lvl6.SelectedIndex == -1))
            {
                if (ssql.Length == 0){ssql = "(lv6 = " + Convert.ToInt32(lvl6.Value) + ")";}
                else{ssql = ssql + " and (lv6 =  " + Convert.ToInt32(lvl6.Value) + ")";}
            }
            // Uses SelectedValue and a subquery: rows match when their idcast is among the tafseal
            // ids whose idbank equals the chosen value.
            if (!(mcb_group.SelectedIndex == -1))
            {
                if (ssql.Length == 0)
                {ssql = " (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(mcb_group.SelectedValue) + "))";}
                else
                {ssql = ssql + " and (idcast in (select id from tafseal where idbank= " + Convert.ToInt32(mcb_group.SelectedValue) + "))";}
            }
            if (!(cmb_user.SelectedIndex == -1))
            {
                if (ssql.Length == 0){ssql = "(userid = " + Convert.ToInt32(cmb_user.Value) + ")";}
                else{ssql = ssql + " and (userid =  " + Convert.ToInt32(cmb_user.Value) + ")";}
            }
            // The invoice-type combo picks a fixed condition block by the text of its Value; for
            // example Value "3" adds "(ag=1) and (stut=2)", and a Value with no matching branch
            // adds nothing.
            if (!(mcb_hazine.SelectedIndex == -1))
            {
                if (ssql.Length == 0)
                {
                    if (mcb_hazine.Value .ToString()== "1")
                    {
                        ssql = "  idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "2")
                    {
                        ssql = "   idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "3")
                    {
                        ssql = " (ag=1) and (stut=2) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "4")
                    {
                        ssql = " (ag=1) and (stut=1) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "5")
                    {
                        ssql = " ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                    }
                    else if (mcb_hazine.Value.ToString() == "6")
                    {
                        ssql = " (idtot  in (select idsanad from tolidlist)) ";
                    }
                }
                else
                {
                    // Same blocks as above, but each prefixed with " and " because other filters
                    // already started ssql.
                    if (mcb_hazine.Value.ToString() == "1")
                    {
                        ssql = ssql + " and   idtot not in (select idsanad from tolidlist) and  idtot not in (select numfact_sell from anbargardani_list ) and  (ag=0) and (stut=1) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "2")
                    {
                        ssql = ssql + " and    idtot not in (select idsanad from tolidlist) and idtot not in (select numfact_bay from anbargardani_list ) and (ag=0) and (stut=2) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "3")
                    {
                        ssql = ssql + " and (ag=1) and (stut=2) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "4")
                    {
                        ssql = ssql + " and (ag=1) and (stut=1) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "5")
                    {
                        ssql = ssql + " and  ((idtot IN (SELECT numfact_sell FROM  anbargardani_list)) OR  (idtot IN    (SELECT numfact_bay  FROM anbargardani_list)) OR (idtot IN (SELECT idsanad  FROM dbo.sanad() WHERE (stut = 50))))  ";
                    }
                    else if (mcb_hazine.Value.ToString() == "6")
                    {
                        ssql = ssql + " and idtot  in (select idsanad from tolidlist) ";
                    }
                    else if (mcb_hazine.Value.ToString() == "7")
                    {
                        ssql = ssql + "  and  idtot  in  (select idsanad from sanad() where stut=50)   ";
                    }
				
                }
            }

            //جمع كل
            if (ssql.Length > 0)
            {
				// Totals and listing run only when at least one filter produced a condition; with
				// every filter empty the method changes nothing on screen. Each total uses the
				// shared filter plus its own fixed suffix stored in ssql_switch.
				string ssql_switch;
				
				//جمع فروش ناخالص 1
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="  anbarg=0 and idcast<>7 and  stut=1 and ag=0";
				}
				else
				{ssql_switch="  and   anbarg=0 and idcast<>7 and stut=1 and ag=0";}
                // Sales rows are selected by anbarg=0, idcast<>7, stut=1 and ag=0; Dsum's result
                // is passed through Nz with "0" as the default and then through cut_per before
                // display.
                tb_sum_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(numb * price*(2-stut))", "extract_avma", ssql+ssql_switch), "0").ToString());
                //جمع مابه تفاوت
                ssql_switch="";
                if (ssql.Length == 0)
				{ssql_switch="  anbarg=0 and idcast<>7 and  stut=1 and ag=0";
				}
				else
				{ssql_switch="  and anbarg=0 and idcast<>7 and stut=1 and ag=0";}
                // Sum of mab_avma over the sales rows; the box is filled again further down with
                // the same filter.
                tb_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", ssql+ssql_switch), "0").ToString());
				//جمع فروش ناخالص 2
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="   anbarg=0 and idcast<>7 and  stut=1 and ag=0";
				}
				else
				{ssql_switch="  and anbarg=0 and idcast<>7 and stut=1 and ag=0";}
                // Example: a row with numb 2 and price 1000 contributes 2000. The box text, not
                // the raw Dsum result, is what gross_sell_value is parsed from next.
                tb_sum_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(price*numb)", "extract_avma", ssql+ssql_switch), "0").ToString());
                decimal gross_sell_value = Convert.ToDecimal(tb_sum_seal.Text);
				
				


                //جمع خرید
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="   anbarg=0 and idcast<>7 and  stut=2 and ag=1";
				}
				else
				{ssql_switch="  and anbarg=0 and idcast<>7 and stut=2 and ag=1";}
                // Buy rows use stut=2 and ag=1 and multiply the pric column instead of price. The
                // result passes through tb_sum_seal_khales only to be parsed into gross_buy_value,
                // since that box is reassigned with the net sales figure below.
                tb_sum_seal_khales.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("(pric*numb)", "extract_avma", ssql+ssql_switch), "0").ToString());
                decimal gross_buy_value = Convert.ToDecimal(tb_sum_seal_khales.Text);
				
				  
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="    anbarg=0 and idcast<>7 and stut=1 and ag=0";
				}
				else
				{ssql_switch="   and anbarg=0 and idcast<>7 and stut=1 and ag=0";}
                // Percentage part of sales: ptk is divided by 100 and scaled by quantity and
                // price. Example: ptk 9, numb 2, price 1000, stut 1, ag 0 gives 0.09 × 2000 × 1 ×
                // 1 = 180.
                tb_sum_ptk_seal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * price * (2-stut)*(1-ag))", "extract_avma", ssql+ssql_switch), "0").ToString());                
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="    anbarg=0 and idcast<>7 and stut=2 and ag=1";
				}
				else
				{ssql_switch="   and anbarg=0 and idcast<>7 and stut=2 and ag=1";}
                tb_sum_ptk_rseal.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("((ptk/100) * numb * pric * (stut-2)*(1-ag))", "extract_avma", ssql+ssql_switch), "0").ToString());
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="  anbarg=0 and idcast<>7 and stut=1 and ag=0";
				}
				else
				{ssql_switch="  and anbarg=0 and idcast<>7 and stut=1 and ag=0";}
                tb_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", ssql+ssql_switch), "0").ToString());
				ssql_switch="";
				if (ssql.Length == 0)
				{ssql_switch="  anbarg=0 and idcast<>7 and stut=2 and ag=1";
				}
				else
				{ssql_switch="  and anbarg=0 and idcast<>7 and stut=2 and ag=1";}
                // mab_avma summed over the buy rows, used as a deduction in net_buy_value.
                tb_mab_m_avma.Text = mainclass.cut_per(mainclass.Nz(mainclass.Dsum("mab_avma", "extract_avma", ssql+ssql_switch), "0").ToString());


                // محاسبه خالص فروش و خالص خرید پس از کسر مابه التفاوت و ارزش افزوده                
                decimal net_sells_value = (gross_sell_value - Convert.ToDecimal(tb_sum_ptk_seal.Text) - Convert.ToDecimal(tb_avma.Text));
                // Net sales is gross sales minus the ptk part and the mab_avma part, all read back
                // from the text boxes. Example: 2000 − 180 − 50 = 1770.
                tb_sum_seal_khales.Text = net_sells_value.ToString();                
                // Net buys subtract the buy-side mab_avma sum and the tb_sum_ptk_rseal figure from
                // gross_buy_value.
                decimal net_buy_value = (gross_buy_value - Convert.ToDecimal(tb_mab_m_avma.Text)- Convert.ToDecimal(tb_sum_ptk_rseal.Text));
                tb_sum_rseal_khales.Text = net_buy_value.ToString();



                // ssql is reused: the condition chain is wrapped in one pair of parentheses and
                // becomes the full SELECT, ordered by dat and then idtot, e.g. "select * from
                // extract_avma where ((idtot >= 100) and (idtot <= 250)) ORDER BY dat, idtot".
                ssql = " select * from extract_avma  where (" + ssql + ")   ORDER BY dat, idtot";
                

                // The finished query text is handed to select_list; the totals above were already
                // computed with the same conditions.
                select_list(ssql);
            }
        }
        /// <summary>
        /// Prints the rows currently shown in the grid, so it reflects the last selsql run rather
        /// than the current filter boxes. It expects DataSource to be a DataTable, since the cast
        /// throws otherwise, and does nothing when the table has no rows.
        /// </summary>
        void selsql2()
        {
            DataSet ds = new DataSet();
            DataTable dt = (DataTable)dg_listreportprc_avma.DataSource;
            if (dt.Rows.Count > 0)
            {

                // Header titles come from the first row of RptClass.Get_title; when that table is
                // empty the title variables are left at their template values.
                RptClass r = new RptClass();
                DataTable dttitle = r.Get_title();

                StiReport re = new StiReport();
                // The template is loaded from the folder given by main.getStimulReportsPath and
                // the grid's table is registered as its data.
                re.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
                re.RegData(dt);

                // Filter texts are copied into report variables as displayed text (combo Text, not
                // Value), so the printout shows what the user saw; t1 takes the gross sales total
                // box.
                re.Dictionary.Variables["azdat"].Value =tb_azdat.Text;
                re.Dictionary.Variables["ta"].Value =tb_ta.Text;
                re.Dictionary.Variables["azfa"].Value =tb_azfa.Text;
                re.Dictionary.Variables["tafa"].Value =tb_tafa.Text;
                re.Dictionary.Variables["kala"].Value =mcb_kala.Text;
                re.Dictionary.Variables["anbar"].Value =mcb_anbar.Text;
                re.Dictionary.Variables["nam"].Value =mcb_nam.Text;
                re.Dictionary.Variables["hazine"].Value =mcb_hazine.Text;
                re.Dictionary.Variables["visitor"].Value =mcb_visitor.Text;
                re.Dictionary.Variables["t1"].Value =tb_sum_seal.Text;

                if (dttitle.Rows.Count>0)
                {
                    re.Dictionary.Variables["title1"].Value =dttitle.Rows[0]["title1"].ToString();
                    re.Dictionary.Variables["title2"].Value =dttitle.Rows[0]["title2"].ToString();
                }


                // The report must be rendered before it is shown in the dialog or sent to the
                // printer.
                re.Render();
                // shiftstate is set to 1 by the print buttons' PreviewKeyDown when Shift is held;
                // it is cleared here, so only one print run uses the dialog per Shift press.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    CYVELIN.frm_PrintDialog p = new CYVELIN.frm_PrintDialog(re);
                    myclass.s.showf(p);
                }
                else
                    if (printer_Option.IPC() > 0)
                    {
                        // Without Shift the report is printed directly, and only when
                        // printer_Option.IPC() returns a positive number; otherwise nothing is
                        // output.
                        re.Print(false);
                    }
            }
        }
        private void tb_azdat_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// On leaving, the date text is replaced by its main.machdate form, so selsql later
        /// receives the normalised text.
        /// </summary>
        private void tb_azdat_Leave(System.Object sender, System.EventArgs e)
        {
            tb_azdat.Text = main.machdate(tb_azdat.Text);
            myclass.s.leave(sender);

        }
        private void tb_ta_Leave(System.Object sender, System.EventArgs e)
        {
            tb_ta.Text = main.machdate(tb_ta.Text);
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Every filter edit writes "1" into st.Text; selsql writes "0" when it starts.
        /// </summary>
        private void tb_azdat_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_azfa_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_tafa_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_kala_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_anbar_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_nam_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_hazine_TextChanged(System.Object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Blank is accepted; non-blank text failing mainclass.IsNumeric (called here with last
        /// argument 1, whereas selsql passes 0) shows a message, returns focus and selects the
        /// text, and skips myclass.s.leave.
        /// </summary>
        private void tb_azfa_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(tb_azfa.Text.Trim())) && !(mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 1)))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azfa.Focus();
                tb_azfa.SelectAll();
            }
            else
            {
                myclass.s.leave(sender);
            }
        }
        private void tb_tafa_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(tb_tafa.Text.Trim())) && !(mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 1)))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tafa.Focus();
                tb_tafa.SelectAll();
            }
            else
            {
                myclass.s.leave(sender);
            }
        }
        /// <summary>
        /// Typed text that matches no list item (SelectedIndex -1) is rejected with a message and
        /// focus goes back; an empty combo passes, which is how a cleared filter is allowed.
        /// </summary>
        private void mcb_kala_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(mcb_kala.Text)))
            {
                if (mcb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_kala.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        private void mcb_anbar_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(mcb_anbar.Text)))
            {
                if (mcb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        private void mcb_nam_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(mcb_nam.Text)))
            {
                if (mcb_nam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_nam.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        private void mcb_hazine_Leave(System.Object sender, System.EventArgs e)
        {
            if (!(string.IsNullOrEmpty(mcb_hazine.Text)))
            {
                if (mcb_hazine.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_hazine.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Delete hides the current grid column, Pause calls myclass.s.remove_gridex_sorts on the
        /// grid, and Enter is turned into a Tab.
        /// </summary>
        private void dg_list_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (dg_listreportprc_avma .CurrentColumn != null)
                    dg_listreportprc_avma.CurrentColumn.Visible = false;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_listreportprc_avma );
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Suppressing the key stops the grid from handling Enter itself before SendKeys
                // moves focus on.
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Marking Left and Right as input keys keeps the default arrow navigation from acting on
        /// them; Right moves focus to the grid.
        /// </summary>
        private void bt_exit_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                e.IsInputKey = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                dg_listreportprc_avma.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Holding Shift while a key reaches this button sets shiftstate, which makes the next
        /// selsql2 call open the print dialog; Right moves focus to bt_exit.
        /// </summary>
        private void bt_print_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                e.IsInputKey = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void st_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// Same Shift handling as bt_print; Left jumps focus back to the first filter box,
        /// tb_azdat.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                tb_azdat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Delete clears the product selection, which removes its condition on the next selsql run.
        /// </summary>
        private void mcb_kala_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_kala.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Delete clears the warehouse selection; Enter is converted to Tab as in the grid.
        /// </summary>
        private void mcb_anbar_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_anbar.SelectedIndex = -1;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Runs myclass.s.frm_load and rpti.userset, restores saved grid layout when
        /// globalvarable.grid_setting is true, and defaults both date filters to today's Shamsi
        /// date in main.machdate form.
        /// </summary>
        private void reportprc_Load(Object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();

            if (globalvarable.grid_setting == true)
            {
                dg_listreportprc_avma.LoadComponentSettings();
            }
            tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());

            // KeyPreview lets the form receive key events before the focused control.
            KeyPreview = true;
            // When mainclass.cup(363) is false the pric, tot_bay and pric2 grid columns are
            // hidden; cup(331) likewise controls sodt. The lookups are done only here, so changes
            // take effect on reopening the form.
            if (!(mainclass.cup(363))) {
                dg_listreportprc_avma.RootTable.Columns["pric"].Visible = false;
                dg_listreportprc_avma.RootTable.Columns["tot_bay"].Visible = false;
                dg_listreportprc_avma.RootTable.Columns["pric2"].Visible = false;
            }
            if (!(mainclass.cup(331))){
                dg_listreportprc_avma.RootTable.Columns["sodt"].Visible = false;
            }
            // With globalvarable.vers equal to 6 the tasvie combo is hidden, but its selection, if
            // any, is still read by selsql.
            if (globalvarable.vers==6)
            {
                label18.Visible = false;
                cmb_tasvie.Visible = false;
            }
            // The user and group lists and the extra factor setup are filled after the column
            // visibility rules above.
            select_user();
            select_group();
            set_extra_factor();
        }
        private void reportprc_Leave(System.Object sender, System.EventArgs e)
        {
        }
        private void tb_azdat_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ta_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_azfa_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_tafa_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_kala_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_anbar_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_nam_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_hazine_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Grid enter and leave delegate to myclass.s.dg_e and myclass.s.dg_l with the grid itself
        /// rather than the sender.
        /// </summary>
        private void dg_list_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_listreportprc_avma );
        }
        private void dg_list_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.dg_l(dg_listreportprc_avma);
        }
        private void bt_exit_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_exit );
        }
        private void bt_exit_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void bt_print_Enter(System.Object sender, System.EventArgs e)
        {
        }
        private void bt_print_Leave(System.Object sender, System.EventArgs e)
        {
        }
        private void bt_printmoshtari_Enter(System.Object sender, System.EventArgs e)
        {
        }
        private void bt_printmoshtari_Leave(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// st uses myclass.s.tb_ew and tb_lw instead of the enter and leave calls used by the other
        /// boxes.
        /// </summary>
        private void st_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.tb_ew(st);
        }
        private void st_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.tb_lw(st);
        }
        private void textBox1_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox1_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox2_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox2_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox3_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox3_Leave(System.Object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// The only caller of selsql2 in this code; it prints the grid as it stands and does not
        /// rerun selsql first.
        /// </summary>
        private void bt_printmoshtari_Click(System.Object sender, System.EventArgs e)
        {
            selsql2();
        }
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Delete clears the visitor selection so the tp condition is dropped on the next run.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_visitor.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same rule as the other lookups: text with no matching item is rejected and focus returns
        /// to the combo.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(mcb_visitor.Text)))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        private void mcb_visitor_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        /// <summary>
        /// Delete clears the account selection, removing the idcast condition from the next query.
        /// </summary>
        private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_nam.SelectedIndex = -1;
            }
        }
    }
}
