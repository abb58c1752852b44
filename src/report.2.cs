/*
 * Runs one report chosen from lb_list. The handler reads the chosen id and picks a branch of a
 * large switch. Most branches take one of three routes: a filter string goes to RunReport1 or
 * RunReport2, fixed codes go to the RunReport3 family, or a fresh RptClass builds a DataTable that
 * ExecuteStimulReport lays out with a named .mrt template. The date boxes tb_az_date and
 * tb_ta_date, the customer, bank and kala combo boxes, and the tb_az_sanad and tb_mab text boxes
 * supply the values, read at the moment of the click. Branch 289 runs its own stored procedure,
 * loads its template itself and opens a print dialog.
 */
namespace CYVELIN {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Intek.PcPosLibrary;
    using Janus.Data;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.CommandBars;
    using Kiccc.Ing.PcPos;
    using Microsoft.SqlServer.Management.Common;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;

    public partial class report : orginal1 {
        /// <summary>
        /// Click handler for the preview button. It returns early when the list is empty or chkdata
        /// refuses, and otherwise runs exactly one branch. No exception is caught outside branch
        /// 289, so a conversion failure inside any other branch ends the click without a report. An
        /// id that matches no case, such as 0, 119, 273, 288 or anything from 177 to 255, leaves
        /// the switch without doing anything, because the switch has no default branch.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e) {
            // An empty list means there is nothing to choose, so the handler stops before it reads
            // SelectedValue or any input box.
            if (this.lb_list.Items.Count < 1) return;
            // chkdata is the gate for the input boxes. When it returns false, no report code runs
            // and no value has been read from the date or combo boxes yet.
            if (!this.chkdata()) return;
            // create_sharh runs once, before the switch. Every template branch below passes the
            // sharh field to ExecuteStimulReport, so this call comes first and no branch calls it
            // again.
            this.create_sharh();
            // The selected value is turned into text and trimmed, and mainclass.Nz is given "0" as
            // its second argument. Convert.ToInt32 then parses the text with the current culture.
            // For example, a selected value of " 62 " becomes 62 and runs the report5 branch. Text
            // that is not a whole number makes Convert.ToInt32 throw before the switch is reached.
            int reportId = Convert.ToInt32(mainclass.Nz(this.lb_list.SelectedValue.ToString().Trim(), "0"));
            // Both date boxes are held as plain Controls because only their Text is used. Text is
            // read again at each use, so every branch sees the dates as they stand at the click.
            Control azDate = this.tb_az_date;
            Control taDate = this.tb_ta_date;
            // rpt and data are shared by all template branches. Each branch assigns them fresh and
            // never reads a value left by another branch.
            RptClass rpt;
            DataTable data;
            // Ids 1–11 go to RunReport1 and ids 12–37 go to RunReport2, each with a filter string.
            // Ids 38–61 go to the RunReport3 family, except 55, which uses a template. Ids 62 and
            // up mostly pair an RptClass method with a template file.
            switch (reportId) {
            case 1:
                // The date range is inclusive at both ends because it uses >= and <=. The value
                // from mainclass.ToMiladiDate1 enters the filter through its default string
                // conversion. For example, with the same date in both boxes, only rows whose
                // paydate equals that converted value pass the paydate tests.
                this.RunReport1("(stut=1 or stut=3) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + ")And (paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 2:
                // This is the same filter as case 1 with a customer test appended. Convert.ToInt32
                // on a null SelectedValue gives 0, so with no customer selected the filter reads
                // idcast=0. With customer 7 the text ends "...and (idcast=7)".
                this.RunReport1("(stut=1 or stut=3) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + ")And (paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 3:
                // This is the same status test as case 1, but the range applies to nowdate instead
                // of paydate. Both date boxes are still used, inclusively.
                this.RunReport1("(stut=1 or stut=3) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + ")And (nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 4:
                // No date or combo box is read here. The filter string is the constant "(stut=1)",
                // so the result does not depend on any input.
                this.RunReport1("(stut=1)");
                break;
            case 5:
                // Only the customer combo matters here. The date boxes are ignored even though
                // chkdata has already run.
                this.RunReport1("(stut=1) and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 6:
                // isnull(idcstt,0) treats a missing idcstt as 0, so rows where idcstt is null pass
                // the "=0" test here. The stut=3 test and the inclusive nowdate range apply on top
                // of that.
                this.RunReport1("((isnull(idcstt,0)=0 and stut=3) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + "))");
                break;
            case 7:
                // This keeps rows with stut=1 only, over an inclusive nowdate range. It differs
                // from case 3, which also admits stut=3.
                this.RunReport1("((stut=1)  and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + ") And (nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + "))");
                break;
            case 8:
                // Here the null-as-0 rule works the other way from case 6: "<>0" drops rows with a
                // null idcstt, and the range is on paydate.
                this.RunReport1("((isnull(idcstt,0)<>0)  and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + ") and (paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + "))");
                break;
            case 9:
                // idcstt is compared with the customer combo value, and totid must be strictly
                // greater than the number in tb_az_sanad. For example, customer 5 and text "120"
                // give "((isnull(idcstt,0)=5) and (totid>120))". Text that is not a whole number
                // makes Convert.ToInt32 throw.
                this.RunReport1("((isnull(idcstt,0)=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ") and (totid>" + Convert.ToInt32(((Control)this.tb_az_sanad).Text) + "))");
                break;
            case 10:
                // This keeps rows with stut=1 and a non-zero idfax, and reads no input. Case 11
                // narrows the same set to one bank's value.
                this.RunReport1("((stut=1)  and (idfax<>0))");
                break;
            case 11:
                // Here the bank combo's value is compared with idfax, not idbank. A null bank
                // selection becomes 0 through Convert.ToInt32.
                this.RunReport1("((stut=1)  and (idfax=" + Convert.ToInt32(this.cb_bank.SelectedValue) + "))");
                break;
            case 12:
                // RunReport2 cases use stut values 2 and 4, alone or together. Most of them use an
                // inclusive range on nowdate or paydate. The later ids add idbank and idcast tests
                // in the fixed order bank then customer.
                this.RunReport2("(stut=2 or stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 13:
                // This is case 12 plus a customer test. For example, customer 3 appends " and
                // (idcast=3)" after the closing bracket of the date range.
                this.RunReport2("(stut=2 or stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 14:
                this.RunReport2("(stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 15:
                // No input box is read. The filter is the constant "(stut=2)", like case 4 is for
                // RunReport1.
                this.RunReport2("(stut=2)");
                break;
            case 16:
                this.RunReport2("(stut=2) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 17:
                this.RunReport2("(stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 18:
                this.RunReport2("(stut=2) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 19:
                // This adds an idbank test to case 12's filter. Case 23 is the same except that
                // the range is on paydate instead of nowdate.
                this.RunReport2("(stut=2 or stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ")");
                break;
            case 20:
                // From here through case 29, the range switches to paydate. The stut sets repeat
                // those of the nowdate cases, with optional bank or customer tests.
                this.RunReport2("(stut=2 or stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 21:
                this.RunReport2("(stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 22:
                this.RunReport2("(stut=2) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 23:
                this.RunReport2("(stut=2 or stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ")");
                break;
            case 24:
                this.RunReport2("(stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ")");
                break;
            case 25:
                this.RunReport2("(stut=2) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ")");
                break;
            case 26:
                this.RunReport2("(stut=2) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 27:
                this.RunReport2("(stut=2 or stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 28:
                this.RunReport2("(stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 29:
                this.RunReport2("(stut=2) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 30:
                this.RunReport2("(stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 31:
                this.RunReport2("(stut=2) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ")");
                break;
            case 32:
                // Both a bank and a customer test are appended, bank first. For example, bank 2
                // and customer 9 give "... and (idbank=2) and (idcast=9)".
                this.RunReport2("(stut=2 or stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 33:
                this.RunReport2("(stut=4) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 34:
                this.RunReport2("(stut=2) and (nowdate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And nowdate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 35:
                // This is the paydate twin of case 32. It has the same stut set and the same bank
                // and customer tests, over an inclusive paydate range.
                this.RunReport2("(stut=2 or stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 36:
                this.RunReport2("(stut=4) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 37:
                this.RunReport2("(stut=2) and (paydate>=" + mainclass.ToMiladiDate1(azDate.Text) + " And paydate<=" + mainclass.ToMiladiDate1(taDate.Text) + ") and (idbank=" + Convert.ToInt32(this.cb_bank.SelectedValue) + ") and (idcast=" + Convert.ToInt32(this.cb_customer.SelectedValue) + ")");
                break;
            case 38:
                // RunReport3 takes two integer codes. For ids 38–49 the id equals 38 +
                // (second−1)×4 + (first−1). For example, case 44 gives 38 + 4 + 2 = 44 from (3,
                // 2). Case 50 then uses (1, 4).
                this.RunReport3(1, 1);
                break;
            case 39:
                this.RunReport3(2, 1);
                break;
            case 40:
                this.RunReport3(3, 1);
                break;
            case 41:
                this.RunReport3(4, 1);
                break;
            case 42:
                this.RunReport3(1, 2);
                break;
            case 43:
                this.RunReport3(2, 2);
                break;
            case 44:
                this.RunReport3(3, 2);
                break;
            case 45:
                this.RunReport3(4, 2);
                break;
            case 46:
                this.RunReport3(1, 3);
                break;
            case 47:
                this.RunReport3(2, 3);
                break;
            case 48:
                this.RunReport3(3, 3);
                break;
            case 49:
                this.RunReport3(4, 3);
                break;
            case 50:
                this.RunReport3(1, 4);
                break;
            case 51:
                // Cases 51–54 pass first code 1 and second codes 5 to 8, plus an amount parsed
                // from tb_mab. Convert.ToDecimal uses the current culture, so the decimal
                // separator must match the culture. Empty or non-numeric text throws a
                // FormatException.
                this.RunReport3_2(1, 5, Convert.ToDecimal(((Control)this.tb_mab).Text));
                break;
            case 52:
                this.RunReport3_2(1, 6, Convert.ToDecimal(((Control)this.tb_mab).Text));
                break;
            case 53:
                this.RunReport3_2(1, 7, Convert.ToDecimal(((Control)this.tb_mab).Text));
                break;
            case 54:
                this.RunReport3_2(1, 8, Convert.ToDecimal(((Control)this.tb_mab).Text));
                break;
            case 55:
                // Case 55 sits between the RunReport3 runs and reads no input. report4 receives no
                // arguments, so the dates, combos and amount box do not affect the data.
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report4();
                // The template file name is passed as a bare name. ExecuteStimulReport gets the
                // sharh field, the DataTable and that name in this order, the same as every later
                // template branch.
                this.ExecuteStimulReport(this.sharh, data, "report4.mrt");
                break;
            case 56:
                // Cases 56–61 pass first code 1 and second codes 9 to 14, plus one date. Only the
                // from-date box is read, so the to-date box has no effect on these six reports.
                this.RunReport3_3(1, 9, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 57:
                this.RunReport3_3(1, 10, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 58:
                this.RunReport3_3(1, 11, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 59:
                this.RunReport3_3(1, 12, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 60:
                this.RunReport3_3(1, 13, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 61:
                this.RunReport3_3(1, 14, mainclass.ToMiladiDate1(azDate.Text));
                break;
            case 62:
                // Each template branch follows the same steps: a new RptClass, a call to
                // Get_title, the report method, then ExecuteStimulReport. No RptClass instance is
                // reused between branches or between clicks.
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 62–80 pass only the date range, and report5 to report23 each pair with the
                // template of the same number. Both converted dates go in order: from-date first,
                // then to-date.
                data = rpt.report5(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report5.mrt");
                break;
            case 63:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report6(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report6.mrt");
                break;
            case 64:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report7(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report7.mrt");
                break;
            case 65:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report8(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report8.mrt");
                break;
            case 66:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report9(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report9.mrt");
                break;
            case 67:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report10(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report10.mrt");
                break;
            case 68:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report11(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report11.mrt");
                break;
            case 69:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report12(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report12.mrt");
                break;
            case 70:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report13(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report13.mrt");
                break;
            case 71:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report14(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report14.mrt");
                break;
            case 72:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report15(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report15.mrt");
                break;
            case 73:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report16(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report16.mrt");
                break;
            case 74:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report17(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report17.mrt");
                break;
            case 75:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report18(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report18.mrt");
                break;
            case 76:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report19(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report19.mrt");
                break;
            case 77:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report20(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report20.mrt");
                break;
            case 78:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report21(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report21.mrt");
                break;
            case 79:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report22(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report22.mrt");
                break;
            case 80:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report23(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report23.mrt");
                break;
            case 81:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 81–99 add the customer combo value as a third argument. The template does
                // not always match the method name. Here report73 uses report73.mrt, but most
                // branches of this run reuse the base template of the date-only case.
                data = rpt.report73(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report73.mrt");
                break;
            case 82:
                rpt = new RptClass();
                rpt.Get_title();
                // report6_2 feeds the same report6.mrt layout as case 63, so the template has to
                // accept the columns from both methods. The same pairing of an _2 method with a
                // base template repeats through case 99.
                data = rpt.report6_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report6.mrt");
                break;
            case 83:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report7_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report7.mrt");
                break;
            case 84:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report8_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report8.mrt");
                break;
            case 85:
                rpt = new RptClass();
                rpt.Get_title();
                // Inside the customer run, the numbering jumps to report67. Cases 85, 87 and 96
                // use templates numbered outside 5–23, so changing report67.mrt affects only this
                // branch among those shown.
                data = rpt.report67(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report67.mrt");
                break;
            case 86:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report10_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report10.mrt");
                break;
            case 87:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report68(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report68.mrt");
                break;
            case 88:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report12_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report12.mrt");
                break;
            case 89:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report13_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report13.mrt");
                break;
            case 90:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report14_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report14.mrt");
                break;
            case 91:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report15_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report15.mrt");
                break;
            case 92:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report16_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report16.mrt");
                break;
            case 93:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report17_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report17.mrt");
                break;
            case 94:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report18_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report18.mrt");
                break;
            case 95:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report19_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report19.mrt");
                break;
            case 96:
                rpt = new RptClass();
                rpt.Get_title();
                // report64_2 is rendered with report64.mrt. No date-only branch in this handler
                // uses report64.mrt.
                data = rpt.report64_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report64.mrt");
                break;
            case 97:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report21_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report21.mrt");
                break;
            case 98:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report22_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report22.mrt");
                break;
            case 99:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report23_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report23.mrt");
                break;
            case 100:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 100–118 swap the customer combo for the kala combo as the third argument.
                // Each method with an _2 or _3 suffix reuses the base template of the same number,
                // for example report5_2 with report5.mrt.
                data = rpt.report5_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report5.mrt");
                break;
            case 101:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report6_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report6.mrt");
                break;
            case 102:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report7_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report7.mrt");
                break;
            case 103:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report8_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report8.mrt");
                break;
            case 104:
                rpt = new RptClass();
                rpt.Get_title();
                // report9_2 takes the kala value here, while report6_2 and report7_2 take the
                // customer value. The suffix alone does not say which combo a method expects, so
                // check the call.
                data = rpt.report9_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report9.mrt");
                break;
            case 105:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report10_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report10.mrt");
                break;
            case 106:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report11_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report11.mrt");
                break;
            case 107:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report12_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report12.mrt");
                break;
            case 108:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report13_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report13.mrt");
                break;
            case 109:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report14_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report14.mrt");
                break;
            case 110:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report15_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report15.mrt");
                break;
            case 111:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report16_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report16.mrt");
                break;
            case 112:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report17_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report17.mrt");
                break;
            case 113:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report18_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report18.mrt");
                break;
            case 114:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report19_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report19.mrt");
                break;
            case 115:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report20_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report20.mrt");
                break;
            case 116:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report21_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report21.mrt");
                break;
            case 117:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report22_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report22.mrt");
                break;
            case 118:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report23_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report23.mrt");
                break;
            // No case 119 exists, so selecting id 119 does nothing. Cases 120–138 pass only the
            // date range to report25 through report43, each with the template of the same number.
            case 120:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report25(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report25.mrt");
                break;
            case 121:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report26(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report26.mrt");
                break;
            case 122:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report27(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report27.mrt");
                break;
            case 123:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report28(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report28.mrt");
                break;
            case 124:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report29(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report29.mrt");
                break;
            case 125:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report30(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report30.mrt");
                break;
            case 126:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report31(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report31.mrt");
                break;
            case 127:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report32(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report32.mrt");
                break;
            case 128:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report33(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report33.mrt");
                break;
            case 129:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report34(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report34.mrt");
                break;
            case 130:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report35(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report35.mrt");
                break;
            case 131:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report36(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report36.mrt");
                break;
            case 132:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report37(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report37.mrt");
                break;
            case 133:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report38(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report38.mrt");
                break;
            case 134:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report39(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report39.mrt");
                break;
            case 135:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report40(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report40.mrt");
                break;
            case 136:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report41(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report41.mrt");
                break;
            case 137:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report42(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report42.mrt");
                break;
            case 138:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report43(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report43.mrt");
                break;
            case 139:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 139–156 add the customer combo value to the date range. They reuse the
                // templates of cases 120–138 for matching numbers.
                data = rpt.report25_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report25.mrt");
                break;
            case 140:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report26_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report26.mrt");
                break;
            case 141:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report27_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report27.mrt");
                break;
            case 142:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report28_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report28.mrt");
                break;
            case 143:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report29_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report29.mrt");
                break;
            case 144:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report30_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report30.mrt");
                break;
            case 145:
                rpt = new RptClass();
                rpt.Get_title();
                // Like case 85, this customer branch uses a method and template numbered outside
                // the 25–43 run, report69 and report69.mrt.
                data = rpt.report69(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report69.mrt");
                break;
            case 146:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report32_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report32.mrt");
                break;
            case 147:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report33_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report33.mrt");
                break;
            case 148:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report34_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report34.mrt");
                break;
            case 149:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report35_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report35.mrt");
                break;
            case 150:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report36_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report36.mrt");
                break;
            case 151:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report37_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report37.mrt");
                break;
            case 152:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report38_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report38.mrt");
                break;
            case 153:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report39_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report39.mrt");
                break;
            case 154:
                rpt = new RptClass();
                rpt.Get_title();
                // report66_2 is paired with report66.mrt. Like report64 in the earlier run, no
                // date-only branch here uses this template.
                data = rpt.report66_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report66.mrt");
                break;
            case 155:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report41_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report41.mrt");
                break;
            case 156:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report42_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report42.mrt");
                break;
            case 157:
                rpt = new RptClass();
                rpt.Get_title();
                // report43_2 takes the kala value, not the customer value. It shares report43.mrt
                // with case 138 and case 176.
                data = rpt.report43_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report43.mrt");
                break;
            case 158:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 158–176 use the kala combo. report70 is the only method in this run whose
                // number lies outside 25–43.
                data = rpt.report70(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report70.mrt");
                break;
            case 159:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report26_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report26.mrt");
                break;
            case 160:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report27_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report27.mrt");
                break;
            case 161:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report28_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report28.mrt");
                break;
            case 162:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report29_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report29.mrt");
                break;
            case 163:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report30_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report30.mrt");
                break;
            case 164:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report31_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report31.mrt");
                break;
            case 165:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report32_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report32.mrt");
                break;
            case 166:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report33_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report33.mrt");
                break;
            case 167:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report34_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report34.mrt");
                break;
            case 168:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report35_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report35.mrt");
                break;
            case 169:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report36_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report36.mrt");
                break;
            case 170:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report37_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report37.mrt");
                break;
            case 171:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report38_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report38.mrt");
                break;
            case 172:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report39_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report39.mrt");
                break;
            case 173:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report40_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report40.mrt");
                break;
            case 174:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report41_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report41.mrt");
                break;
            case 175:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report42_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report42.mrt");
                break;
            case 176:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report43_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report43.mrt");
                break;
            // The numbering jumps from 176 to 256, so ids in between match no case. Cases 256–259
            // pass only the date range to report44 through report47.
            case 256:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report44(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report44.mrt");
                break;
            case 257:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report45(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report45.mrt");
                break;
            case 258:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report46(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report46.mrt");
                break;
            case 259:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report47(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report47.mrt");
                break;
            case 260:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 260–262 add the customer value, and cases 263–265 add the kala value. Each
                // pairs with the template of its base number, so report44.mrt also serves cases
                // 256 and 263.
                data = rpt.report44_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report44.mrt");
                break;
            case 261:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report47_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report47.mrt");
                break;
            case 262:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report46_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report46.mrt");
                break;
            case 263:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report44_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report44.mrt");
                break;
            case 264:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report45_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report45.mrt");
                break;
            case 265:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report46_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report46.mrt");
                break;
            case 266:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 266–269 pass only the date range to report48 through report51, each with
                // the template of the same number.
                data = rpt.report48(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report48.mrt");
                break;
            case 267:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report49(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report49.mrt");
                break;
            case 268:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report50(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report50.mrt");
                break;
            case 269:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report51(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report51.mrt");
                break;
            case 270:
                rpt = new RptClass();
                rpt.Get_title();
                // Case 270 uses report72 with the customer value, then cases 271–272 continue with
                // report52 and report53_2. There is no case 273.
                data = rpt.report72(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report72.mrt");
                break;
            case 271:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report52(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report52.mrt");
                break;
            case 272:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report53_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report53.mrt");
                break;
            case 274:
                rpt = new RptClass();
                rpt.Get_title();
                // Cases 274–275 and 278 pass the kala value, case 277 passes the customer value,
                // and cases 276, 279, 281, 282, 284 and 287 pass only the dates.
                data = rpt.report54(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report54.mrt");
                break;
            case 275:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report55(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report55.mrt");
                break;
            case 276:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report56(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report56.mrt");
                break;
            case 277:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report57_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report57.mrt");
                break;
            case 278:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report58(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_kala.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report58.mrt");
                break;
            case 279:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report59(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report59.mrt");
                break;
            case 280:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report59_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report59.mrt");
                break;
            case 281:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report60(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report60.mrt");
                break;
            case 282:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report61(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report61.mrt");
                break;
            case 283:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report61_2(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report61.mrt");
                break;
            case 284:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report62(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report62.mrt");
                break;
            case 285:
                rpt = new RptClass();
                rpt.Get_title();
                // Here the bank combo value is the third argument. report59_3 shares report59.mrt
                // with cases 279, 280 and 286.
                data = rpt.report59_3(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_bank.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report59.mrt");
                break;
            case 286:
                rpt = new RptClass();
                rpt.Get_title();
                // This is the only template branch with two combo values, bank first and customer
                // second. A null selection in either combo becomes 0 through Convert.ToInt32.
                data = rpt.report59_4(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text), Convert.ToInt32(this.cb_bank.SelectedValue), Convert.ToInt32(this.cb_customer.SelectedValue));
                this.ExecuteStimulReport(this.sharh, data, "report59.mrt");
                break;
            case 287:
                rpt = new RptClass();
                rpt.Get_title();
                data = rpt.report63(mainclass.ToMiladiDate1(azDate.Text), mainclass.ToMiladiDate1(taDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report63.mrt");
                break;
            // Case 289 does not go through RptClass's report methods. It fills a DataTable from a
            // stored procedure and drives the Stimulsoft report itself. There is no case 288.
            case 289:
                DataTable dt = new DataTable();
                // The connection is created outside the try so that the finally block can close it
                // on every path, including the early return after a SqlException.
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                try {
                    // The two dates are converted inside the try but before the connection opens.
                    // A failure here that is not a SqlException is not caught by this block; the
                    // finally still runs and the exception leaves the handler.
                    DateTime d1 = mainclass.ToMiladiDate1(azDate.Text.ToString());
                    DateTime d2 = mainclass.ToMiladiDate1(taDate.Text.ToString());
                    connection.Open();
                    SqlCommand selectCommand = connection.CreateCommand();
                    // The command calls kholaseh_forush_sp by name and passes the from-date as @d1
                    // and the to-date as @d2. AddWithValue infers the SQL type from the DateTime
                    // values.
                    selectCommand.CommandType = CommandType.StoredProcedure;
                    selectCommand.CommandText = "kholaseh_forush_sp";
                    selectCommand.Parameters.AddWithValue("@d1", d1);
                    selectCommand.Parameters.AddWithValue("@d2", d2);
                    // SqlDataAdapter.Fill opens and closes the connection itself only when it
                    // finds the connection closed. Here the connection is already open, so it
                    // stays open until the finally block closes it.
                    SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                    dt.Clear();
                    adapter.Fill(dt);
                } catch (SqlException exception) {
                    // On a database error, the message shortened by setlenformsg is shown
                    // right-aligned with a stop icon.
                    MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The same shortened message is logged under this form's Name and the
                    // procedure name. The return then skips the rendering step, so no report
                    // window opens.
                    run_sp.set_exception_log(this.Name, "kholaseh_forush_sp", exception.Message.setlenformsg(), "");
                    return;
                } finally {
                    // Close runs whether the fill succeeded or failed, so no connection is left
                    // open after this branch.
                    connection.Close();
                }
                try {
                    rpt = new RptClass();
                    // Here the table returned by Get_title is kept, because its first row supplies
                    // the two title strings.
                    DataTable dtr = rpt.Get_title();
                    string str = "";
                    string str2 = "";
                    // When Get_title returns no rows, both titles stay empty strings and the
                    // report still renders. Only row 0 is read, even if more rows exist.
                    if (dtr.Rows.Count > 0) {
                        str = dtr.Rows[0]["title1"].ToString();
                        str2 = dtr.Rows[0]["title2"].ToString();
                    }
                    // The template's presence is checked before anything is loaded. When it is
                    // missing, a message is shown and the handler returns without rendering.
                    if (!objstimal.isReportExists("kholase_forosh.mrt")) {
                        MessageBox.Show("در مسیر موجود نیست kholase_forosh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The reports folder path and the file name are joined by plain string
                    // concatenation. The returned path must therefore already end with a directory
                    // separator for Load to find the file.
                    string str3 = main.getStimulReportsPath() + "kholase_forosh.mrt";
                    StiReport report = new StiReport();
                    // The template is loaded, then compiled. The four variable values below are
                    // assigned after Compile, on the compiled report.
                    report.Load(str3);
                    report.Compile();
                    // p_title1 and p_title2 take the titles read from Get_title. azdat and tadat
                    // take the trimmed text of the two date boxes as typed, not the converted
                    // dates sent to the procedure.
                    report["p_title1"] = str;
                    report["p_title2"] = str2;
                    report["azdat"] = azDate.Text.Trim();
                    report["tadat"] = taDate.Text.Trim();
                    // The procedure's table is registered as the report's data before rendering,
                    // so Render sees the filled rows. An empty table still renders.
                    report.RegData(dt);
                    // Render(false) builds the pages without showing Stimulsoft's progress window.
                    report.Render(false);
                    // Printer settings are applied to the rendered report before the dialog is
                    // created. The dialog receives the report with those settings already in
                    // place.
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // The print dialog form is built around the rendered report and shown through
                    // myclass.s.showf.
                    frm_PrintDialog dialog = new frm_PrintDialog(report);
                    myclass.s.showf(dialog);
                } catch (Exception) {
                    // Any exception while loading, compiling, rendering or showing the dialog ends
                    // the branch quietly: no message is shown and nothing is logged, unlike the
                    // database step above.
                    return;
                }
                break;
            case 290:
                rpt = new RptClass();
                rpt.Get_title();
                // report74 receives only the from-date, so the to-date box has no effect here. Its
                // table is laid out with report145.mrt; the method name and the template name are
                // independent.
                data = rpt.report74(mainclass.ToMiladiDate1(azDate.Text));
                this.ExecuteStimulReport(this.sharh, data, "report145.mrt");
                break;
            }
        }
    }
}
