/*
 * Applies a chosen operation to the cheques listed in dg_chkfunction_editpar and posts the result
 * under the voucher number typed into tb_numfact. btn_confirm_Click, also reached by F2, checks
 * the two combo selections and a permission code picked by the location/operation pair. It then
 * refreshes the last-state grid, dispatches to pass_chk, mchk or pass_chk_return, and closes the
 * form. Each posting routine first rewrites the voucher header through update_sanad_chkpar. For
 * every unlocked row it then reloads the cheque, rewrites its status and description, and posts a
 * pair of entries with the amount on opposite sides through run_sp_add_to_naghd; locked rows only
 * leave the temporary edit state. The other handlers validate the date box, move focus between the
 * two grids and the transfer buttons with arrow keys, filter the source grid by typed characters,
 * and print the grid through a report file, where a Shift press remembered in shiftState switches
 * to a print dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn_edit : Form
    {
        /// <summary>
        /// Used for location 2 with operation 3. After the header update succeeds, each unlocked
        /// row gets its status set to 2 and two entries for the cheque amount: one against the
        /// cheque's idtafseal account, and one against its bank account that carries the bank's new
        /// running balance. It finishes by reconciling deleted cheques, reloading the grid and
        /// showing a summary.
        /// </summary>
        private void pass_chk_return(double idsanad)
        {
            // One date, converted from the text in tb_datesanad, is used for the voucher header
            // and for every posted entry, rather than the current date.
            DateTime dsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            String sharhsanad = "";
            // An empty or whitespace-only description is replaced by a fixed default text, so the
            // header never receives a blank description.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                sharhsanad = " بازگشت چک پرداختنی پاس شده   ";
            else
                sharhsanad = tb_sharhsanad.Text.Trim();
            int int1 = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int int2 = Convert.ToInt32(cmb_bank.SelectedValue);
            int int3 = Convert.ToInt32(cmb_functiontype.SelectedValue);

            // The literal 36 is passed as given, along with the selected location and operation
            // values. A false return stops the method before any row is touched, so nothing is
            // posted for a failed header update.
            if (!run_sp.update_sanad_chkpar((float)idsanad, 0, 0, dsanad, 36, sharhsanad, 0, 0, 0, int1, int3, 0))
            {
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی",
                   "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                // idstp is reread for each row so the two entries of that row share one value; i
                // stays 0 throughout and is passed as the line argument of both entries.
                int idstp;
                int i = 0;

                for (int j = 0; j < dg_chkfunction_editpar.RowCount; j++)
                {
                    // Only rows whose lock cell converts to 0 are posted; every other row only has
                    // its temporary edit state cleared in the else branch.
                    if (Convert.ToInt32(dg_chkfunction_editpar.GetRow(j).Cells["lock"].Value) == 0)
                    {
                        // The cheque is reloaded from fn_chk() by the grid's idchk_chkfn value,
                        // and Rows[0] is read without a count check, so that id is expected to
                        // match a row.
                        DataSet dsnowchk1 = mainclass.selsql("select * from fn_chk() where   id= " + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());

                        // lastbank() gives the bank's latest balance; with no row lmand stays 0.
                        // The value goes through double to Int64, so Convert.ToInt64 rounds any
                        // fraction to a whole number.
                        DataSet dslastmand = mainclass.selsql(" select * from lastbank() where idbank= " + dsnowchk1.Tables[0].Rows[0]["idbank"].ToString().Trim());
                        Int64 lmand = 0;
                        if (dslastmand.Tables[0].Rows.Count > 0)
                        {
                            lmand = Convert.ToInt64(Convert.ToDouble(mainclass.Nz(dslastmand.Tables[0].Rows[0]["mand"].ToString(), "0")));
                        }
                        dslastmand.Dispose();


                        // Counts existing links between this cheque and the voucher number
                        // (compared as text) in chkpar_last. A link is inserted only when the
                        // count is 0 or no row came back, so rerunning the same voucher does not
                        // add a duplicate.
                        DataSet dschkpardelsan = mainclass.selsql("select count(id) as c from chkpar_last where idchk="
                         + mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["id"].ToString(), "0") + "   and numfact='" + idsanad.ToString() + "' ");

                        if (dschkpardelsan.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dschkpardelsan.Tables[0].Rows[0]["c"]) == 0)
                                run_sp.insert_chkpar_last(idsanad.ToString(), Convert.ToInt32(dsnowchk1.Tables[0].Rows[0]["id"]));
                        }
                        else run_sp.insert_chkpar_last(idsanad.ToString(), Convert.ToInt32(dsnowchk1.Tables[0].Rows[0]["id"]));

                        dschkpardelsan.Dispose();


                        // A fixed marker is appended to the stored description, and single quotes
                        // are doubled so the text can sit inside the SQL string literal; the
                        // status becomes 2 and exitdate takes today's date.
                        string sharh = dsnowchk1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-(برگشت داده شد)";
                        mainclass.runsql("Update fn_chk() set stut=2 , sharh='" + sharh.Replace("'", "''") + "' , exitdate=" + DateTime.Now.Date.ToShortDateString() + " where  id= " + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                        // Read after the status update, this value is passed to both entries of
                        // the current row.
                        idstp = Convert.ToInt32(run_sp.readidpc());


                        // A null or empty mab is treated as "0" through Nz before conversion, so
                        // such a cheque posts zero amounts.
                        double val = Convert.ToDouble(mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["mab"].ToString(), "0"));

                        // idtafseal must hold an integer; ckc and cmc derive from it the two
                        // account codes that go with the first entry.
                        int idtafs = Convert.ToInt32(dsnowchk1.Tables[0].Rows[0]["idtafseal"].ToString());
                        int idjmc1 = run_sp.ckc(idtafs);
                        int idjmc2 = run_sp.cmc(idtafs);

                        int idchk = Convert.ToInt32(mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["id"].ToString(), "0"));


                        sharh = " بازگشت چك پرداختني با شماره سريال  " + mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["sh"].ToString(), "0") + " به  " + mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["bank"].ToString(), "0");

                        // First entry: the amount goes in the first amount argument with the
                        // second at 0, against idtafseal, with a zero balance and an empty side
                        // label.
                        run_sp.run_sp_add_to_naghd(idsanad.ToString(), val, 0, dsanad, 0, sharh, 0, " ", 0, rpti.curuserid(), rpti.curusernam(), 0, (double)idchk,
                        idjmc1, idjmc2, idtafs, Convert.ToDecimal(0), 0, "", 0, 0, 0, 0, false, false, idstp, i, 0, 0);

                        // The bank id replaces idtafseal, and its own two codes are looked up for
                        // the second entry.
                        idtafs = Convert.ToInt32(mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                        idjmc1 = run_sp.ckc(idtafs);
                        idjmc2 = run_sp.cmc(idtafs);

                        sharh = "بازگشت چك با شماره سريال" + mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["sh"].ToString(), "0") + " به بانك -" + mainclass.Nz(dsnowchk1.Tables[0].Rows[0]["bank"].ToString(), "0");
                        // Second entry: the amount moves to the second argument and the balance
                        // argument is lmand + val with a fixed label; for example, a bank balance
                        // of 5,000,000 and a cheque of 1,200,000 pass 6,200,000.
                        run_sp.run_sp_add_to_naghd(idsanad.ToString(), 0, val, dsanad, 0, sharh, 0, " ", 0, rpti.curuserid(), rpti.curusernam(), 0, (double)idchk
                            , idjmc1, idjmc2, idtafs, Convert.ToDecimal(0), lmand + val, "بدهكار", 0, 0, 0, 0, false, false, idstp, i, 0, 0);


                        // Deleting the temp_chkpay_edit row and setting fn_stut to 0 also happens
                        // for locked rows below, so every grid row leaves the edit state whether
                        // or not it was posted.
                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());

                    }
                    else
                    {
                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());

                    }


                }
                // Runs once after all rows. A false result only shows a message; the grid refresh
                // and the success summary still follow.
                if (!run_sp.setchanges_For_deletedchk_par(idsanad.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                fillGrid_chkfunction();
                // The summary uses the visible text of the three combos (cast to Control to reach
                // Text) and the voucher number, separated by "\r\r" breaks.
                String a = ":" + ((System.Windows.Forms.Control)cmb_functiontype).Text.Trim() + " با مشخصات زیر " +
                  "\r\r محل چک : " + ((System.Windows.Forms.Control)cmb_mahalechk).Text.Trim() +
                  "\r\r نام بانک : " + ((System.Windows.Forms.Control)cmb_bank).Text.Trim() +
                  "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";

                System.Windows.Forms.MessageBox.Show(a,
                   "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Used for location 1 with operation 2. After the same header update as pass_chk_return,
        /// each unlocked row gets status 15 and idcstt 0. The idcast account's running balance is
        /// reduced by the cheque amount and stored through lt2. Then one entry goes against idcast
        /// with the literal 115 and one against idtafseal with the literal 21. If lt2 fails, the
        /// method returns mid-loop: earlier rows stay posted, and the reconciliation, refresh and
        /// summary are skipped.
        /// </summary>
        private void mchk(double idsanad)
        {
            // As in pass_chk_return, this converted date is used for the header and every entry of
            // this run.
            DateTime dsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            String sharhsanad = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                sharhsanad = " مرجوعي چك پرداختني";
            else
                sharhsanad = tb_sharhsanad.Text.Trim();

            int int1 = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int int2 = Convert.ToInt32(cmb_bank.SelectedValue);
            int int3 = Convert.ToInt32(cmb_functiontype.SelectedValue);

            // Same header call as pass_chk_return, with the literal 36 and the selected location
            // and operation values; on false nothing further is done.
            if (!run_sp.update_sanad_chkpar((float)idsanad, 0, 0, dsanad, 36, sharhsanad, 0, 0, 0, int1, int3, 0))
            {
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی",
                  "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                decimal mand = 0;
                String ms;
                int lid = 0;

                // Both data sets are cleared at the start of each row and then replaced by fresh
                // query results, so a row never reads values left from the previous one.
                DataSet dsnowchk = new DataSet();
                DataSet dslasttot = new DataSet();

                //---------------
                int idstp = 0;
                // int1 to int3 are reused here for the visitor and two level combos: int3 goes
                // into the first entry's middle arguments, and int2 and int1 are its last two
                // arguments.
                int1 = Convert.ToInt32(mcb_visitor.SelectedValue);
                int2 = Convert.ToInt32(cmb_l5.SelectedValue);
                int3 = Convert.ToInt32(cmb_l6.SelectedValue);

                //---------------            
                for (int j = 0; j < dg_chkfunction_editpar.RowCount; j++)
                {
                    if (Convert.ToInt32(dg_chkfunction_editpar.GetRow(j).Cells["lock"].Value) == 0)
                    {
                        dsnowchk.Clear();
                        dslasttot.Clear();

                        dsnowchk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());

                        // Same duplicate guard as in pass_chk_return: a cheque/voucher link is
                        // inserted only when none is counted.
                        DataSet dschkpardelsan = mainclass.selsql("select count(id) as c from chkpar_last where idchk="
                         + mainclass.Nz(dsnowchk.Tables[0].Rows[0]["id"].ToString(), "0") + "   and numfact='" + idsanad.ToString() + "' ");

                        if (dschkpardelsan.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dschkpardelsan.Tables[0].Rows[0]["c"]) == 0)
                                run_sp.insert_chkpar_last(idsanad.ToString(), Convert.ToInt32(dsnowchk.Tables[0].Rows[0]["id"]));
                        }
                        else run_sp.insert_chkpar_last(idsanad.ToString(), Convert.ToInt32(dsnowchk.Tables[0].Rows[0]["id"]));

                        dschkpardelsan.Dispose();


                        string sharh = dsnowchk.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد--چك مرجوعي";
                        // Besides appending a marker to the description, this sets the status to
                        // 15 and resets idcstt to 0 for the cheque.
                        mainclass.runsql("Update fn_chk() set stut=15,idcstt=0, sharh='" + sharh.Replace("'", "''") + "' , exitdate=" + DateTime.Now.Date.ToShortDateString() + " where  id= " + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());

                        // lasttot() gives the idcast account's latest balance and its side label
                        // tsh; with no row, mand is 0 and ms takes a fixed 8-character label.
                        dslasttot = mainclass.selsql(" select * from lasttot() where idcast= " + dsnowchk.Tables[0].Rows[0]["idcast"].ToString().Trim());


                        if (dslasttot.Tables[0].Rows.Count == 0) mand = 0;
                        else mand = Convert.ToDecimal(dslasttot.Tables[0].Rows[0]["mand"]);

                        if (dslasttot.Tables[0].Rows.Count == 0) ms = "بستانكار";
                        else ms = Convert.ToString(dslasttot.Tables[0].Rows[0]["tsh"]);

                        // A label of exactly 8 characters after trimming, like the fallback above,
                        // makes the stored balance negative before the cheque amount is
                        // subtracted. Example: a stored 1000 with such a label gives -1000, and
                        // minus a mab of 300 gives -1300, so ms switches to the 8-character label
                        // and mand becomes 1300. With any other label, 1000 - 300 = 700 keeps the
                        // label from the next line and mand stays 700.
                        if (ms.Trim().Length == 8) mand *= -1;


                        mand -= Convert.ToDecimal(dsnowchk.Tables[0].Rows[0]["mab"]);
                        ms = "بدهكار";
                        if (mand < 0) ms = "بستانكار";
                        mand = Math.Abs(mand);


                        // lt2 stores the new absolute balance and label with the current time; a
                        // false result stops the whole method at once.
                        if (run_sp.lt2(Convert.ToInt32(dsnowchk.Tables[0].Rows[0]["idcast"]), mand, ms.Trim(), DateTime.Now) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد!");
                            return;
                        }

                        // idstp is read only after the status and balance updates, and is shared
                        // by the two entries of this row.
                        idstp = Convert.ToInt32(run_sp.readidpc());
                        double val = Convert.ToDouble(mainclass.Nz(dsnowchk.Tables[0].Rows[0]["mab"].ToString(), "0"));
                        int idtafs = Convert.ToInt32(mainclass.Nz(dsnowchk.Tables[0].Rows[0]["idcast"].ToString(), "0"));
                        int idjmc1 = run_sp.ckc(idtafs);
                        int idjmc2 = run_sp.cmc(idtafs);
                        double idchk = Convert.ToDouble(mainclass.Nz(dsnowchk.Tables[0].Rows[0]["id"].ToString(), "0"));


                        // The description uses the serial number, the bank name (two spaces when
                        // empty) and the idcast account number.
                        sharh = " مرجوعي چك پرداختني با شماره سريال " + dsnowchk.Tables[0].Rows[0]["sh"].ToString() +
                                " از بانك -" + mainclass.Nz(dsnowchk.Tables[0].Rows[0]["bank"].ToString(), "  ") + " ازشماره حساب " + dsnowchk.Tables[0].Rows[0]["idcast"].ToString();

                        // First entry: the amount goes in the first amount argument, against
                        // idcast, with the literal 115, the recomputed balance and label, int3,
                        // lid (always 0 here), and int2 and int1 at the end.
                        run_sp.run_sp_add_to_naghd(idsanad.ToString(), val, 0, dsanad, 115, sharh, 0, " ", idtafs, rpti.curuserid(), rpti.curusernam(), int3, (double)idchk, idjmc1, idjmc2, idtafs, Convert.ToDecimal(0),
                               Convert.ToDouble(mand), ms, 0, 0, 0, 0, false, false, idstp, lid, int2, int1);

                        // Second entry: idtafseal is the account, the amount moves to the second
                        // argument, the literal 21 is used, and the balance is zero with an empty
                        // label.
                        idtafs = Convert.ToInt32(dsnowchk.Tables[0].Rows[0]["idtafseal"].ToString());
                        idjmc1 = run_sp.ckc(idtafs);
                        idjmc2 = run_sp.cmc(idtafs);
                        sharh = "مرجوعي چك پرداختني با شماره سريال " + dsnowchk.Tables[0].Rows[0]["sh"].ToString() + " از شماره حساب " + dsnowchk.Tables[0].Rows[0]["idcast"].ToString();
                        run_sp.run_sp_add_to_naghd(idsanad.ToString(), 0, val, dsanad, 21, sharh, 0, " ", idtafs, rpti.curuserid(), rpti.curusernam(), 0, idchk,
                                    idjmc1, idjmc2, idtafs, Convert.ToDecimal(0), 0, "", 0, 0, 0, 0, false, false, idstp, lid, 0, 0);

                        // The same cleanup is run for locked rows in the else branch below, so
                        // every grid row leaves the temporary edit state.
                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                    else
                    {
                        mainclass.runsql("delete from temp_chkpay_edit where idchk=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editpar.GetRow(j).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }

                }
                // Reached only when no row hit the lt2 failure; a false result here just shows a
                // message before the refresh.
                if (!run_sp.setchanges_For_deletedchk_par(idsanad.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                fillGrid_chkfunction();
                // ms is reused for the summary text, which unlike pass_chk_return leaves out the
                // bank name.
                ms = ":" + ((System.Windows.Forms.Control)cmb_functiontype).Text.Trim() + " با مشخصات زیر " +
                  "\r\r محل چک : " + ((System.Windows.Forms.Control)cmb_mahalechk).Text.Trim() +
                   "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";

                System.Windows.Forms.MessageBox.Show(ms,
                   "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            
        }
        /// <summary>
        /// Validation runs in order: location, then operation. The first empty combo gets a message
        /// and focus, and nothing else happens.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            if (cmb_mahalechk.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show(" لطفا محل چک را انتخاب کنید",
                 "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_mahalechk.Focus();
            }
            else if (cmb_functiontype.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show(" لطفا نوع عملیات را انتخاب کنید",
                 "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_functiontype.Focus();
            }
            else
            {
                int mah = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int fun = Convert.ToInt32(cmb_functiontype.SelectedValue);
                double idsan = 0;
                //-------------------------------
                Boolean bok = true;
                // Permission codes by pair: location 1 with operation 1 checks 177, with operation
                // 2 checks 178, and location 2 with operation 3 checks 179. Any other pair skips
                // the check, finds no match in the dispatch below, and still reaches setlevels and
                // Close.
                switch (mah)
                {
                    case 1:
                        if (fun == 1) { if (!mainclass.cup(177)) bok = false; }
                        else if (fun == 2) { if (!mainclass.cup(178)) bok = false; }
                        break;
                    case 2:
                        if (fun == 3) { if (!mainclass.cup(179)) bok = false; }
                        break;
                }
                if (!bok)
                {
                    MessageBox.Show("شما مجوز ثبت اين نوع چک را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                //-------------------------------
                idsan = Convert.ToDouble(tb_numfact.Text);

                // The last-state grid is refreshed before the chosen routine runs.
                fillGrid_chkfunction_last();
                switch (mah)
                {
                    case 1:
                        if (fun == 1)
                        {
                            pass_chk(idsan);
                        }
                        else if (fun == 2)
                        {
                            mchk(idsan);
                        }
                        break;

                    case 2:
                        if (fun == 3)
                        {
                            pass_chk_return(idsan);
                        }
                        break;
                }

                // Runs after every dispatch, including when a routine returned early after a
                // failed header or balance update, so the form always closes once validation and
                // the permission check pass.
                setlevels(false);
                this.Close();
            }
        }

        private void dg_definitechks_LoadingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Rows whose paydate falls before today get a light gray background; a new style object is
        /// created for each formatted row.
        /// </summary>
        private void dg_definitechks_FormattingRow(object sender, RowLoadEventArgs e)
        {
            GridEXFormatStyle green = new GridEXFormatStyle();
            green.BackColor = Color.LightGray;
            if (Convert.ToDateTime(e.Row.Cells["paydate"].Value) < DateTime.Now.Date)
            {
                e.Row.RowStyle = green;
            }
        }

        private void frmchk_pardakhti_fn_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right click opens a new, non-modal settings window for dg_chkfunction_editpar; each
        /// click opens another one.
        /// </summary>
        private void dg_chkfunction_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting r = new frmgridxsetting(dg_chkfunction_editpar);
                r.Show();
            }
        }

        /// <summary>
        /// Same as above, but for the source grid dg_definitechks_editpar.
        /// </summary>
        private void dg_definitechks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting r = new frmgridxsetting(dg_definitechks_editpar);
                r.Show();
            }
        }

        /// <summary>
        /// Hands the closing form to the shared s.frm_close helper.
        /// </summary>
        private void frmchk_pardakhti_fn_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_sharhsanad);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_sharhsanad);
        }

        private void tb_datesanad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_datesanad);
        }

        /// <summary>
        /// The text is normalized by machdate and checked with isdatep. A valid date is written
        /// back in normalized form. An invalid one keeps focus in the box with its text selected
        /// and returns before tb_lw, so the leave styling is applied only to valid dates.
        /// </summary>
        private void tb_datesanad_Leave(object sender, EventArgs e)
        {
            string ss = tb_datesanad.Text.Trim();
            ss = main.machdate(ss);
            if (main.isdatep(ss))
            {

                tb_datesanad.Text = main.machdate(tb_datesanad.Text);



            }
            else
            {

                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                tb_datesanad.SelectAll();
                return;
            }
            myclass.s.tb_lw(tb_datesanad);
        }

        /// <summary>
        /// Shift+F11 opens the calculator, Escape closes the form and F2 runs confirm. Any key
        /// pressed with Shift held sets shiftState, which the next print consumes to show a print
        /// dialog.
        /// </summary>
        private void frmchk_pardakhti_fn_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                // The KeyEventArgs is passed on as the EventArgs that the click handler expects.
                this.btn_confirm_Click(sender, e);
            }
            if (e.Shift) shiftState = true;
        }

        /// <summary>
        /// Titles come from the first row of Get_title, or stay empty when it returns none. The
        /// printed rows come from the grid through get_data_with_sort, and the location, operation,
        /// bank and date labels come from the current form state.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            string st1 = "", st2 = "";
            string mahalChk = ((System.Windows.Forms.Control)cmb_mahalechk).Text.ToString();
            string funType = ((System.Windows.Forms.Control)cmb_functiontype).Text.ToString();
            string date = tb_datesanad.Text.ToString();
            string bank = ((System.Windows.Forms.Control)cmb_bank).Text.ToString();

            RptClass rptClm = new RptClass();
            DataTable dtb = rptClm.Get_title();
            DataTable dt = main.get_data_with_sort(dg_chkfunction_editpar);
            if (dtb.Rows.Count > 0)
            {
                st1 = dtb.Rows[0]["title1"].ToString();
                st2 = dtb.Rows[0]["title2"].ToString();
            }


            try
            {
                // If the report file does not exist, the print stops with a message before any
                // report object is created.
                if (!objstimal.isReportExists("chkpardakhti_report_bsabt.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست chkpardakhti_report_bsabt.mrt فایل\n!!!!توقف عملیات چاپ",
                   "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                String v = main.getStimulReportsPath();
                string path = v + "chkpardakhti_report_bsabt.mrt";
                report.Load(path);

                // Each named text component gets its matching value and every other component is
                // left unchanged; a component with one of these names is cast to StiText, so it
                // must be a text component.
                foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = st1;
                    else if (comp.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = st2;


                    if (comp.Name == "txt_mahalchk")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = mahalChk;
                    else if (comp.Name == "txt_funtype")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = funType;

                    if (comp.Name == "txt_bank")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = bank;
                    else if (comp.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = date;
                }




                // The grid data is registered before the stored printer options are applied to the
                // report.
                report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // shiftState is reset as it is read, so the dialog appears for one print only.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog frm1 =
                        new frm_PrintDialog(report);


                    myclass.s.showf(frm1);
                }
                else
                {
                    // Without Shift, the report prints directly with no dialog, and only when
                    // IPC() is above 0; otherwise nothing is printed.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception err)
            {
                // The exception text, passed through setlenformsg, is shown and also written to
                // the exception log with the form name and handler name.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", extention.setlenformsg(err.Message), "");
            }
        }

        /// <summary>
        /// Pause clears the grid's sorts. Left clears the typed filter and reloads the source grid
        /// for the current location and bank. Right moves focus to the send-one button, Enter sends
        /// the current cheque, and Up does nothing.
        /// </summary>
        private void dg_definitechks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_definitechks_editpar);

            switch (e.KeyCode)
            {

                case Keys.Left:
                    sstr = "";
                    cchar.Text = "%%";
                    fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
                    break;

                case Keys.Right:
                    btn_sendone.Focus();
                    break;

                case Keys.Enter:
                    btn_sendone_Click(sender, e);
                    break;
                case Keys.Up:
                    break;
            }
        }

        /// <summary>
        /// Characters whose codes lie between the apostrophe and '9' (digits and some punctuation)
        /// are appended to sstr and wrapped in percent signs before the reload. For example, typing
        /// 1 then 2 sets cchar to "%12%".
        /// </summary>
        private void dg_definitechks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '\'' && e.KeyChar <= '9')
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
            }
        }

        /// <summary>
        /// The four transfer buttons form a vertical chain: send all, send one, return one, return
        /// all. Up and Down move along it, Right jumps to the target grid and Left to the source
        /// grid, and each handled key is marked as an input key.
        /// </summary>
        private void btn_sendone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    dg_definitechks_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Up:
                    btn_sendall.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Down:
                    btn_returnone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Top of the button chain: no Up case, and Down goes to send one.
        /// </summary>
        private void btn_sendall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    dg_definitechks_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Down:
                    btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Up returns to send one and Down goes on to return all.
        /// </summary>
        private void btn_returnone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    dg_definitechks_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Up:
                    btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Down:
                    btn_returnall.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Bottom of the button chain: no Down case, and Up goes back to return one.
        /// </summary>
        private void btn_returnall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_chkfunction_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    dg_definitechks_editpar.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Up:
                    btn_returnone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        private void dg_chkfunction_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pause clears sorts, Left moves to the return-one button, Tab moves to print, and Delete
        /// runs the return-one click, passing on this key event.
        /// </summary>
        private void dg_chkfunction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_chkfunction_editpar);
            if (e.KeyCode == Keys.Left)
                btn_returnone.Focus();
            if (e.KeyCode == Keys.Tab)
                btn_print.Focus();
            if (e.KeyCode == Keys.Delete)
                btn_returnone_Click(sender, e);
        }
    }
}
