/*
 * Saves an installment sale from this form. It first checks credit, the cash box selection,
 * permissions, and that the entered payments leave a positive amount to spread into installments.
 * It then reads balances through the close_sp stored procedure and works out the account's new
 * balance and its label. It collects account ids and description texts, and posts everything in
 * one positional call to run_sp.closeins_aghsati_sp. Each failed check shows a message and
 * returns. Once validation passes, the chk_sabt field is set to 1, so later calls on the same form
 * stop before posting. After posting, the numbers are shown, totals are refreshed and, if the
 * master form is open, background work is started for the saved record and account.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Data;

namespace CYVELIN
{
    public partial class sabtf_aghsat : orginal1
    {
        private void sabt_final()
        {
            #region تعریف متغیرها
            decimal takhfif = 0;
            decimal summa = 0;
            decimal ab = 0;
            decimal mand = 0;
            decimal mand2 = 0;
            string tsh = "";
            string tsh2 = "";

            DataSet ds1 = new DataSet();
            // Called before any validation, so it runs even when the save is later refused.
            rpti.userset();
            #endregion

            #region چک اعتبار
            //اعتبار چک
            if (chkcredit() == false)
            {
                MessageBox.Show("اعتبارچک شخص کمتر کل چک پاس نشده میگردد-ثبت متوقف شد");
                return;
            }
            if (chkcredit_chk() == false)
            {
                MessageBox.Show("اعتبار شخص کمتر کل بدهی میگردد-ثبت متوقف شد");
                return;
            }
            #endregion
            ab = 0;
            // Writes the discount back into its box without thousands separators, so the later
            // Convert.ToDecimal calls on ntb_takhfif.Text see plain digits.
            ntb_takhfif.Text = mainclass.Nz(ntb_takhfif.Text.Replace(",", "").Trim(), "0");
            if (ntb_pardakhte_naghdi.Text.Replace(",", "").Trim().Length == 0)
            {
                ntb_pardakhte_naghdi.Text = "0";
            }

            // Any non-zero cash amount needs a cash box. Because this runs before the negative
            // test, a negative amount with no box selected gets the cash box message first.
            if (System.Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0)
            {
                if (mcb_sandogh.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_sandogh.Focus();
                    return;
                }
            }
            if (System.Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
            {
                MessageBox.Show("مبلغ پرداختي نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_pardakhte_naghdi.Focus();
                return;
            }
            if (ntb_sumkart.Text.Trim().Length == 0)
            {
                ntb_sumkart.Text = "0";
            }

            // Permission for the account in tb_codehesab_inuse is checked through cup2 with the
            // same arguments (3, 1, 0) that are used for the cash box below.
            if (mainclass.cup2(System.Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")), 3, 1, 0) == false)
            {
                MessageBox.Show("شما مجوز ثبت  برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The cash box permission is only checked when cash is entered and a box is selected,
            // so a save with no cash never looks at mcb_sandogh here.
            if (System.Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0 && System.Convert.ToInt32(mcb_sandogh.SelectedIndex) != -1)
            {
                if (mainclass.cup2(System.Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            // Total paid is cash plus cheques plus discount plus card, and it is compared with the
            // invoice total plus ntb_avarz. Example: invoice 10,000 plus avarz 900 gives 10,900;
            // cash 4,000 plus cheques 3,000 gives 7,000, so g_bed is 3,900 and the save continues.
            decimal jamPardakht = Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + Convert.ToDecimal(mainclass.Nz(tb_sumchk.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_sumkart.Value.ToString(), "0"));
            decimal kol_factor = Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_avarz.Text.ToString(), "0"));
            decimal g_bed = kol_factor - jamPardakht;


            // A zero remainder is also refused, because the installment part (mablaghAghsati
            // below) must be positive.
            if (g_bed <= 0)
            {
                MessageBox.Show("ثبت متوقف شد , پرداخت ها بیشتر از جمع کل مبلغ فاکتور است \n\nبا این شیوه ثبت, مبلغی برای قسط بندی باقی نمی ماند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Duplicate-save guard. The flag is raised only after every validation above has
            // passed, and nothing in this method lowers it again, so one successful pass blocks
            // further calls on this form instance.
            if (chk_sabt == 1)
            {
                MessageBox.Show("احتمال ثبت مجدد!!\n ثبت متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chk_sabt = 1;

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet dss = new DataSet();
            // st is a field. It is set to 4 for this first close_sp call and later set to 5 for
            // the second one, always passed as @st.
            st = 4;
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", System.Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dss.Clear();
                // dss is expected to come back with at least four result tables. Tables 1 to 3 are
                // read only when they have rows, while table 0 is always read.
                da.Fill(dss);
            }
            catch (SqlException q)
            {
                MessageBox.Show(q.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", q.Message.setlenformsg(), "4");
            }
            catch (Exception q)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt_final()", q.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // ab comes from column exp4 of the first row of table 0. It is rounded further down
            // before it enters the balance arithmetic.
            ab = System.Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["exp4"].ToString(), "0"));
            if (dss.Tables[2].Rows.Count > 0)
            {
                summa = System.Convert.ToDecimal(mainclass.Nz(dss.Tables[2].Rows[0]["summa"].ToString(), "0"));
            }
            if (dss.Tables[3].Rows.Count > 0)
            {
                takhfif = System.Convert.ToDecimal(mainclass.Nz(dss.Tables[3].Rows[0]["sumav"].ToString(), "0"));
            }
            // Table 1 supplies the current balance amount and its side label. When there is no
            // row, the amount is 0 and the label defaults to the eight-letter بستانكار.
            if (dss.Tables[1].Rows.Count > 0)
            {
                if (String.IsNullOrEmpty(System.Convert.ToString(dss.Tables[1].Rows[0]["mand"]))) mand = 0;
                else
                    mand = System.Convert.ToDecimal(dss.Tables[1].Rows[0]["mand"]);
                tsh = System.Convert.ToString(mainclass.Nz(dss.Tables[1].Rows[0]["tsh"].ToString(), "بستانكار")).Trim();

            }
            else
            {
                mand = 0;
                tsh = "بستانكار";
            }

            decimal idtot = 0;

            // idtot comes from run_sp.numf1, is displayed in tb_idtot, and becomes shomareSabt. A
            // value of 0 later aborts the save just before posting.
            idtot = run_sp.numf1();
            tb_idtot.Text = idtot.ToString();
            ab = Math.Round(ab);
            String sharh;
            sharh = "  فاكتور فروش اقساطی ";

            if (System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) != 0) sharh += "وپرداخت نقدي ";
            decimal ll = System.Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text, "0"));
            if (System.Convert.ToDecimal(ll) != 0) sharh += "وپرداخت چك ";

            // The side label is told apart only by its length: eight characters for بستانكار and
            // six for بدهكار. An eight-letter label keeps the stored amount positive, while a
            // six-letter one negates it before the payments are added and ab is subtracted.
            if (tsh.Trim().Length == 8)
            {
                mand = mand + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + ll + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) - ab;
            }

            // Example with cash 1,000, cheques 200, discount 50 and ab 3,000: a stored 500
            // labelled بدهكار becomes -500 + 1,250 - 3,000 = -2,250. Under the eight-letter label
            // the same inputs give 500 + 1,250 - 3,000 = -1,250.
            if (tsh.Trim().Length == 6)
            {
                mand = -mand + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + ll + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) - ab;
            }

            // The sign of the result picks the label and is then dropped. For example, -1,250
            // becomes بدهكار with an amount of 1,250, and zero or positive amounts stay بستانكار.
            tsh = "بستانكار";
            if (mand < 0) tsh = "بدهكار";
            mand = Math.Abs(mand);
            mand = Math.Round(mand);

            int codeInuse;
            codeInuse = System.Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"));
            // The rounded balance and label are copied into mand2/tsh2 and mandShakhs/tshShakhs,
            // which go into different positions of the closeins_aghsati_sp call.
            mand2 = mand;
            tsh2 = tsh.Trim();
            int codeShakhs = System.Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"));
            decimal mandShakhs = mand;
            String tshShakhs = tsh.Trim();
            // tb_date holds a date in another calendar. It is converted through
            // mainclass.ToMiladiDate before being parsed into a DateTime.
            DateTime tarikhMiladi = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int flagSabt = 0;

            decimal mablaghVisit = 0;
            int codeHesab = codeInuse;
            String namPardakhtKonande = mainclass.Nz(tb_nampay.Text, "");

            int codeVisitor = 0;

            // codeVisitor and mablaghVisit are both fixed at 0 above, so this condition holds and
            // flagSabt is 1 when passed on.
            if (codeVisitor == 0 || mablaghVisit == 0) flagSabt = 1;

            #region مانده حساب ویزیتور
            string sharhHaghZahme = " حق الزحمه فروش فاكتور" + idtot.ToString() + " به آقاي " + namPardakhtKonande + " به شماره حساب " + codeHesab.ToString();
            DataSet dsVisitor = new DataSet();
            // Second close_sp call, reusing the same connection object (reopened and closed again)
            // with st = 5 and codeVisitor as @idcast.
            st = 5;
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", codeVisitor);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsVisitor.Clear();
                da.Fill(dsVisitor);
            }
            catch (SqlException q)
            {
                MessageBox.Show(q.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", q.Message.setlenformsg(), "5");
            }
            catch (Exception q)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt_final()", q.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            decimal mandVisitor = 0;
            if (dsVisitor.Tables[0].Rows.Count > 0) mandVisitor = System.Convert.ToDecimal(dsVisitor.Tables[0].Rows[0]["mand"]);
            string tshVisitor = "بستانكار";
            if (dsVisitor.Tables[1].Rows.Count > 0) tshVisitor = System.Convert.ToString(dsVisitor.Tables[1].Rows[0]["tsh"]);
            // The visitor balance uses the opposite sign convention from the account balance: an
            // eight-letter label makes it negative. After mablaghVisit is subtracted, a positive
            // result is labelled بدهكار and zero or negative becomes بستانكار. For example, 300
            // under بستانكار becomes -300 and leaves as بستانكار 300.
            if (tshVisitor.Length == 8) mandVisitor = -mandVisitor;
            dsVisitor.Dispose();
            mandVisitor = mandVisitor - mablaghVisit;
            tshVisitor = "بدهكار";
            if (mandVisitor <= 0) tshVisitor = "بستانكار";
            mandVisitor = Math.Abs(mandVisitor);
            #endregion

            string shomareSabt = System.Convert.ToString(idtot);
            string sharhHaghVisit = " حق ويزيت فاكتور شماره " + idtot.ToString() + " به " + namPardakhtKonande;
            int userId = rpti.curuserid();
            string userName = rpti.curusernam();
            int idKolNonaghd = 0;
            int idObdatoNonaghd = 0;
            int idTafsilNonaghd = 0;
            // Only the first tafseal row with nonaghd_bas set is used. When there is none, the
            // kol/obdato/tafsil ids are sent as 0.
            DataSet dsNonaghd = mainclass.selsql("select * from tafseal where nonaghd_bas<>0");
            if (dsNonaghd.Tables[0].Rows.Count > 0)
            {
                idKolNonaghd = System.Convert.ToInt32(dsNonaghd.Tables[0].Rows[0]["idkol"]);
                idObdatoNonaghd = System.Convert.ToInt32(dsNonaghd.Tables[0].Rows[0]["idmoin"]);
                idTafsilNonaghd = System.Convert.ToInt32(dsNonaghd.Tables[0].Rows[0]["id"]);
            }
            else
            {
                idKolNonaghd = 0;
                idObdatoNonaghd = 0;
                idTafsilNonaghd = 0;
            }
            // kolVisitor and obdatoVisitor are looked up for codeVisitor and go into the posting
            // call next to the nonaghd ids.
            int kolVisitor = run_sp.ckc(codeVisitor);
            int obdatoVisitor = run_sp.cmc(codeVisitor);

            int idPc = 0;
            // If run_sp.readidpc1 fails, the save stops here, after chk_sabt was already set but
            // before anything is posted.
            if (!run_sp.readidpc1(out idPc))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            #region مقادیر سند فروش اقساطی
            // The cash box text is rewritten without separators again before the sale amounts are
            // read from it.
            ntb_pardakhte_naghdi.Text = System.Convert.ToString(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
            decimal mablaghFactorKol = System.Convert.ToDecimal(ntb_gamefactor.Text);
            decimal mablaghForosh = System.Convert.ToDecimal(ntb_gamefactor.Text);
            decimal naghdForosh = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
            decimal takhfifForosh = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0"));
            decimal chekForosh = System.Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text, "0"));
            string yaddasht = mainclass.Nz(tb_yaddasht.Text, "");
            int codeShakhsSabt = System.Convert.ToInt32(tb_codehesab_inuse.Text);
            int idSandogh = System.Convert.ToInt32(mcb_sandogh.SelectedValue);
            int obdatoSandogh = run_sp.cmc(idSandogh);
            long idtotLong = System.Convert.ToInt64(idtot);

            string sharhForosh = "فروش اقساطی كالا(جمع مبلغ كالا)ثبت موقت شماره" + shomareSabt + " به " + tb_nam_inuse.Text;
            string sharhVarizForosh = "واريزي به صندوق بابت ثبت موقت شماره " + shomareSabt + " فروش اقساطی به " + tb_nam_inuse.Text + "( " + tb_yaddasht.Text.Trim() + " )";
            string sharhTakhfifForosh = "تخفيف فروش اقساطی بابت ثبت موقت فروش شماره  " + shomareSabt + "  به " + tb_nam_inuse.Text;
            string sharhChek = "اسناد دريافتني - دريافت چك " + shomareSabt + "  از " + tb_nam_inuse.Text;

            string sharhMarjoo = "مرجوعي كالا(جمع مبلغ كالا)ثبت موقت شماره " + shomareSabt + " به " + tb_nam_inuse.Text;
            string sharhVarizMarjoo = "واريزي به صندوق بابت ثبت موقت شماره " + shomareSabt + " مرجوعی کالا به " + tb_nam_inuse.Text + "( " + tb_yaddasht.Text.Trim() + " )";
            string sharhTakhfifMarjoo = "تخفيف مرجوعي بابت ثبت موقت فروش شماره  " + shomareSabt + "  به " + tb_nam_inuse.Text;

            sharh = " فاکتور فروش اقساطی ";

            decimal ezafePardakht = 0;
            // The remainder here leaves out card payments and avarz, unlike g_bed above. It can
            // still go negative after the g_bed check passes: invoice 1,000, avarz 200 and
            // payments 1,100 give g_bed 100 but mandeFactor -100. In that case mablaghFactorKol
            // becomes 1,000 + 100 = 1,100.
            decimal mandeFactor = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_gamefactor.Text), "0")) - System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) - System.Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text, "0")) - System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0"));
            if (mandeFactor < 0)
            {
                ezafePardakht = Math.Abs(mandeFactor);
                mablaghFactorKol = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_gamefactor.Text), "0")) + ezafePardakht;
            }
            decimal jamDaryafti = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + System.Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text, "0")) + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) + System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_sumkart.Value), "0"));
            // The installment amount is ab plus avarz minus everything received, including card.
            // Example: ab 3,000, avarz 300 and receipts 1,300 give mablaghAghsati 2,000.
            decimal jamFactorBaAvarz = ab + System.Convert.ToDecimal(mainclass.Nz(ntb_avarz.Text.ToString(), "0"));
            string sharhFactor = sharh + " به " + tb_nam_inuse.Text + " (" + mainclass.Nz(tb_yaddasht.Text, "") + ")";
            int kolShakhs = run_sp.ckc(System.Convert.ToInt32(tb_codehesab_inuse.Text));
            int obdatoShakhs = run_sp.cmc(System.Convert.ToInt32(tb_codehesab_inuse.Text));
            int takhfifInt = System.Convert.ToInt32(mainclass.Nz(System.Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0"));
            string sharhFactor2 = sharh + tb_nam_inuse.Text;
            decimal mablaghAghsati = jamFactorBaAvarz - jamDaryafti;
            string sharhAghsat = " فروش اقساطی در ثبت به شماره  " + shomareSabt + "  به " + tb_nam_inuse.Text;
            string namShakhs = mainclass.Nz(tb_nam_inuse.Text, "");
            jamDaryafti = 0;

            string sharhKart = "کارت اعتباری شماره ثبت " + shomareSabt.Trim() + " از " + tb_nam_inuse.Text;
            decimal mablaghAvarz = System.Convert.ToDecimal(mainclass.Nz(System.Convert.ToString(ntb_avarz.Text), "0"));
            string sharhAvarz = "عوارض و مالیات فاکتور فروش اقساطی به شماره ثبت موقت " + shomareSabt.Trim() + " از " + tb_nam_inuse.Text;
            // Only the first tafseal row with st_taf = 14 is used. With no such row, its kol, moin
            // and id values go to the call as 0.
            DataSet dsAvarzTafsil = mainclass.selsql("select id,idkol,idmoin from dbo.tafseal where st_taf=14");
            int idKolAvarz = 0;
            int idObdatoAvarz = 0;
            int idTafsilAvarz = 0;
            if (dsAvarzTafsil.Tables[0].Rows.Count > 0)
            {
                idKolAvarz = System.Convert.ToInt32(dsAvarzTafsil.Tables[0].Rows[0]["idkol"]);
                idObdatoAvarz = System.Convert.ToInt32(dsAvarzTafsil.Tables[0].Rows[0]["idmoin"]);
                idTafsilAvarz = System.Convert.ToInt32(dsAvarzTafsil.Tables[0].Rows[0]["id"]);
            }
            #endregion

            // Checked only after all values are gathered, so a zero record number stops the save
            // before posting.
            if (System.Convert.ToDecimal(shomareSabt) == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }

            // Every argument is positional, so the order here must match the parameter list of
            // closeins_aghsati_sp exactly; adding or moving one value shifts the meaning of
            // everything after it. The same sale amounts and text sets appear twice, one with the
            // sale descriptions and one with the sharhMarjoo descriptions.
            run_sp.closeins_aghsati_sp(codeShakhs, mandShakhs, tshShakhs, tarikhMiladi, flagSabt, 0, sharhHaghZahme, mablaghVisit, mablaghVisit, 8,
                0, 0, 0, codeVisitor, shomareSabt, 0, mablaghVisit, mablaghVisit, 0, 8,
                109, sharhHaghVisit, sharhHaghZahme, 0, "", userId, userName, 0, 0, idKolNonaghd,
                kolVisitor, idObdatoNonaghd, obdatoVisitor, idTafsilNonaghd, codeVisitor, 0, 0, mandVisitor, "", tshVisitor,
                0, 0, 0, 0, false, false, idPc, 1, shomareSabt, mablaghForosh,
                0, 0, naghdForosh, takhfifForosh, chekForosh, 100, 1, 14, 3, sharhForosh,
                sharhVarizForosh, sharhTakhfifForosh, sharhChek, 0, yaddasht, "", "", "", 0, codeShakhsSabt,
                codeShakhsSabt, 0, 0, 0, 30, 2, 26, 5, 31, obdatoSandogh,
                27, 5, 0, idSandogh, 0, "", 0, idtotLong, 0, 0,
                0, false, false, mablaghForosh, 0, 0, naghdForosh, takhfifForosh, chekForosh, 100,
                1, 14, 3, sharhMarjoo, sharhVarizMarjoo, sharhTakhfifMarjoo, sharhChek, 0, yaddasht, "",
                0, codeShakhsSabt, 0, 0, 31, 2, 26, 5, 32, obdatoSandogh,
                27, 5, 0, 0, 0, "", 0, 0, 100, 0,
                "", 0, 0, 0, 25, 29, 57, 56, 0, 0,
                "", 0, jamFactorBaAvarz, 101, sharhFactor, 0, yaddasht, codeShakhsSabt, 0, 0,
                kolShakhs, obdatoShakhs, codeShakhsSabt, takhfifInt, mand2, tsh2, idtotLong, mablaghFactorKol, 0, 1,
                sharhFactor2, 0, 0, 0, 1, 0, 0, 0, 115, sharhKart,
                0, "", codeShakhsSabt, 0, 0, 0, 3, 0, 0, 0,
                0, "", mablaghAvarz, 0, 40, sharhAvarz, 0, "", 0, 0,
                0, 0, idKolAvarz, idObdatoAvarz, idTafsilAvarz, 0, 0, "", "", 0,
                idSandogh, 0, mablaghAghsati, 38, 42, 0, 150, sharhAghsat, namShakhs);

            // The invoice number is looked up from the record number through sharch_nf2. The cast
            // to int assumes idtot fits an int.
            string shomareFactor = run_sp.sharch_nf2((int)idtot);
            MessageBox.Show("شماره ثبت موقت " + System.Convert.ToString(idtot) + "شماره فاکتور " + shomareFactor, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            // Refreshes this form's totals for the saved record. This runs only after the posting
            // call has returned.
            refresh_sum_lasttot_close(System.Convert.ToInt64(idtot));
            dsNonaghd.Dispose();
            dsAvarzTafsil.Dispose();

            // The master form is found by name among open forms. If it is not open, the two
            // background jobs for the saved record and account are skipped.
            master masterForm = (master)Application.OpenForms["master"];
            if (masterForm != null)
            {
                masterForm.start_thread_calculation(System.Convert.ToInt64(idtot), 1);
                masterForm.start_thread_tasvie(System.Convert.ToInt32(tb_codehesab_inuse.Text));
            }
        }
    }
}
