/*
 * Handles cash-payment posting, spending a stored check, keyboard moves between grid tabs,
 * printing, and mouse-drag resizing of grids on the view form. A cash payment starts at the Return
 * key in ntb_pardakhtnaghd_KeyDown and passes several input checks. naghdcr then asks the database
 * whether the amount is allowed, and naghd_bed_view reads the party's balance, posts the document
 * through run_sp, stores the new balance and refreshes a1. Spending a check goes through two
 * chk_select lookups and a confirmation before forush_chk_view runs. The grid mouse handlers share
 * per-grid fields (x, y, stut and cm, with a digit suffix per grid). Together MouseDown, MouseMove
 * and MouseUp form a drag state machine that acts only while ctrl is 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class view:orginal1
    {
        /// <summary>
        /// Posts a cash payment for the party whose id is in tb_idcast. It reads the stored balance
        /// with view_sp and applies the amount from ntb_pardakhtnaghd. It records the document with
        /// run_sp.sanad_naghd_bed_sp and, on success, saves the new balance through run_sp.lt2,
        /// updates a1, reloads dg_sanadview and shows the report. It is only called after the
        /// checks in ntb_pardakhtnaghd_KeyDown and naghdcr have passed.
        /// </summary>
        private void naghd_bed_view()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            decimal mandehvalue = new decimal(0);
            // Convert.ToInt32 throws a FormatException if tb_idcast does not hold an integer; this
            // happens before the connection is opened.
            int Idcast = Convert.ToInt32(tb_idcast.Text);
            DataSet ds = new DataSet();
            // Value passed as @st to view_sp; the code afterwards reads the columns mand and tsh
            // from the first row of the first result table.
            int stut = 15;
            try
            {

                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", stut);
                cmd.Parameters.AddWithValue("@idcast", Idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "view_sp", er.Message.setlenformsg(),"15");
            }
            catch (Exception er)
            {
            run_sp.set_exception_log(Name, "no_sp,naghd_bed_view()", er.Message.setlenformsg(), "");

            }
            finally { con.Close(); }
            // An empty result means there is no stored balance, so the starting balance is 0.
            if (ds.Tables[0].Rows.Count == 0)
                mandehvalue = 0;
            else
                mandehvalue = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"].ToString().Nz("0"));

            string tsh;
            // With no row, tsh falls back to the same 8-character label tested below, but the
            // balance is already 0, so the sign flip changes nothing.
            if (ds.Tables[0].Rows.Count == 0)
                tsh = "بستانكار";
            else
                tsh = Convert.ToString(ds.Tables[0].Rows[0]["tsh"]);

            // Sign rule: the two labels used in this method are 8 and 6 characters long, so a
            // trimmed tsh of length 8 marks the balance as negative. Example: mand 500 with the
            // 8-character label becomes -500.
            if (tsh.Trim().Length == 8) mandehvalue *= -1;
            long mid;
            long sanadid;
            double numf;

            // numf is used twice: as the temporary registration number n shown to the user, and,
            // truncated to long, as the document number sanadid.
            numf = run_sp.numf();
            decimal n = Convert.ToDecimal(numf);
            string mtn0 = " پرداخت نقدي با شماره ثبت موقت" + n.ToString();

            //-------------------صندوق خرید نقدي--------------------------
            decimal mab_kharidnaghd= 0 ;

            decimal mab1 = Convert.ToDecimal(ntb_pardakhtnaghd.Value);

            // mid is passed with n to openreport once posting succeeds.
            mid= 4;

            // New signed balance = old balance - 0 + paid amount. Example: -500 with a payment of
            // 200 gives -300; an old balance of 100 with a payment of 50 gives 150.
            mandehvalue = Convert.ToDecimal(mandehvalue.ToString().Nz("0")) - Convert.ToDecimal(mab_kharidnaghd.ToString().Nz("0")) + Convert.ToDecimal(mab1.ToString().Nz("0"));
           string bed = "بدهكار";
            // A zero or negative result takes the 8-character label, and the value is then kept
            // unsigned. So -300 becomes 300 with that label, while 150 stays 150 with the
            // 6-character label.
            if (mandehvalue <= 0) bed = "بستانكار";
            mandehvalue = Math.Abs(mandehvalue);
           
            // The cast to long drops any fraction of numf; a result of 0 stops the posting further
            // down.
            sanadid = (long)numf;
            // mab, bed2, mab_chk and mab3 all hold the same paid amount. Together with the
            // constants that follow, they fill sanad_naghd_bed_sp's argument list in its
            // positional order.
            decimal mab = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal bed2 = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            DateTime ssdate = Convert.ToDateTime(mainclass.ToMiladiDate(mainclass.ShamsiDateNow()));
            int uid = 3;
            string mtn = " پرداخت نقدي به " + tb_nam.Text;
            int ms = 0;
            int mcen = 0;
            int newsanad = 0;
            int mchek = 0;
            string cstr1 = numf.ToString();
            decimal mab_chk = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal mab_naghd=0;
            decimal mab_haval= 0;
            decimal mab3 = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            int ndoreh = 2;
            int stut1 = 104;
            // Narrative strings built from numf and the party name in tb_nam; they are passed as
            // ndsh and ndsh1.
            string ndsh = "برداشت وجه از صندوق بابت ثبت شماره " + numf.ToString() + "(پرداخت شده به(آقاي/خانم/شركت " + tb_nam.Text;

            string ndsh1 = mtn0 + " به " + tb_nam.Text;
            int sal = 0;
            string serial = "";
            // idcast and idcast1 parse the same party id as the top of the method, this time after
            // trimming spaces.
            int idcast =Convert.ToInt32(tb_idcast.Text.Trim());
            int curuserid = rpti.curuserid();
            string uname = rpti.curusernam();
            int lock1 = 0;
            int mablagh_kala = 0;
            int mablagh_karmozd = 0;
            int sd_no = 2;
            int sd_id = 1;
            int oldcenter = 0;
            int oldnumber = 0;
            // Takes the highest tafseal id with stut 0 whose obdato row has st_obdato 1. If no row
            // matches, oldcenter and oldnumber stay 0.
            DataSet dscen7 = mainclass.selsql("select max(id) as sid from tafseal where stut=0 and idmoin in (select id from obdato where st_obdato=1)");
            if (dscen7.Tables[0].Rows.Count > 0)
            {
                // run_sp.cmc maps the tafseal id to the value passed as oldcenter; the same call
                // on the party id gives ncen below.
                oldcenter = run_sp.cmc(Convert.ToInt32 (dscen7.Tables[0].Rows[0]["sid"])); ;
                oldnumber = Convert.ToInt32(dscen7.Tables[0].Rows[0]["sid"]);
            }
            int ncen = run_sp.cmc(Convert.ToInt32(tb_idcast.Text.Trim()));

            int idcast1 = Convert.ToInt32(tb_idcast.Text.Trim());
            int idn = 0;
            decimal gheymat_bordro = new decimal(0);

            // oldmand receives the final unsigned balance after the payment, not the value read
            // from view_sp, because mandehvalue was already updated.
            decimal oldmand = mandehvalue;

            string sharh = "";

            string b_s = bed;
    
            long pvid = 0;
            int mbedkala = 0;
            int specialeid = 0;
            int chid = 0;

            bool checkvajh = false;

            bool factorfrosh=false;

            int master1 = 0;
            // readidpc1 supplies idmaster through its out parameter; a false return stops the
            // method before anything is posted.
            if (run_sp.readidpc1(out master1) == false)
            {
                MessageBox.Show("اشكال در اجراي تابع naghd_bas", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int idmaster = master1;


            // A document number of 0 means numf gave no usable number, so the posting is
            // abandoned.
            if (Convert.ToDecimal(sanadid) == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }
            // Arguments are positional and must match run_sp.sanad_naghd_bed_sp's parameter order;
            // the last two are passed as zero decimals.
            bool res = run_sp.sanad_naghd_bed_sp(sanadid, mab, bed2, ssdate, uid, mtn, ms, mcen, newsanad, cstr1, mab_chk, mab_naghd, mab_haval, mab3, ndoreh, stut1, ndsh, ndsh1, sal, serial, idcast, curuserid, uname, lock1, mablagh_karmozd, sd_no, sd_id, oldcenter, ncen, oldnumber, idcast1, idn, gheymat_bordro, oldmand, sharh, b_s, pvid, mbedkala, specialeid, chid, checkvajh, factorfrosh, idmaster, mablagh_kala, mchek, new decimal(0), new decimal(0));

            if (res == false)
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nbb", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int Idcast2 = Convert.ToInt32(tb_idcast.Text);
                // a1's balance and label are set before lt2 runs, so they show the new figures
                // even when lt2 returns false.
                a1.tb_mand.Text  = mainclass.cut_per(mainclass.Nz(mandehvalue.ToString(), "0"));
                a1.tb_tsh.Text = bed.Trim();
                // lt2 receives the party id, the unsigned new balance, the label chosen from its
                // sign, and the current time.
                bool ret = run_sp.lt2(Idcast2, mandehvalue, bed.Trim(), System.DateTime.Now);

                if (ret == false)
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {



                    MessageBox.Show("شماره ثبت موقت  " + n, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Reloads the documents grid for the party and moves to its last row.
                    sanad_select(Convert.ToInt32(tb_idcast.Text));
                    if (dg_sanadview.RowCount > 0) dg_sanadview.MoveLast();

                    // Finds the open master form by name; after the report dialog closes, n1
                    // starts start_thread_tasvie for the party.
                    master n1 = (master)Application.OpenForms["master"];

                    // The report dialog is shown modally and disposed before the thread is
                    // started.
                    openreport f = new openreport(n, mid);
                    myclass.s.showf_showdialog(f);
                    f.Dispose(); 
                    n1.start_thread_tasvie(Convert.ToInt32(tb_idcast.Text));
                }

            }

        
        }


 private  bool naghdcr()
 {
     

            int idcast ;
          int Result = 0;
          DateTime ssDate = System.DateTime.Now;
            idcast=Convert.ToInt32(tb_idcast.Text.Trim());
          SqlConnection con = new SqlConnection(mainclass.ConString());
          int stut = 22;
          try
          {
             con.Open();
             SqlCommand cmd = con.CreateCommand();
             cmd.CommandType = CommandType.StoredProcedure;
             cmd.CommandText = "sanad_sp";
             cmd.CommandTimeout =  15000;

             cmd.Parameters.AddWithValue("@st", stut);
             cmd.Parameters.AddWithValue("@id", idcast);
              cmd.Parameters.AddWithValue("@paydate", ssDate);
             cmd.Parameters.AddWithValue("@mab_chk", 0);
            // Only the cash amount is sent; the check and transfer amounts are passed as 0.
            cmd.Parameters.AddWithValue("@mab_naghd",Convert.ToDecimal(ntb_pardakhtnaghd.Value.ToString().Trim().Nz("0")));
            cmd.Parameters.AddWithValue("@mab_haval", 0);

             SqlDataAdapter adapter = new SqlDataAdapter(cmd);
             // The output parameter must be added before ExecuteNonQuery so that the procedure can
             // fill @res.
             SqlParameter outPutParameter = cmd.Parameters.Add("@res", SqlDbType.Int); outPutParameter.Direction = ParameterDirection.Output;
             cmd.ExecuteNonQuery();
             // If @res comes back as DBNull, the int cast throws; the general catch logs it and
             // Result stays 0.
             Result = (int)cmd.Parameters["@res"].Value;
         }
          catch (SqlException er)
          {
              MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(Name, "view_sp", er.Message.setlenformsg(),"22");
          }
          catch (Exception er)
          {
              run_sp.set_exception_log(Name,"no_sp,naghdcr()" , er.Message.setlenformsg(),"");
          }
          finally { con.Close(); }
          if (Result == 1)
          {
              MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              return false;
          }
          else
              return true;        
 }
        /// <summary>
        /// Right arrow switches to tab 5 and focuses dg_yadfactor_view. Return runs the cash flow:
        /// permission 117, a non-empty, numeric, non-negative and non-zero amount, then naghdcr and
        /// naghd_bed_view. Any failed check returns without posting.
        /// </summary>
        private void ntb_pardakhtnaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                tbc_view.SelectedIndex = 5;
                dg_yadfactor_view.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {

                if (mainclass.cup(117) == false)
                {
                    MessageBox.Show("شما مجوز ثبت  نقدي نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (string.IsNullOrEmpty(ntb_pardakhtnaghd.Text.Trim())) return;
                if (mainclass.IsNumeric(ntb_pardakhtnaghd.Value.ToString(), "", 0, 0) == false)
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_pardakhtnaghd.Focus();

                    return;
                }

                // A conversion error here is swallowed by the empty catch, and the zero check
                // below runs next.
                try
                {
                    if (Convert.ToDecimal(ntb_pardakhtnaghd.Value) < 0)
                    {
                        MessageBox.Show("مبلغ پرداخت منفی نمی تواند منفی باشد، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        ntb_pardakhtnaghd.Focus();

                        return;
                    }
                }
                catch { }
                // Convert.ToInt64 rounds to the nearest whole number, so a fractional amount such
                // as 0.4 counts as zero and is ignored.
                if (Convert.ToInt64(ntb_pardakhtnaghd.Value) == 0) return;
                if (naghdcr() == false) return;

                naghd_bed_view();
                // The field is cleared after posting, so a second Return finds it empty and
                // returns at the empty-text check.
                ntb_pardakhtnaghd.Text = "";
                ntb_pardakhtnaghd.Focus();
            }

        }

        /// <summary>
        /// Spends a stored check identified by the number typed in ntb_checkvagozari. It needs
        /// permission 165, the number must exist in dbo.fn_chk(), its stut must be 1, and the user
        /// must confirm the serial, bank and amount. Only then does forush_chk_view run. Right
        /// arrow behaves as in the cash field.
        /// </summary>
        private void ntb_checkvagozari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                tbc_view.SelectedIndex = 5;
                dg_yadfactor_view.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {

                if (mainclass.cup(165) == false)
                {
                    MessageBox.Show("شما مجوز فروش چك را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(ntb_checkvagozari.Text.Trim())) return;
                string numfacto = ntb_checkvagozari.Text.ToString().Trim();
                DataSet ds12 ;
                // A count query returns one row even when nothing matches, so the count itself
                // decides whether the check exists.
                ds12 = chk_select("select count(id) as c from dbo.fn_chk() where numfacto=@numfacto", numfacto);
                if (ds12.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds12.Tables[0].Rows[0]["c"]) == 0)
                    {

                        MessageBox.Show("چک با این شماره ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_checkvagozari.Focus();
                        ds12.Dispose();
                        return;

                    }
                }
                ds12.Dispose();
                // convert(decimal, mab) uses SQL Server's default scale of 0, so the amount shown
                // in the confirmation has no fractional part.
                DataSet ds = chk_select("select stut,bank,sh,convert(decimal,mab) as mab  from dbo.fn_chk() where numfacto=@numfacto", numfacto);
             
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 1)
                    {

                        MessageBox.Show("این چک نمی تواند خرج شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_checkvagozari.Focus();
                        ds.Dispose();
                        return;

                    }
                }
                // Row 0 is read without a guard; the count check above has already established
                // that a matching row exists.
                string serial = ds.Tables[0].Rows[0]["sh"].ToString().Trim();
                string nambank = ds.Tables[0].Rows[0]["bank"].ToString().Trim();
                string mab = ds.Tables[0].Rows[0]["mab"].ToString().Trim();
                if (MessageBox.Show("آیا می خواهید این چک با شماره سریال " + serial + " و نام بانک- " + nambank + " به مبلغ " + mab + " را خرج کنید ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    ds.Dispose();
                    return;
                }
                ds.Dispose();
                // forush_chk_view runs only after a Yes answer; both data sets are disposed before
                // it.
                forush_chk_view();

                ntb_checkvagozari.Text = "";
                ntb_checkvagozari.Focus();
            }

        }

        private DataSet chk_select(string sql, string numfacto)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            return ds;
        }

        private void ntb_checkvagozari_TextChanged(object sender, EventArgs e)
        {

        }

      


        /// <summary>
        /// On closing, a1 refreshes for the current party id and the form's settings are saved;
        /// Convert.ToInt64 throws if tb_idcast does not hold a number.
        /// </summary>
        private void view_FormClosing(object sender, FormClosingEventArgs e)
        {
            a1.refresh_screen2(Convert.ToInt64(tb_idcast.Text));
            CYVELIN.myclass.s.save_form_setting(this);
        }

      

        /// <summary>
        /// Pause clears the grid's sorts. Right moves to tab 2 and dg_sanadview; Left moves to tab
        /// 4 and dg_bankview. F5 and F2 need a current row, so they come after the Row check.
        /// </summary>
        private void dg_kalaveiw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
              CYVELIN.myclass.s.remove_gridex_sorts(dg_kalaveiw);


            }

            if (e.KeyCode == Keys.Right)
            {
                tbc_view.SelectedIndex = 2;
                dg_sanadview.Focus();
            }

            if (e.KeyCode == Keys.Left)
            {
                tbc_view.SelectedIndex = 4;
                dg_bankview.Focus();
            }

            if (dg_kalaveiw.Row < 0) return;

            if (e.KeyCode == Keys.F5)
            {
                // F5 opens the list_lot dialog, modally, for the id of the current row.
                int idcast = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());
                
                list_lot q = new list_lot (idcast);                
                myclass.s.showf_showdialog(q);
                q.Dispose();
            }
            if (e.KeyCode == Keys.F2)
            {
                int id = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());
                // DLookup reads mainid from mainfprc for the row's id. The id is an int, so the
                // condition text contains only digits. chprice then opens for that mainid.
                int mainid =Convert.ToInt32 ( mainclass.DLookup("mainid", "mainfprc", "id=" + id.ToString()));
                chprice f = new chprice(mainid);
                myclass.s.showf_showdialog(f);
                f.Dispose();
            }            
        }

        /// <summary>
        /// Pause clears the sorts. Right moves to tab 1 and dg_kalaveiw; Left moves to tab 3 and
        /// dg_kasr_ezafe_view.
        /// </summary>
        private void dg_bankview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_bankview);


            }

            if (e.KeyCode == Keys.Right)
            {
                tbc_view.SelectedIndex = 1;
                dg_kalaveiw.Focus();
            }

            if (e.KeyCode == Keys.Left)
            {
                tbc_view.SelectedIndex = 3;
                dg_kasr_ezafe_view.Focus();
            }


        }

        /// <summary>
        /// Holding Shift on a print button sets shiftstate to 1; btn_printhavale_Click passes that
        /// value to main.print_havale_view.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftstate = 1;
        }

        private void bt_printlistkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftstate = 1;
        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftstate = 1;
        }

        private void dg_kalaveiw_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
       }

        /// <summary>
        /// Pause clears the sorts. Right moves to tab 3 and dg_bankview; Left moves to tab 5 and
        /// dg_sanad_view.
        /// </summary>
        private void dg_kasr_ezafe_view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);


            }

            if (e.KeyCode == Keys.Right)
            {
                tbc_view.SelectedIndex = 3;
                dg_bankview.Focus();
            }
            if (e.KeyCode == Keys.Left)
            {
                tbc_view.SelectedIndex = 5;
                dg_sanad_view.Focus();
            }
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting window bound to this grid.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting  s = new frmgridxsetting(dg_kasr_ezafe_view);
                s.Show();
            }
        }

        private void dg_sanadview_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Uses the current document row only when its stut is 101 (mode 1) or 102 (mode 2); any
        /// other status does nothing. An empty grid returns at once.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if (!(dg_sanadview.RowCount > 0)) return;

            string numfact =dg_sanadview.GetRow().Cells["numfact"].Value.ToString().Trim ();
            int stut =Convert.ToInt32  (  dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
                main.print_havale_view(numfact,shiftstate,1);
            }
            else if (stut==102)
            {
                main.print_havale_view(numfact, shiftstate,2);
            }
        }

        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftstate = 1;
        }

        /// <summary>
        /// Permission 16 guards the chk dialog, which is shown modally and then disposed.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(16) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chk f = new chk();
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }
        /// <summary>
        /// A drag starts only while ctrl is 1. The press position is stored in x1 and y1, and stut
        /// = 1 marks the button as held.
        /// </summary>
        private void dg_sanadview_MouseDown(object sender, MouseEventArgs e)
        {


                if (ctrl == 1)
                {
                    x1 = e.X;
                    y1 = e.Y;
                    stut = 1;
                }
          
        }

        /// <summary>
        /// Releasing the button ends the drag whatever ctrl is: the flags are cleared and the grid
        /// gets back its navigator, vertical scroll bar and default cursor.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            dg_sanadview.RecordNavigator = true;
            dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_sanadview.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Two zones decide the mode. Within 25 pixels of the bottom edge, resize mode starts (cm
        /// 2) and the navigator and scroll bars are hidden. A point more than 40 from the top and
        /// more than 25 from the bottom leaves resize mode.
        /// </summary>
        private void dg_sanadview_MouseMove(object sender, MouseEventArgs e)
        {

                if (ctrl == 1)
                {
                    if (cm == 0 && (dg_sanadview.Height - e.Y) < 25)
                    {
                        cm = 2;
                        dg_sanadview.Cursor = Cursors.SizeNS;
                        dg_sanadview.RecordNavigator = false;
                        dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                    }
                    if (e.Y > 40 && ((dg_sanadview.Height - e.Y) > 25))
                    {
                        cm = 0;
                        dg_sanadview.Cursor = Cursors.Default;
                        dg_sanadview.RecordNavigator = true;
                        dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    }


                    // While the button is held in resize mode, the height changes by the vertical
                    // move since the last event. Example: with y1 at 200 and the pointer at 210,
                    // Height -= (200 - 210) grows the grid by 10, and y1 becomes 210.
                    if (stut == 1 && cm == 2)
                    {
                        int x = e.X;
                        int y = e.Y;

                        // Shrinking stops once the grid is under 30 pixels high.
                        if (e.Y < y1 &&
                        (dg_sanadview.Height) < 30
                        ) return;


                        // Growing stops once the combined height of the four grids reaches
                        // panel3.Top.
                        if (e.Y > y1 &&
                        (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                        {
                            return;
                        }

                        dg_sanadview.Height -= (y1 - y);
                        y1 = y;


                    }
                }
          
        }

        /// <summary>
        /// Same drag pattern for dg_kasr_ezafe_view, using its own fields x2, y2, stut2 and cm2 so
        /// that drags on different grids never share state.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseDown(object sender, MouseEventArgs e)
        {

                if (ctrl == 1)
                {
                    x2 = e.X;
                    y2 = e.Y;
                    stut2 = 1;
                }
           

        }

        private void dg_kasr_ezafe_view_MouseUp(object sender, MouseEventArgs e)
        {
            stut2 = 0;
            x2 = e.X;
            y2 = e.Y;
            cm2 = 0;
            dg_kasr_ezafe_view.RecordNavigator = true;
            dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kasr_ezafe_view.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same zones (40 from the top, 25 from the bottom) and the same limits (30 pixels,
        /// panel3.Top) as dg_sanadview, tracked in cm2 and stut2.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseMove(object sender, MouseEventArgs e)
        {

                if (ctrl == 1)
                {
                    if (cm2 == 0 && (dg_kasr_ezafe_view.Height - e.Y) < 25)
                    {
                        cm2 = 2;
                        dg_kasr_ezafe_view.Cursor = Cursors.SizeNS;
                        dg_kasr_ezafe_view.RecordNavigator = false;
                        dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                    }
                    if (e.Y > 40 && ((dg_kasr_ezafe_view.Height - e.Y) > 25))
                    {
                        cm2 = 0;
                        dg_kasr_ezafe_view.Cursor = Cursors.Default;
                        dg_kasr_ezafe_view.RecordNavigator = true;
                        dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    }


                    if (stut2 == 1 && cm2 == 2)
                    {
                        int x = e.X;
                        int y = e.Y;
                        if (e.Y < y2 &&
                        (dg_kasr_ezafe_view.Height) < 30
                        ) return;

                        if (e.Y > y2 &&
                        (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                        {
                            return;
                        }

                        // Example: with y2 at 120 and the pointer at 110, the height shrinks by 10
                        // and y2 becomes 110.
                        dg_kasr_ezafe_view.Height -= (y2 - y);
                        y2 = y;


                    }
                }
            
        }

        /// <summary>
        /// dg_kalaveiw keeps its drag state in x3, y3, stut3 and cm3.
        /// </summary>
        private void dg_kalaveiw_MouseDown(object sender, MouseEventArgs e)
        {

            if (ctrl == 1)
            {
                x3 = e.X;
                y3 = e.Y;
                stut3 = 1;
            }
            
        }

        /// <summary>
        /// Same resize zones and limits as the other grids, applied to dg_kalaveiw.
        /// </summary>
        private void dg_kalaveiw_MouseMove(object sender, MouseEventArgs e)
        {
                if (ctrl == 1)
                {

                    if (cm3 == 0 && (dg_kalaveiw.Height - e.Y) < 25)
                    {
                        cm3 = 2;
                        dg_kalaveiw.Cursor = Cursors.SizeNS;
                        dg_kalaveiw.RecordNavigator = false;
                        dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                    }

                    if (e.Y > 40 && ((dg_kalaveiw.Height - e.Y) > 25))
                    {
                        cm3 = 0;
                        dg_kalaveiw.Cursor = Cursors.Default;
                        dg_kalaveiw.RecordNavigator = true;
                        dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    }


                    if (stut3 == 1 && cm3 == 2)
                    {
                        int x = e.X;
                        int y = e.Y;
                        if (e.Y < y3 &&
                        (dg_kalaveiw.Height) < 30
                        ) return;

                        if (e.Y > y3 &&
                        (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                        {
                            return;
                        }

                        dg_kalaveiw.Height -= (y3 - y);
                        y3 = y;


                    }
                }
            
        }

        /// <summary>
        /// Ends any dg_kalaveiw drag and restores its navigator, scroll bar and cursor.
        /// </summary>
        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {
            stut3 = 0;
            x3 = e.X;
            y3 = e.Y;
            cm3 = 0;
            dg_kalaveiw.RecordNavigator = true;
            dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kalaveiw.Cursor = Cursors.Default;
        }

        /// <summary>
        /// dg_bankview stores its press position in x4 and y4 and sets stut4, in the same way as
        /// the other grids.
        /// </summary>
        private void dg_bankview_MouseDown(object sender, MouseEventArgs e)
        {

            if (ctrl == 1)
            {
                x4 = e.X;
                y4 = e.Y;
                stut4 = 1;
            }
        }
    }
}
