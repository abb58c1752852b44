/*
 * Handles the account form whose id is typed in tb_idcast: posting a cash payment, checking a cash
 * amount through sanad_sp, confirming a check looked up by the number in ntb_checkvagozari before
 * calling forush_chk_view, and moving between the grids on tbc_view. The cash path reads the
 * stored balance through view_sp and folds in the entered amount. It posts the document through
 * run_sp.sanad_naghd_bed_sp, and only then records the new balance with run_sp.lt2 and opens the
 * report. The print buttons share the shiftstate field, which their KeyDown handlers set. The grid
 * mouse handlers share position and mode fields that drive drag resizing when the ctrl field is 1.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;

namespace CYVELIN
{
    public partial class view : orginal1
    {
        /// <summary>
        /// Reads the account's stored balance, applies the cash amount from ntb_pardakhtnaghd,
        /// posts the document and then updates the balance. Each failure after the read shows a
        /// message and returns, so no later step of this method runs.
        /// </summary>
        private void naghd_bed_view()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            decimal mand = 0;
            // tb_idcast must hold an integer; Convert.ToInt32 throws here, before the connection
            // is opened, if it does not.
            Int32 id_obdato = Convert.ToInt32(tb_idcast.Text);
            DataSet ds_cast = new DataSet();
            int st = 15;
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // view_sp is called with @st 15 and the account id; the rest of the method reads
                // only the first row's mand and tsh columns.
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", id_obdato);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_cast.Clear();
                da.Fill(ds_cast);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument "15" matches the @st value sent to view_sp and is stored with
                // the exception log entry.
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message),"15");

            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghd_bed_view()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                cn.Close();
            }
            // With no row the balance starts at zero; otherwise the mand column is converted
            // through mainclass.Nz with "0" as its second argument.
            if (ds_cast.Tables[0].Rows.Count == 0) mand = 0;
            else mand = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ds_cast.Tables[0].Rows[0]["mand"]), "0"));


            string tsh;
            if (ds_cast.Tables[0].Rows.Count == 0) tsh = "بستانكار"; else tsh = Convert.ToString(ds_cast.Tables[0].Rows[0]["tsh"]);
            // The default label set above has eight characters, so it passes this test when no row
            // came back. A length of eight makes the balance negative: mand 500 becomes -500,
            // while zero stays zero.
            if (tsh.Trim().Length == 8) mand = mand * -1;


            // The value from run_sp.numf becomes avgcode. It is reused as the document number
            // (numfact), the receipt number sh_ghabz, inside the description texts and for the
            // report opened at the end.
            double idsanad = run_sp.numf();
            decimal avgcode = Convert.ToDecimal(idsanad);

            string txt = " پرداخت نقدي با شماره ثبت موقت" + avgcode.ToString();


            decimal mab_chk = 0;
            // mab_naghd, mabg, bed, mabf and mab_naghd1 all take the same ntb_pardakhtnaghd value.
            decimal mab_naghd =Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            // stut 4 is used only for the openreport call at the end.
            Int64 stut = 4;
            // New balance = old signed balance - check amount (0 here) + cash amount. Example: a
            // stored 500 with the eight-character label gives -500, and paying 200 gives -300.
            mand = Convert.ToDecimal(mainclass.Nz(mand.ToString(), "0"))- Convert.ToDecimal(mainclass.Nz(mab_chk.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(mab_naghd.ToString(), "0"));
            string tsh1 = "بدهكار";
            // Math.Abs runs on every path, not only inside the if. A result of -300 sets tsh1 to
            // the second label and mand to 300; +200 keeps the first label and stays 200; exactly
            // zero also takes the second label.
            if (mand <= 0) tsh1 = "بستانكار"; mand = Math.Abs(mand);
            Int64 numfact = (Int64)avgcode;
            decimal mabg = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal bed = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            // The posting date is today, built through mainclass.ShamsiDateNow and
            // mainclass.ToMiladiDate before Convert.ToDateTime parses it.
            DateTime tarikh = Convert.ToDateTime(mainclass.ToMiladiDate(mainclass.ShamsiDateNow()));


             int stut_sanad = 3;
             string  shrh =  " پرداخت نقدي به " + tb_nam.Text;
             int  is_chk =  0;
             int  isaccount =  0;
             int  cheshenaft =  0;
             int  isforosh =  0;
             string  sh_ghabz =  avgcode.ToString();
             decimal mabf = Convert.ToDecimal(ntb_pardakhtnaghd.Value); 
             decimal ch_faramin =  0;
             decimal hesab =  0; 
             decimal mab_naghd1 =  Convert.ToDecimal(ntb_pardakhtnaghd.Value); 
             int  stm_obdato =  2; 
             int  stforsh =  104;
             string rah = "برداشت وجه از صندوق بابت ثبت شماره " + avgcode.ToString() + "(پرداخت شده به(آقاي/خانم/شركت " + tb_nam.Text;
            string  nam_chk = txt + " به " + tb_nam.Text;
             int  ismojavez =  0; 
             string   shsh =  "";
            Int32 idmoin1 = Convert.ToInt32(tb_idcast.Text.Trim());
             int  id_user_tb =  CYVELIN.rpti.curuserid(); 
            string user_name = CYVELIN.rpti.curusernam();


            int ch_fac = 0;
            int ch_mahall = 0;
            int ch_mosavab = 0;
            int st_tracing_code = 2;
            int x_showstatus = 1;

            int idlast1 =0 ;
            int ic = 0;
           
            // Finds the largest tafseal id with stut 0 whose idmoin belongs to an obdato row with
            // st_obdato 1. The raw id goes to ic and its run_sp.cmc value to idlast1; both are
            // passed to the posting call.
            DataSet ds_last1 = mainclass.selsql("select max(id) as sid from tafseal where stut=0 and idmoin in (select id from obdato where st_obdato=1)");
            if (ds_last1.Tables[0].Rows.Count > 0)
            {
                idlast1 = (run_sp.cmc(Convert.ToInt32(ds_last1.Tables[0].Rows[0]["sid"])));
                ic = Convert.ToInt32(ds_last1.Tables[0].Rows[0]["sid"]);
            }
            // idmoin is the run_sp.cmc value of the account id, while idmoin1 and total_fac_no
            // keep the raw id.
            Int32 idmoin = (run_sp.cmc(Convert.ToInt32(tb_idcast.Text.Trim())));



              Int32  total_fac_no =Convert.ToInt32(tb_idcast.Text.Trim());
              Int32  main_id =       0;
              decimal portsant =  0;
               decimal mabf1= mand;
               string tracing_code1 =  "";
               string tsh2 =  tsh1;
               Int64  tavafoghnum =  0;
             Int32  bank_aut = 0; 
             Int32 mwc_id = 0;
             Int32 id_pos = 0;
              bool chk_forosh = false; bool chk_barg = false;
              int idpc2 = 0;
              // readidpc1 must succeed before posting. Its out value becomes shenase_naghd; on
              // failure the method returns before the posting call.
              if (!run_sp.readidpc1(out idpc2))
              {
                  MessageBox.Show("اشكال در اجراي تابع naghd_bas", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  return;
              }
              Int32 shenase_naghd = idpc2;

              // A zero document number from numf stops the method here, before anything is posted.
              if (Convert.ToDecimal(numfact) == 0)
              {
                  MessageBox.Show("اشکال در تخصیص شماره سند");
                  return;
              }
              // Every value gathered above goes to run_sp.sanad_naghd_bed_sp in this fixed order.
              // mabf1 carries the new absolute balance and tsh2 its label, and the three trailing
              // zeros are passed as literals.
              if (!run_sp.sanad_naghd_bed_sp(numfact, mabg, bed, tarikh, stut_sanad, shrh,
                     is_chk, isaccount, cheshenaft, sh_ghabz, mabf, ch_faramin, hesab,
                     mab_naghd1, stm_obdato, stforsh, rah, nam_chk, ismojavez, shsh, idmoin1, id_user_tb,
                     user_name, ch_fac, ch_mosavab, st_tracing_code, x_showstatus, idlast1, idmoin, ic,
                     total_fac_no, main_id, portsant, mabf1, tracing_code1, tsh2, tavafoghnum,
                     bank_aut, mwc_id, id_pos, chk_forosh, chk_barg, shenase_naghd, ch_mahall, isforosh,
                     0, 0, 0))
              {
                  MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nbb", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  return;
              }

              
              
              Int32 cast = Convert.ToInt32(tb_idcast.Text);
                // The a1 text boxes are written before run_sp.lt2 runs, so they show the new
                // balance even if lt2 then returns false.
                a1.tb_mand.Text = mainclass.cut_per( mainclass.Nz(mand.ToString(), "0"));
                a1.tb_tsh.Text = tsh1.Trim();
                // lt2 receives the account id, the new balance, its label and the current time.
                // Only when it succeeds does the form show avgcode, reload the documents grid and
                // open the report.
                if (!run_sp.lt2(cast, mand, tsh1.Trim(), System.DateTime.Now))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    MessageBox.Show("شماره ثبت موقت  " + avgcode, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Reloads dg_sanadview for the account and moves to the last row when there
                    // are rows.
                    sanad_select(Convert.ToInt32(tb_idcast.Text));
                    if (dg_sanadview.RowCount > 0) dg_sanadview.MoveLast();


                    // The open form named master is fetched and cast. start_thread_tasvie is
                    // called on it only after the report dialog has closed and been disposed.
                    master mf1 = (master)Application.OpenForms["master"];
                    openreport f11 = new openreport(avgcode, stut);
                    CYVELIN.myclass.s.showf_showdialog(f11);
                    f11.Dispose();
                    mf1.start_thread_tasvie(Convert.ToInt32(tb_idcast.Text));
                }
        }

        private bool naghdcr()
        {
            int mab_chk1;
            int res = 0;
            DateTime paydate = DateTime.Now;

            mab_chk1 = Convert.ToInt32(tb_idcast.Text.Trim());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int st = 22;
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", mab_chk1);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@mab_chk", 0);
                cmd.Parameters.AddWithValue("@mab_naghd", Convert.ToDecimal(mainclass.Nz(ntb_pardakhtnaghd.Value.ToString().Trim(), "0")));
                cmd.Parameters.AddWithValue("@mab_haval", 0);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                SqlParameter Result = cmd.Parameters.Add("@res", SqlDbType.Int);
                // @res is read right after ExecuteNonQuery. If the call throws, res keeps its
                // initial 0 and the method returns true.
                Result.Direction = ParameterDirection.Output; cmd.ExecuteNonQuery(); res = (int)cmd.Parameters["@res"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message), "22");
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                cn.Close();
            }

            if (res == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return false;
            }
            return true;

        }

       /// <summary>
       /// Right arrow moves to tab 5 and focuses dg_yadfactor_view. On Return the key is
       /// suppressed, permission 117 is checked through mainclass.cup, and an empty amount ends the
       /// handler.
       /// </summary>
       private void ntb_pardakhtnaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode==Keys.Right) {tbc_view.SelectedIndex=5;dg_yadfactor_view.Focus();}
           if (e.KeyCode == Keys.Return)
           {
               e.SuppressKeyPress = true;
               if (!mainclass.cup(117)) { MessageBox.Show("شما مجوز ثبت  نقدي نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); e.SuppressKeyPress = true; return; }
               if (string.IsNullOrEmpty(ntb_pardakhtnaghd.Text.Trim())) { e.SuppressKeyPress = true; return; }
           }

        }

       private DataSet chk_select(string sql, string numfacto)
       {
           DataSet ds = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());
           try
           {
               cn.Open();
               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = sql;
               cmd.Parameters.AddWithValue("@numfacto", numfacto);
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               da.Fill(ds);
           }
           catch (Exception ex)
           {
               run_sp.set_exception_log(this.Name, "no_sp,chk_select()", extention.setlenformsg(ex.Message), "");
           }
           finally
           {
               cn.Close();
           }
           // When Fill never ran, an empty table is added so callers can index Tables[0] without
           // an index error; that table has no rows.
           if (ds.Tables.Count == 0) ds.Tables.Add();
           return ds;
       }

       /// <summary>
       /// On Return the handler runs these checks in order: permission 165, a non-empty box, the
       /// check exists, and its stut is 1. It then asks a Yes/No question showing serial, bank and
       /// amount. Only Yes reaches forush_chk_view, after which the box is cleared and refocused.
       /// </summary>
       private void ntb_checkvagozari_KeyDown(object sender, KeyEventArgs e)
       {
           if (e.KeyCode == Keys.Right) { tbc_view.SelectedIndex = 5; dg_yadfactor_view.Focus(); }
           if (e.KeyCode == Keys.Return)
           {
               e.SuppressKeyPress = true;
               if (!mainclass.cup(165)) { MessageBox.Show("شما مجوز فروش چك را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); e.SuppressKeyPress = true; return; }
               if (string.IsNullOrEmpty(ntb_checkvagozari.Text.Trim())) { e.SuppressKeyPress = true; return; }

               // A count of zero rejects the number. If the count query returned no row at all,
               // the handler goes on to the detail query.
               DataSet ds_chk_num = chk_select("select count(id) as c from dbo.fn_chk() where numfacto=@numfacto", ntb_checkvagozari.Text.ToString().Trim());
               if (ds_chk_num.Tables[0].Rows.Count > 0)
               {
                   if (Convert.ToInt32(ds_chk_num.Tables[0].Rows[0]["c"]) == 0)
                   {
                       MessageBox.Show("چک با این شماره ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                       ntb_checkvagozari.Focus(); ds_chk_num.Dispose(); e.SuppressKeyPress = true; return;
                   }
               }
               ds_chk_num.Dispose();

               // The detail query reads stut, bank, sh and mab (converted to decimal) for the same
               // number.
               DataSet ds_chk = chk_select("select stut,bank,sh,convert(decimal,mab) as mab  from dbo.fn_chk() where numfacto=@numfacto", ntb_checkvagozari.Text.ToString().Trim());
               if (ds_chk.Tables[0].Rows.Count > 0)
               { if (Convert.ToInt32(ds_chk.Tables[0].Rows[0]["stut"]) != 1) { MessageBox.Show("این چک نمی تواند خرج شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_checkvagozari.Focus(); ds_chk.Dispose(); e.SuppressKeyPress = true; return; } }
               // Reads the first detail row; the stut test above ran only when such a row exists.
               string chk_sh     = ds_chk.Tables[0].Rows[0]["sh"].ToString().Trim();
               string chk_bank   = ds_chk.Tables[0].Rows[0]["bank"].ToString().Trim();
               string chk_mab    = ds_chk.Tables[0].Rows[0]["mab"].ToString().Trim();

               if (MessageBox.Show("آیا می خواهید این چک با شماره سریال " + chk_sh + " و نام بانک- " + chk_bank + " به مبلغ " + chk_mab + " را خرج کنید ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            { ds_chk.Dispose(); e.SuppressKeyPress = true; return; }
                      ds_chk.Dispose();
                      forush_chk_view();
                      ntb_checkvagozari.Text = ""; ntb_checkvagozari.Focus(); e.SuppressKeyPress = true;


           }

       }

       private void ntb_checkvagozari_TextChanged(object sender, EventArgs e)
       {

       }

       /// <summary>
       /// On closing, the account id goes to a1.refresh_screen2, this form's settings are saved,
       /// and focus moves to a1.dg_agnasa1.
       /// </summary>
       private void view_FormClosing(object sender, FormClosingEventArgs e)
       {

           a1.refresh_screen2(Convert.ToInt64((tb_idcast.Text)));
           myclass.s.save_form_setting(this);
           a1.dg_agnasa1.Focus();

       }

       /// <summary>
       /// Pause clears the grid's sorting through remove_gridex_sorts, and Right and Left switch to
       /// tabs 2 and 4. F5 and F2 read the current row's id, so they are skipped when
       /// dg_kalaveiw.Row is negative.
       /// </summary>
       private void dg_kalaveiw_KeyDown(object sender, KeyEventArgs e)
       {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_kalaveiw);
            }         
            if (e.KeyCode == Keys.Right) { tbc_view.SelectedIndex = 2; dg_sanadview.Focus(); }
           if (e.KeyCode == Keys.Left) { tbc_view.SelectedIndex = 4; dg_bankview.Focus(); }
           if (dg_kalaveiw.Row < 0) return;
           if (e.KeyCode == Keys.F5)
           {
               Int32 ff = Convert.ToInt32((dg_kalaveiw.GetValue("id")).ToString());

               list_lot f99 = new list_lot(ff);
               CYVELIN.myclass.s.showf_showdialog(f99);
               f99.Dispose();
           }
            if (e.KeyCode == Keys.F2)
            {
               Int32 id = Convert.ToInt32((dg_kalaveiw.GetValue("id")).ToString());
               // F2 maps the row id to mainid through mainclass.DLookup on mainfprc and opens
               // chprice for that mainid; F5 opens list_lot with the id itself.
               Int32 mainid = Convert.ToInt32(mainclass.DLookup("mainid", "mainfprc", "id=" + id.ToString()));
               chprice f99 = new chprice(mainid);
               CYVELIN.myclass.s.showf_showdialog(f99);
               f99.Dispose();

            }

        }

        /// <summary>
        /// Pause clears this grid's sorting; Right goes to tab 1 and dg_kalaveiw, Left to tab 3 and
        /// dg_kasr_ezafe_view.
        /// </summary>
        private void dg_bankview_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_bankview);
            } 
            if (e.KeyCode == Keys.Right) { tbc_view.SelectedIndex = 1; dg_kalaveiw.Focus(); }
            if (e.KeyCode == Keys.Left) { tbc_view.SelectedIndex = 3; dg_kasr_ezafe_view.Focus(); }
           

        }

        /// <summary>
        /// Holding Shift while pressing a key on a print button sets shiftstate to 1;
        /// btn_printhavale_Click passes that field to main.print_havale_view.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.Shift) shiftstate = 1; 
        }

        private void bt_printlistkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;            
        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void dg_kalaveiw_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Pause clears sorting; Right goes to tab 3 and dg_bankview, Left to tab 5 and
        /// dg_sanad_view.
        /// </summary>
        private void dg_kasr_ezafe_view_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);
            }
            
            if (e.KeyCode == Keys.Right) { tbc_view.SelectedIndex = 3; dg_bankview.Focus(); }
            if (e.KeyCode == Keys.Left) { tbc_view.SelectedIndex = 5; dg_sanad_view.Focus(); }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            { 
                frmgridxsetting f = new frmgridxsetting(dg_kasr_ezafe_view); f.Show();

            }
        }

        private void dg_sanadview_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Prints only when dg_sanadview has rows. A current-row stut of 101 selects mode 1 and 102
        /// selects mode 2; any other stut prints nothing.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if (!(dg_sanadview.RowCount > 0)) return;
     
           string numfact=((object)dg_sanadview.GetRow().Cells["numfact"].Value).ToString().Trim();
           int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
           if (stut == 101)
           {
               main.print_havale_view(numfact, shiftstate,1);
           }
           else if (stut==102)
           {
               main.print_havale_view(numfact, shiftstate, 2);
           }
        }
        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            // Permission 16 is required before the chk form is shown modally and then disposed.
            if (!mainclass.cup(16)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            chk f = new chk();
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// When ctrl is 1, the press position is stored and stut is set to 1, marking a drag that
        /// MouseMove can turn into a resize.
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
        /// Releasing the button always clears stut and cm, stores the release position, and
        /// restores the navigator, vertical scroll bar and default cursor, whatever ctrl holds.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {
          stut = 0;
          x1 = e.X;
          y1 = e.Y;
          cm = 0;
          this.dg_sanadview.RecordNavigator = true;
          dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
          dg_sanadview.Cursor = Cursors.Default;       
        }

        /// <summary>
        /// Acts only when ctrl is 1. A pointer within 25 px of the bottom edge sets cm to 2 and
        /// shows a north-south cursor with the navigator and scroll bars hidden. Moving more than
        /// 40 px below the top and more than 25 px above the bottom sets cm back to 0 and restores
        /// them.
        /// </summary>
        private void dg_sanadview_MouseMove(object sender, MouseEventArgs e)
        {
         if (ctrl == 1)
            {

                if (cm == 0 && dg_sanadview.Height-e.Y <25  )
                {
                    cm = 2;
                    dg_sanadview.Cursor = Cursors.SizeNS;
                    this.dg_sanadview.RecordNavigator = false;
                    dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y>40 && dg_sanadview.Height - e.Y > 25)
                {
                    cm = 0;
                    dg_sanadview.Cursor = Cursors.Default;
                    this.dg_sanadview.RecordNavigator = true;
                    dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    
                }

                // During a drag with cm at 2, the height follows the pointer: y1 300 and y5 310
                // give Height -= -10, so the grid grows 10 px, and y1 becomes 310 for the next
                // move.
                if (stut == 1 && cm==2)
                {
                    int x5 = e.X; int y5 = e.Y;
                    // Shrinking stops once the height is under 30 px; growing stops when the four
                    // grids' heights together reach panel3.Top.
                    if (e.Y < y1 && dg_sanadview.Height < 30) return;
                    if (e.Y > y1 && dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height >= panel3.Top) return;
                    dg_sanadview.Height -= (y1 - y5); y1 = y5;
                }
            }
        }

        /// <summary>
        /// Starts a dg_kasr_ezafe_view drag the same way, storing x2, y2 and stut2.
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

        /// <summary>
        /// Always clears stut2 and cm2 and restores this grid's navigator, scroll bar and cursor.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseUp(object sender, MouseEventArgs e)
        {
             stut2 = 0;
            x2 = e.X;
            y2 = e.Y;
            cm2 = 0;
            this.dg_kasr_ezafe_view.RecordNavigator = true;
            dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kasr_ezafe_view.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same resize rules as dg_sanadview_MouseMove but with x2, y2, stut2 and cm2, so
        /// each grid keeps its own drag state.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseMove(object sender, MouseEventArgs e)
        {
         if (ctrl == 1)
            {

                if (cm2 == 0 && dg_kasr_ezafe_view.Height -e.Y <25  )
                {
                    cm2 = 2;
                    dg_kasr_ezafe_view.Cursor = Cursors.SizeNS;
                    this.dg_kasr_ezafe_view.RecordNavigator = false;
                    dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && dg_kasr_ezafe_view.Height - e.Y > 25)
                {
                    cm2 = 0;
                    dg_kasr_ezafe_view.Cursor = Cursors.Default;
                    this.dg_kasr_ezafe_view.RecordNavigator = true;
                    dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    
                }

                if (stut2 == 1 && cm2 == 2)
               {
                   int x5 = e.X; int y5 = e.Y;
                   
                   if (e.Y < y2 && dg_kasr_ezafe_view.Height < 30) return;
                   if (e.Y > y2 && dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height >= panel3.Top) return;
                   dg_kasr_ezafe_view.Height -= (y2 - y5); y2 = y5;
               }
            }
        }

        /// <summary>
        /// Starts a dg_kalaveiw drag the same way, storing x3, y3 and stut3.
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
        /// Uses the same resize rules and limits with x3, y3, stut3 and cm3.
        /// </summary>
        private void dg_kalaveiw_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm3 == 0 && dg_kalaveiw.Height - e.Y < 25)
                {
                    cm3 = 2;
                    dg_kalaveiw.Cursor = Cursors.SizeNS;
                    this.dg_kalaveiw.RecordNavigator = false;
                    dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && dg_kalaveiw.Height - e.Y > 25)
                {
                    cm3 = 0;
                    dg_kalaveiw.Cursor = Cursors.Default;
                    this.dg_kalaveiw.RecordNavigator = true;
                    dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;

                }

                if (stut3 == 1 && cm3 == 2)
                {
                    int x5 = e.X; int y5 = e.Y;

                    if (e.Y < y3 && dg_kalaveiw.Height < 30) return;
                    if (e.Y > y3 && dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height >= panel3.Top) return;
                    dg_kalaveiw.Height -= (y3 - y5); y3 = y5;
                }
            }

        }

        /// <summary>
        /// Always clears stut3 and cm3 and restores dg_kalaveiw's navigator, scroll bar and cursor.
        /// </summary>
        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {
            stut3 = 0;
            x3 = e.X;
            y3 = e.Y;
            cm3 = 0;
            this.dg_kalaveiw.RecordNavigator = true;
            dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kalaveiw.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts a dg_bankview drag the same way, storing x4, y4 and stut4 when ctrl is 1.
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
