using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// Posts each grid check as passed and paid into the bank held in its idfax field, under
        /// document idsanad with header code 78. Before anything is written, it asks about each
        /// check whose due date is later than the document date, and one No returns with nothing
        /// posted. Rows are then handled in grid order. A failure on any row returns at once, so
        /// earlier rows stay posted and out of temp_chkrec, and the grid refresh and summary are
        /// skipped.
        /// </summary>
        private void pass_chk_asnadDarjaryan( double idsanad)
        {
            DateTime tarikhsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {
                // The test is strictly greater, so a check due on the document date itself is not
                // questioned. Convert.ToDateTime turns a null cell into DateTime.MinValue, which
                // never prompts.
                if (Convert.ToDateTime(dg_chkfunction.GetRow(xx).Cells["paydate"].Value) > tarikhsanad)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + ((dg_chkfunction.GetRow(xx).Cells["chknum_dg_fn"].Value).ToString()) + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            // The header text is the function name, a fixed phrase, then the check location. The
            // user's note is added in parentheses only when tb_sharhsanad is not blank after
            // trimming.
            string sharhsanad = "";
            //****یخش ثبت سند***
            sharhsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharhsanad += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo sends 0 instead
            // of failing.
            int idbank0 = Convert.ToInt32(cmb_mahalechk.SelectedValue); //بانكي كه چك در آن موجود است                  
            int idvagozari00 = Convert.ToInt32(cmb_functiontype.SelectedValue); //واگذاري به صندوق مربوطه
            int idfax1 = 0;

            //با توجه به انتخاب محل چک جزئیات سند تعیین می شود
            int shnaliiii1 = 0;
            // The header is written only when rd_lastsanad is checked. Otherwise the lines below
            // go into document idsanad with no header from this method. The other variants pass
            // 79, 80 and 81 in this slot.
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0, 0, tarikhsanad, 78, sharhsanad, 0, 0, 0, idbank0, idvagozari00, idfax1, shnaliiii1);
            }
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {

                //***يافتن اطلاعات چك مورد نظر ***
                DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value.ToString().Trim());
                // This variant takes the bank row in tafseal by the check's idfax, and that row's
                // nam goes into all three descriptions.
                DataSet dstaf_asnad = mainclass.selsql("select * from tafseal where id= " + Convert.ToString(dschk.Tables[0].Rows[0]["idfax"]));


                // دریافت نقدی
                string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-(پاس شد)و واريز شد به بانك  " + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString().Trim() + "-انتقالي بانك";
                int codemoeen = 3; //تفصیلی حساب
                int codetaf = Convert.ToInt32(dschk.Tables[0].Rows[0]["idfax"]); //تفصیلی تفصیلی
                int shnaliiii = 0; //شناسه خطا
                DateTime tarikhsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text); //تاریخ سند
                //جزئیات سند
                int idfax = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]); //کد چک
                // Finds the tafseal row with st_taf 31 whose idbank equals the check's idfax. Its
                // id becomes codetaf1 and the first of the two code sources. If no row matches,
                // Rows[0] throws.
                DataSet dshidhesab = mainclass.selsql("select id from tafseal where  st_taf=31 and idbank=" + Convert.ToString(dschk.Tables[0].Rows[0]["idfax"]));
                DateTime tarikhmoasar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                // ksn is idsanad as text. For example, 1234 becomes "1234", and the zero check
                // below parses it back to a decimal.
                string ksn = Convert.ToString(idsanad);
                // toz and mab both carry the check amount, while bs and bd stay 0.
                decimal toz = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                decimal bs = 0;
                decimal bd = 0;
                decimal mab = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                int nosanad = 201;
                int hsn = 33;
                string shn = "وصول چك-شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "-واريز به بانك -" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-انتقالي بانك";
                string shdet = "واريز وجه چك به بانك-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "،بابت چك-با شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" +
                    dschk.Tables[0].Rows[0]["sh"].ToString() + "از شماره حساب بانكي" + dschk.Tables[0].Rows[0]["shhasab"].ToString() + "-انتقالي بانك";
                int chque_dar0 = 0;
                string lsharhX0xx = tb_sharhsanad.Text.Trim();

                int icmbxuser0x = 0;
                int x_x_setad0x = rpti.curuserid();
                string cursanadxx0x = rpti.curusernam();
                bool auto = false;
                int actdbs = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                int debtor_codetaf = Convert.ToInt32(dschk.Tables[0].Rows[0]["idfax"]);
                // ckc and cmc run on the check's idfax here and on the st_taf 31 id below. The
                // posting call uses the four results plus the two raw ids.
                int debtor_str2 = run_sp.ckc(debtor_codetaf);
                int debtor_cod3 = run_sp.cmc(debtor_codetaf);

                int debtor_cod08 = run_sp.cmc(Convert.ToInt32(dshidhesab.Tables[0].Rows[0]["id"]));
                int codetaf1 = Convert.ToInt32(dshidhesab.Tables[0].Rows[0]["id"]);
                int debtor_codetaf8 = run_sp.ckc(codetaf1);

                int creditor_codetaf = 0;
                decimal Amount2 = 0;
                decimal ziad2 = 0;
                string uniqueid = "";
                string transtype = "";
                long verify_sizeid = 0;
                int idsize_line1 = 0;
                int idsize_line2 = 0;
                int idsize_line3 = 0;
                bool addall = false;
                bool lock_update = false;

                // readidpc1 runs once per row and must succeed before that row posts. Its out
                // value is passed through unchanged as id_size_line.
                if (!(run_sp.readidpc1(out int idsize_line)))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }

                int id_size_line = idsize_line;

                // Stops on a zero document number. For example, idsanad 0 gives ksn "0", which
                // parses to 0. When rd_lastsanad is checked, add_sanad has already run by this
                // point.
                if (Convert.ToDecimal(ksn) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // روش حسابداری
                if (Convert.ToDecimal(ksn) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }

                // Arguments are taken by position, so the names of the debtor variables do not
                // decide their slots. After actdbs the order is ckc of the st_taf 31 id, ckc of
                // idfax, cmc of the st_taf 31 id, cmc of idfax, then the two raw ids. The
                // karpardaz variants keep this same slot pattern with other sources. This variant
                // and pass_dar_bank_karpardaz pass 1 as the last argument; the other two pass 0.
                if (!run_sp.chk_daryaftani_naghd_sp(sharh, codemoeen, codetaf, shnaliiii, tarikhsanad2, 0, idfax
                    , tarikhmoasar, ksn, toz, bs, bd, mab, nosanad, hsn, shn, shdet, chque_dar0, lsharhX0xx, icmbxuser0x, x_x_setad0x, cursanadxx0x, auto
                     , actdbs, debtor_codetaf8, debtor_str2, debtor_cod08, debtor_cod3, codetaf1, debtor_codetaf, creditor_codetaf, Amount2, ziad2, uniqueid, transtype, verify_sizeid
                     , idsize_line1, idsize_line2, idsize_line3, addall, lock_update, id_size_line, 0, 0, 0, 1))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // Cleanup runs only after a successful post, so a row whose post fails keeps its
                // temp_chkrec entry and its fn_stut value.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
                // The three per-row DataSets are disposed at the end of each pass through the
                // loop.
                dstaf_asnad.Dispose();
                dshidhesab.Dispose();
                dschk.Dispose();
            }
            //**Refresh datasets
            fillGrid_chkfunction();
            // Reached only after every row has posted. The box shows the function, the check
            // location, the cmb_vagozari text (Nz maps null to an empty string) and idsanad, in
            // right-to-left layout.
            MessageBox.Show(":" + cmb_functiontype.Text.Trim() +
                " با مشخصات زیر \r\r " +
                "محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + mainclass.Nz(cmb_vagozari.Text.Trim(), "") + "\r\r  شماره ثبت موقت : " + idsanad.ToString()
                 .Trim() + "\r\rبا موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Posts the return of each grid check held by the karpardaz in its idkarpardaz field,
        /// under document idsanad with header code 79. Unlike the other three variants, it asks
        /// nothing about due dates before writing. The per-row lookup, abort rules and cleanup
        /// match the pass variants. A failing row stops the loop, while the rows before it stay
        /// posted.
        /// </summary>
        private void return_chk_karpardaz( double idsanad)
        {
            DateTime tarikhsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharhsanad = "";
            //****یخش ثبت سند***
            sharhsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharhsanad += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idbank0 = Convert.ToInt32(cmb_mahalechk.SelectedValue); //بانكي كه چك در آن موجود است                  
            int idvagozari00 = Convert.ToInt32(cmb_functiontype.SelectedValue); //واگذاري به صندوق مربوطه
            int idfax1 = 0;

            //با توجه به انتخاب محل چک جزئیات سند تعیین می شود
            int shnaliiii1 = 0;
            if (rd_lastsanad.Checked)
            {
                // Header code 79, with idfax1 left at 0 as in the first variant.
                run_sp.add_sanad((float)idsanad, 0, 0, tarikhsanad, 79, sharhsanad, 0, 0, 0, idbank0, idvagozari00, idfax1, shnaliiii1);
            }
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {

                //***يافتن اطلاعات چك مورد نظر ***
                DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value.ToString().Trim());
                // The tafseal lookup uses the check's idkarpardaz, and that row's nam names the
                // karpardaz in sharh and shn.
                DataSet dstaf_asnad = mainclass.selsql("select * from tafseal where id=" + Convert.ToString(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                //یافتن نام کارپرداز مورد نظر

                // دریافت نقدی
                string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "بازگشت چك نزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + @"طي ثبت موقت" + idsanad +
                                    @"در تاريخ " + tb_datesanad.Text;
                // This variant sends codemoeen 1, codetaf 0, nosanad 0 and hsn 0 where the pass
                // variants send nonzero values.
                int codemoeen = 1; //تفصیلی حساب
                int codetaf = 0; //تفصیلی تفصیلی
                int shnaliiii = 0; //شناسه خطا
                DateTime tarikhsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text); //تاریخ سند
                //جزئیات سند
                int idfax = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]); //کد چک
                DateTime tarikhmoasar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string ksn = Convert.ToString(idsanad);
                decimal toz = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                decimal bs = 0;
                decimal bd = 0;
                decimal mab = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                int nosanad = 0;
                int hsn = 0;
                string shn = "بازگشت چك نزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + " با شماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString();
                // The detail description repeats shn word for word here.
                string shdet = shn;
                int chque_dar0 = 0;
                string lsharhX0xx = tb_sharhsanad.Text.Trim();

                int icmbxuser0x = 0;
                int x_x_setad0x = rpti.curuserid();
                string cursanadxx0x = rpti.curusernam();
                bool auto = false;
                int actdbs = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                // The second code source is chcode from cod_taf_auto(7, 0) rather than a field of
                // the check. After actdbs the call receives ckc of idkarpardaz, ckc of chcode, cmc
                // of idkarpardaz, cmc of chcode, the raw idkarpardaz, then chcode, in that order.
                int chcode = run_sp.cod_taf_auto(7, 0);
                int debtor_cod3 = run_sp.ckc(chcode);
                int debtor_str2 = run_sp.cmc(chcode);
                int debtor_codetaf = run_sp.ckc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_codetaf8 = run_sp.cmc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_cod08 = Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]);
                int creditor_codetaf = 0;
                decimal Amount2 = 0;
                decimal ziad2 = 0;
                string uniqueid = "";
                string transtype = "";
                long verify_sizeid = 0;
                int idsize_line1 = 0;
                int idsize_line2 = 0;
                int idsize_line3 = 0;
                bool addall = false;
                bool lock_update = false;

                // Same readidpc1 requirement as the other variants: a failure returns mid-loop
                // before this row posts.
                if (!(run_sp.readidpc1(out int idsize_line)))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }

                int id_size_line = idsize_line;

                // Zero document number check, as in the first variant. When rd_lastsanad is
                // checked, add_sanad has already run before it.
                if (Convert.ToDecimal(ksn) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // روش حسابداری
                if (!run_sp.chk_daryaftani_naghd_sp(sharh, codemoeen, codetaf, shnaliiii, tarikhsanad2, 0, idfax
                    , tarikhmoasar, ksn, toz, bs, bd, mab, nosanad, hsn, shn, shdet, chque_dar0, lsharhX0xx, icmbxuser0x, x_x_setad0x, cursanadxx0x, auto
                     , actdbs, debtor_codetaf, debtor_cod3, debtor_codetaf8, debtor_str2, debtor_cod08, chcode, creditor_codetaf, Amount2, ziad2, uniqueid, transtype, verify_sizeid
                     , idsize_line1, idsize_line2, idsize_line3, addall, lock_update, id_size_line, 0, 0, 0, 0))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // The grid row's check id, not the fn_chk() id, keys this cleanup, which runs only
                // after a successful post.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
            }
            //**Refresh datasets
            fillGrid_chkfunction();
            MessageBox.Show(":" + cmb_functiontype.Text.Trim() +
                " با مشخصات زیر \r\r " +
                "محل چک : " + mainclass.Nz(cmb_vagozari.Text.Trim(), "") + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString()
                 .Trim() + "\r\rبا موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Posts each grid check held by its karpardaz as passed into the place chosen in
        /// cmb_vagozari, under header code 80. It first repeats the due-date prompt over all rows,
        /// and one No returns before anything is written. The header text adds the cmb_vagozari
        /// text, and the id selected there is used both as idfax1 and as the second code source.
        /// </summary>
        private void pass_dar_sandogh_karpardaz(double idsanad)
        {
            DateTime tarikhsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {
                // Strictly later due dates prompt; a null cell becomes DateTime.MinValue and never
                // prompts.
                if (Convert.ToDateTime(dg_chkfunction.GetRow(xx).Cells["paydate"].Value) > tarikhsanad)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + ((dg_chkfunction.GetRow(xx).Cells["chknum_dg_fn"].Value).ToString()) + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            string sharhsanad = "";
            //****یخش ثبت سند***
            sharhsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim()
                + @" در " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharhsanad += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idbank0 = Convert.ToInt32(cmb_mahalechk.SelectedValue); //بانكي كه چك در آن موجود است                  
            int idvagozari00 = Convert.ToInt32(cmb_functiontype.SelectedValue); //واگذاري به صندوق مربوطه
            // Unlike the first two variants, the header receives the cmb_vagozari id instead of 0.
            int idfax1 = Convert.ToInt32(cmb_vagozari.SelectedValue); //محل واگذاري


            //با توجه به انتخاب محل چک جزئیات سند تعیین می شود
            int shnaliiii1 = 0;
            if (rd_lastsanad.Checked)
            {
                // Header code 80, written only when rd_lastsanad is checked.
                run_sp.add_sanad((float)idsanad, 0, 0, tarikhsanad, 80, sharhsanad, 0, 0, 0, idbank0, idvagozari00, idfax1, shnaliiii1);
            }
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {

                //***يافتن اطلاعات چك مورد نظر ***
                DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value.ToString().Trim());
                // The karpardaz name comes from the tafseal row of the check's idkarpardaz.
                DataSet dstaf_asnad = mainclass.selsql("select * from tafseal where id=" + Convert.ToString(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                //یافتن نام کارپرداز مورد نظر

                // دریافت نقدی
                string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-چك نزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + @"(پاس شد)";
                int codemoeen = 3; //تفصیلی حساب
                // codetaf and debtor_cod3 below both take the cmb_vagozari id.
                int codetaf = Convert.ToInt32(cmb_vagozari.SelectedValue); //تفصیلی تفصیلی
                int shnaliiii = 0; //شناسه خطا
                DateTime tarikhsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text); //تاریخ سند
                //جزئیات سند
                int idfax = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]); //کد چک
                DateTime tarikhmoasar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string ksn = Convert.ToString(idsanad);
                decimal toz = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                decimal bs = 0;
                decimal bd = 0;
                decimal mab = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                // nosanad and hsn values for this variant: 33 and 1.
                int nosanad = 33;
                int hsn = 1;
                string shn = "وصول چك نزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-با شماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString();
                // A third lookup, by the check's idcast. Its nam ends the detail text, and Rows[0]
                // throws if the id has no tafseal row.
                DataSet dstaf1 = mainclass.selsql("select * from tafseal where  id= " + dschk.Tables[0].Rows[0]["idcast"].ToString().Trim());
                string shdet = "واريز وجه چك نزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-با شماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "-" + dstaf1.Tables[0].Rows[0]["nam"].ToString();
                int chque_dar0 = 0;
                string lsharhX0xx = tb_sharhsanad.Text.Trim();

                int icmbxuser0x = 0;
                int x_x_setad0x = rpti.curuserid();
                string cursanadxx0x = rpti.curusernam();
                bool auto = false;
                int actdbs = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                // The first code source is idkarpardaz and the second is the cmb_vagozari id. The
                // call passes ckc of idkarpardaz, ckc of the cmb_vagozari id, cmc of idkarpardaz,
                // cmc of the cmb_vagozari id, then both raw ids.
                int Debtor_Codetaf2 = run_sp.ckc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_cod08 = run_sp.cmc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_str2 = Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]);
                int debtor_cod3 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int debtor_codetaf = run_sp.cmc(debtor_cod3);
                int debtor_codetaf8 = run_sp.ckc(debtor_cod3);
                int creditor_codetaf = 0;
                decimal Amount2 = 0;
                decimal ziad2 = 0;
                string uniqueid = "";
                string transtype = "";
                long verify_sizeid = 0;
                int idsize_line1 = 0;
                int idsize_line2 = 0;
                int idsize_line3 = 0;
                bool addall = false;
                bool lock_update = false;

                // readidpc1 must succeed for each row before that row posts.
                if (!(run_sp.readidpc1(out int idsize_line)))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }

                int id_size_line = idsize_line;

                // Zero document number check. For example, idsanad 0 gives ksn "0" and returns
                // here.
                if (Convert.ToDecimal(ksn) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // روش حسابداری
                if (!run_sp.chk_daryaftani_naghd_sp(sharh, codemoeen, codetaf, shnaliiii, tarikhsanad2, 0, idfax
                    , tarikhmoasar, ksn, toz, bs, bd, mab, nosanad, hsn, shn, shdet, chque_dar0, lsharhX0xx, icmbxuser0x, x_x_setad0x, cursanadxx0x, auto
                     , actdbs, Debtor_Codetaf2, debtor_codetaf8, debtor_cod08, debtor_codetaf, debtor_str2, debtor_cod3, creditor_codetaf, Amount2, ziad2, uniqueid, transtype, verify_sizeid
                     , idsize_line1, idsize_line2, idsize_line3, addall, lock_update, id_size_line, 0, 0, 0, 0))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // Cleanup runs only for rows whose post succeeded.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
            }
            //**Refresh datasets
            fillGrid_chkfunction();
            // The summary is shown only when the loop finishes without an early return.
            MessageBox.Show(":" + cmb_functiontype.Text.Trim() +
                " با مشخصات زیر \r\r " +
                "محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString()
                 .Trim() + "\r\rبا موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Posts each grid check held by its karpardaz as passed and deposited into the bank chosen
        /// in cmb_vagozari, under header code 81. It shares the due-date prompt, the header layout
        /// and the code sources of pass_dar_sandogh_karpardaz. The differences are the bank wording
        /// in the descriptions, which include the check's shhasab, the nosanad/hsn pair 20 and 33,
        /// and a last posting argument of 1.
        /// </summary>
        private void pass_dar_bank_karpardaz(double idsanad)
        {
            DateTime tarikhsanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {
                // Strictly later due dates prompt, and a No on any of them returns before the
                // header is written.
                if (Convert.ToDateTime(dg_chkfunction.GetRow(xx).Cells["paydate"].Value) > tarikhsanad)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + ((dg_chkfunction.GetRow(xx).Cells["chknum_dg_fn"].Value).ToString()) + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            string sharhsanad = "";
            //****یخش ثبت سند***
            sharhsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim()
                + @" در " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharhsanad += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idbank0 = Convert.ToInt32(cmb_mahalechk.SelectedValue); //بانكي كه چك در آن موجود است                  
            int idvagozari00 = Convert.ToInt32(cmb_functiontype.SelectedValue); //واگذاري به صندوق مربوطه
            // The bank chosen in cmb_vagozari reaches the header as idfax1.
            int idfax1 = Convert.ToInt32(cmb_vagozari.SelectedValue); //محل واگذاري


            //با توجه به انتخاب محل چک جزئیات سند تعیین می شود
            int shnaliiii1 = 0;
            if (rd_lastsanad.Checked)
            {
                // Header code 81, written only when rd_lastsanad is checked.
                run_sp.add_sanad((float)idsanad, 0, 0, tarikhsanad, 81, sharhsanad, 0, 0, 0, idbank0, idvagozari00, idfax1, shnaliiii1);
            }
            for (int xx = 0; xx < dg_chkfunction.RowCount; xx += 1)
            {

                //***يافتن اطلاعات چك مورد نظر ***
                DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value.ToString().Trim());
                DataSet dstaf_asnad = mainclass.selsql("select * from tafseal where id=" + Convert.ToString(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                //یافتن نام کارپرداز مورد نظر

                // دریافت نقدی
                string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "چك نزد كارپرداز -" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-(پاس شد)و واريز شد به بانك  " + cmb_vagozari.Text;
                int codemoeen = 3; //تفصیلی حساب
                // codetaf is the chosen bank id, which is also the second code source as
                // debtor_cod3.
                int codetaf = Convert.ToInt32(cmb_vagozari.SelectedValue); //تفصیلی تفصیلی
                int shnaliiii = 0; //شناسه خطا
                DateTime tarikhsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text); //تاریخ سند
                //جزئیات سند
                int idfax = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]); //کد چک
                DateTime tarikhmoasar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string ksn = Convert.ToString(idsanad);
                decimal toz = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                decimal bs = 0;
                decimal bd = 0;
                decimal mab = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                int nosanad = 20;
                int hsn = 33;
                string shn = "وصول چكنزد كارپرداز-" + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() +
                    "-واريز به بانك -" + cmb_vagozari.Text;
                string shdet = "واريز وجه چك نزد كارپرداز- " + dstaf_asnad.Tables[0].Rows[0]["nam"].ToString() + "-به بانك" + cmb_vagozari.Text + "،بابت چك-با شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" +
                    dschk.Tables[0].Rows[0]["sh"].ToString() + "از شماره حساب بانكي" + dschk.Tables[0].Rows[0]["shhasab"].ToString();
                int chque_dar0 = 0;
                string lsharhX0xx = tb_sharhsanad.Text.Trim();

                int icmbxuser0x = 0;
                int x_x_setad0x = rpti.curuserid();
                string cursanadxx0x = rpti.curusernam();
                bool auto = false;
                int actdbs = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                // ckc and cmc run on idkarpardaz and then on the chosen bank id.
                int Debtor_Codetaf2 = run_sp.ckc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_cod08 = run_sp.cmc(Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]));
                int debtor_str2 = Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]);
                int debtor_cod3 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                // Apart from the names, the call passes the same slots as
                // pass_dar_sandogh_karpardaz: ckc of idkarpardaz, ckc of the bank id, cmc of
                // idkarpardaz, cmc of the bank id, then both raw ids.
                int debtor_codetaf = run_sp.ckc(debtor_cod3);
                int codetaf1 = run_sp.cmc(debtor_cod3);
                int creditor_codetaf = 0;
                decimal Amount2 = 0;
                decimal ziad2 = 0;
                string uniqueid = "";
                string transtype = "";
                long verify_sizeid = 0;
                int idsize_line1 = 0;
                int idsize_line2 = 0;
                int idsize_line3 = 0;
                bool addall = false;
                bool lock_update = false;

                // readidpc1 must succeed per row, and its out value goes to id_size_line.
                if (!(run_sp.readidpc1(out int idsize_line)))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }

                int id_size_line = idsize_line;

                // Zero document number check, reached after the header has been added when
                // rd_lastsanad is checked.
                if (Convert.ToDecimal(ksn) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // روش حسابداری
                if (!run_sp.chk_daryaftani_naghd_sp(sharh, codemoeen, codetaf, shnaliiii, tarikhsanad2, 0, idfax
                    , tarikhmoasar, ksn, toz, bs, bd, mab, nosanad, hsn, shn, shdet, chque_dar0, lsharhX0xx, icmbxuser0x, x_x_setad0x, cursanadxx0x, auto
                     , actdbs, Debtor_Codetaf2, debtor_codetaf, debtor_cod08, codetaf1, debtor_str2, debtor_cod3, creditor_codetaf, Amount2, ziad2, uniqueid, transtype, verify_sizeid
                     , idsize_line1, idsize_line2, idsize_line3, addall, lock_update, id_size_line, 0, 0, 0, 1))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // Cleanup for this row runs only after its post succeeds.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToString(dg_chkfunction.GetRow(xx).Cells["idchk_chkfn"].Value).ToString().Trim());
            }
            //**Refresh datasets
            fillGrid_chkfunction();
            // Reached only after every row has posted.
            MessageBox.Show(":" + cmb_functiontype.Text.Trim() +
                " با مشخصات زیر \r\r " +
                "محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString()
                 .Trim() + "\r\rبا موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
