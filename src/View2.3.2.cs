/*
 * Posts the amount typed in ntb_pardakhtnaghd against the id in tb_idcast, hands on a registered
 * item found by the number typed in ntb_checkvagozari, and lets the user drag-resize the stacked
 * grids. Pressing Enter in the amount box runs permission and value checks. naghdcr then asks
 * sanad_sp whether the amount is accepted, and only after that does naghd_bed_view read the
 * balance, work out the new one and post it through run_sp. The number box looks up its row twice
 * through sel_chk and dbo.fn_chk(), then asks for confirmation before calling forush_chk_view.
 * Shift in the print buttons sets shiftstate for btn_printhavale_Click, and while ctrl is 1 each
 * grid's mouse handlers share their own x, y, stut and cm fields to resize that grid.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus;
using Janus.Windows;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.Sql;
using System.Data ;
using ScrollBars = Janus.Windows.GridEX.ScrollBars;
 namespace CYVELIN
{
    public partial class view2:orginal1 
    {

        /// <summary>
        /// Reads the current balance for tb_idcast through view_sp and adds the entered amount to
        /// it. It then posts everything through run_sp.sanad_naghd_bed_sp and, on success, updates
        /// a1, calls run_sp.lt2, reloads dg_sanadview, shows the report and starts
        /// start_thread_tasvie. Each failing step shows a message and returns, so the later steps
        /// do not run.
        /// </summary>
        private void naghd_bed_view()
        {
            // This connection serves only the balance query and is closed in the finally block;
            // later database work goes through mainclass and run_sp.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            decimal mandi = 0;
            // Convert.ToInt32 throws a FormatException on non-numeric text, before any database
            // work starts.
            int idc = Convert.ToInt32(tb_idcast.Text );
            DataSet ds = new DataSet();
            // Passed as @st with @idcast to view_sp; the first row of the first result set
            // supplies the mand and tsh columns read below.
            int st = 15;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "view_sp";
                // CommandTimeout is in seconds, so a slow view_sp may run for a long time before a
                // SqlException is raised.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idc);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (SqlException sexp)
            {
                MessageBox.Show(extention.setlenformsg(sexp.Message), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                // Logs the form name, the procedure name and "15", the same value sent as @st, so
                // the entry can be matched to this call.
                run_sp. set_exception_log(this.Name, "view_sp", extention.setlenformsg(sexp.Message), "15");

            }
            catch (Exception exp)
            {
                // Errors that are not from SQL are only logged; the user sees no message here.
                run_sp.set_exception_log(this.Name, "no_sp,naghd_bed_view()", extention.setlenformsg(exp.Message), "");


            }

            finally { cnn.Close(); }
            // With no row the starting balance is 0; otherwise it is the mand column of the first
            // row.
            if (ds.Tables[0].Rows.Count == 0) mandi = 0;
            else mandi = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ds.Tables[0].Rows[0]["mand"]), "0"));
            string @tsh;
            // With no row the label defaults to a fixed string, and the length check below treats
            // it like a returned label of the same length.
            if (ds.Tables[0].Rows.Count == 0) tsh = "بستانكار";
            else tsh = Convert.ToString(ds.Tables[0].Rows[0]["tsh"]);
            // A label whose trimmed length is 8, the same length as the default label above, makes
            // the balance negative. Example: mand 500 with such a label gives -500.
            if (tsh.Trim().Length == 8) mandi = mandi * (-1);

            // n is used as the number in the descriptions, in comment, in bedbs and in the report
            // opened on success.
            double nn = run_sp.numf();

            decimal n = Convert.ToDecimal(nn);
            string t = " پرداخت نقدي با شماره ثبت موقت" + n.ToString();



            // w1 stays 0, so subtracting it below leaves the value unchanged.
            decimal w1 = 0;

            decimal b1 = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            long stut = 4;
            // New balance = signed old balance - w1 + entered amount. Example: -500 - 0 + 200 =
            // -300.
            mandi = Convert.ToDecimal(mainclass.Nz(mandi.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(w1.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(b1.ToString(), "0"));
            string @tsh1 = "بدهكار";
            // A result of zero or below takes the default label; a positive result keeps the other
            // one. So -300 gets the default label.
            if (mandi <= 0) tsh1 = "بستانكار";
            // Only the absolute value goes on from here, with the side carried in tsh1. The
            // example stores 300.
            mandi = Math.Abs(mandi);
            // The cast to long drops any fraction of n.
            long bedbs = (long)n;
            decimal mab = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal petti = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            // Builds the date from mainclass.ShamsiDateNow() passed through
            // mainclass.ToMiladiDate, then parsed by Convert.ToDateTime.
            DateTime @paydate = Convert.ToDateTime(mainclass.ToMiladiDate(mainclass.ShamsiDateNow()));
            int typechk = 3;
            string nam = " پرداخت نقدي به " + tb_nam.Text;
            int matv = 0;
            int file = 0;
            int filem = 0;
            int path = 0;
            string comment = n.ToString();
            decimal codebank = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal codedana = 0;
            decimal avale = 0;
            decimal tmoney = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            int moenTran1 = 2;
            int typ = 104;
            // Built from n and tb_nam so the posted rows carry the same number shown to the user
            // at the end.
            string nameMoeinTran = "برداشت وجه از صندوق بابت ثبت شماره " + n.ToString() + "(پرداخت شده به(آقاي/خانم/شركت " + this.tb_nam.Text;
            string nameMoeinTran1 = t + " به " + tb_nam.Text;
            int mre = 0;
            string tozihnaghdd = "";
            // The same id as idc, trimmed before conversion.
            int modid = Convert.ToInt32(tb_idcast.Text.Trim());
            int user_code = rpti.curuserid();
            string user_name = rpti.curusernam();
            int sh3rmx = 0;
            int sh4rmx = 0;
            int checkcomment1 = 0;
            int stuttran = 2;
            int stuttran1 = 1;


            int aydt = 0;
            int navix = 0;
            // Takes the largest tafseal id with stut 0 whose idmoin is in obdato with st_obdato 1.
            // navix keeps it as is, and aydt keeps it after run_sp.cmc.
            DataSet cnsmx = mainclass.selsql("select max(id) as sid from tafseal where stut=0 and idmoin in (select id from obdato where st_obdato=1)");
            if (cnsmx.Tables[0].Rows.Count > 0)
            {
                aydt = run_sp.cmc(Convert.ToInt32(cnsmx.Tables[0].Rows[0]["sid"]));
                navix = Convert.ToInt32(cnsmx.Tables[0].Rows[0]["sid"]);
            }
            // Cid is the id after run_sp.cmc, while Codhv is the plain id; both are passed on.
            int Cid = run_sp.cmc(Convert.ToInt32(tb_idcast.Text.Trim()));
            int Codhv = Convert.ToInt32(tb_idcast.Text.Trim());
            int code5 = 0;
            decimal varadi = 0;
            // bed and tsh2 carry the absolute new balance and its label into the posting call.
            decimal @bed = mandi;
            string @desc1 = "";
            string @tsh2 = tsh1;
            long num21 = 0;
            int beginnum21 = 0;
            int enddate21 = 0;
            int startdate21 = 0;
            bool chk6 = false;
            bool nobat = false;
            int moenid = 0;
            // run_sp.readidpc1 must succeed and fill moenid before posting; if it fails, a message
            // appears and nothing is written.
            if (!run_sp.readidpc1(out moenid))
            {
                MessageBox.Show("اشكال در اجراي تابع naghd_bas", "نرم افزار حسابداري صبا",
MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
                return;
            }

            int moenid4 = moenid;

            {
                // Sends every value prepared above, plus two zero decimals at the end. A false
                // result shows an error and returns before a1, lt2 or the grid are touched.
                if (!run_sp.sanad_naghd_bed_sp(bedbs, mab, petti, @paydate, typechk, nam, matv, file, filem,
                    comment, codebank, codedana, avale, tmoney, moenTran1, typ, nameMoeinTran,
                    nameMoeinTran1, mre, tozihnaghdd, modid, user_code, user_name, sh3rmx, checkcomment1,
                    stuttran, stuttran1, aydt, Cid, navix, Codhv, code5, varadi, bed, desc1, tsh2,
                    num21, beginnum21, enddate21, startdate21, chk6, nobat, moenid4, sh4rmx, path,
                    new decimal(0), new decimal(0)))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nbb",
                        "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    int m = Convert.ToInt32(tb_idcast.Text);
                    // a1's balance and label fields are set before lt2 runs, so they show the new
                    // values even when lt2 then fails.
                    a1.tb_mand.Text = mainclass.cut_per(mainclass.Nz(mandi.ToString(), "0"));
                    a1.tb_tsh.Text = tsh1.Trim();
                    // Records the id, new balance, label and current time through run_sp.lt2; a
                    // false result stops before the success message and report.
                    if (!run_sp.lt2(m, mandi, tsh1.Trim(), System.DateTime.Now))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد!", "نرم افزار حسابداري صبا",
  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
  MessageBoxOptions.RightAlign);
                        return;
                        
                    }
                    else
                    {
                        // Shows n, the same number used in the descriptions and in the report
                        // below.
                        MessageBox.Show("شماره ثبت موقت  " + n, "نرم افزار حسابداري صبا",
 MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
 MessageBoxOptions.RightAlign);
                        // Reloads dg_sanadview for the id and moves to its last row when it has
                        // any rows.
                        sanad_select(Convert.ToInt32(tb_idcast.Text));
                        if (dg_sanadview.RowCount > 0)
                            dg_sanadview.MoveLast();
                        // The master form is looked up by name in Application.OpenForms before the
                        // modal report and used only after the report closes.
                        master frmn = (master)Application.OpenForms["master"];
                        // This local stut (4) hides the field stut that the mouse handlers use, so
                        // the field is not changed here.
                        openreport rep = new openreport(n, stut);
                        myclass.s.showf_showdialog( rep);
                        // The report is shown modally and disposed once it returns.
                        rep.Dispose();


                        // Called last, after the report dialog is closed, with the same id.
                        frmn.start_thread_tasvie(Convert.ToInt32(tb_idcast.Text));
                    }
                }
            }
        }



        
        private bool naghdcr()
        {
            int res;
            int n;
             n = 0;
             DateTime dnow = DateTime.Now;
             // Trimmed here, so surrounding spaces in tb_idcast do not break the conversion.
             res = Convert.ToInt32(tb_idcast.Text.Trim());
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int st = 22;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", res);
                cmd.Parameters.AddWithValue("@paydate", dnow);
                // Only @mab_naghd carries the entered amount; @mab_chk and @mab_haval are sent as
                // 0.
                cmd.Parameters.AddWithValue("@mab_chk", 0);
               cmd.Parameters.AddWithValue("@mab_naghd",
                    Convert.ToDecimal( mainclass.Nz(ntb_pardakhtnaghd.Value.ToString().Trim(),"0")));
                cmd.Parameters.AddWithValue("@mab_haval", 0);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                SqlParameter prm = cmd.Parameters.Add("@res", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The output value is read once ExecuteNonQuery has run.
                n = (int)cmd.Parameters["@res"].Value;

            }
            catch (SqlException sexp)
            {
                MessageBox.Show(extention.setlenformsg(sexp.Message), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                run_sp. set_exception_log(this.Name, "view_sp", extention.setlenformsg(sexp.Message), "22");

            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(exp.Message), "");
                

            }

            finally { cnn.Close(); }
            // If the call threw, n keeps its starting 0 and the method still returns true, so the
            // caller goes on to naghd_bed_view.
            if (n == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا",
           MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
           MessageBoxOptions.RightAlign);
                return false;
    
            }
 
 
            return true;
        
        }


        /// <summary>
        /// On Enter, the checks run in this order: permission 117, empty text, numeric test,
        /// negative value, zero value. naghdcr comes next, and naghd_bed_view runs only if every
        /// check passes.
        /// </summary>
        private void ntb_pardakhtnaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Without permission 117 a message appears and nothing else runs.
                if (!mainclass.cup(117))
                {
                    MessageBox.Show("شما مجوز ثبت  نقدي نداريد ",
   "نرم افزار حسابداري صبا",
   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
   MessageBoxOptions.RightAlign);
                    return;
                
                
                }
                // Empty text returns silently, without a message.
                if (String.IsNullOrEmpty(ntb_pardakhtnaghd.Text.Trim()))

                    return;
                if (!mainclass.IsNumeric(ntb_pardakhtnaghd.Value.ToString(), "", 0, 0))
                {
                    System.Windows.Forms.MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    ntb_pardakhtnaghd.Focus(); return;
                }

                // If Convert.ToDecimal throws, the empty catch swallows it and control goes on to
                // the zero check.
                try
                {
                    if (Convert.ToDecimal(ntb_pardakhtnaghd.Value ) < 0)
                    {
                        MessageBox.Show("مبلغ پرداخت منفی نمی تواند منفی باشد، لطفا آن را اصلاح کنید",
                            "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        ntb_pardakhtnaghd.Focus();
                        return;
                    }

                    
                }
                catch
                {
                    
                    
                }

                // Convert.ToInt64 rounds, so an amount of 0.4 counts as zero here and returns
                // without posting.
                if (Convert.ToInt64(ntb_pardakhtnaghd.Value) == 0)
                    
                    
                    return;
            // naghd_bed_view runs only when naghdcr returns true.
            if (!naghdcr())
                return;
            naghd_bed_view();
            // The box is cleared and refocused whenever naghd_bed_view returns, whether or not it
            // posted.
            ntb_pardakhtnaghd.Text = "";
            ntb_pardakhtnaghd.Focus();

            }
        }

        private DataSet sel_chk(string sql, string numfacto)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cnn = new SqlConnection(mainclass.ConString()))
            using (SqlCommand cmd = new SqlCommand(sql, cnn))
            {
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// On Enter, checks permission 165 and empty text. It then requires a row for the number in
        /// dbo.fn_chk() and requires that row's stut to be 1. Finally it asks for confirmation
        /// before calling forush_chk_view.
        /// </summary>
        private void ntb_checkvagozari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!mainclass.cup(165))
                {
                    MessageBox.Show("شما مجوز فروش چك را نداريد",
   "نرم افزار حسابداري صبا",
   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
   MessageBoxOptions.RightAlign);
                    return;


                }


                
                if (string.IsNullOrEmpty(ntb_checkvagozari.Text.Trim()))
                    
                    
                    return;
                // The count query returns a single row, so the zero test below decides whether the
                // number exists.
                DataSet ds2 = sel_chk("select count(id) as c from dbo.fn_chk() where numfacto=@numfacto", ntb_checkvagozari.Text.ToString().Trim());
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    // A count of 0 shows a message, refocuses the box and stops.
                    if (Convert.ToInt32(ds2.Tables[0].Rows[0]["c"]) == 0)
                    {
                        MessageBox.Show("چک با این شماره ثبت وجود ندارد",
   "نرم افزار حسابداري صبا",
   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
   MessageBoxOptions.RightAlign);
                        ntb_checkvagozari.Focus();
                        ds2.Dispose()
                            ;
                        return;


                    }


                   
                    
                   
                }
                ds2.Dispose();
  // A second lookup by the same trimmed text fetches stut, bank, sh and mab for the confirmation
  // prompt.
  DataSet ds3 = sel_chk("select stut,bank,sh,convert(decimal,mab) as mab  from dbo.fn_chk() where numfacto=@numfacto", ntb_checkvagozari.Text.ToString().Trim());
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    // Only stut 1 may go on; any other value shows a message and stops.
                    if (Convert.ToInt32(ds3.Tables[0].Rows[0]["stut"]) != 1)
                    {
                        MessageBox.Show("این چک نمی تواند خرج شود"   ,
   "نرم افزار حسابداري صبا",
   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
   MessageBoxOptions.RightAlign);
                        ntb_checkvagozari.Focus();
                       
                      ds3.Dispose()  ;
                        return;


                    }



                }
                // Values come from the first row; when several rows match, the others are ignored.
                string sh = ds3.Tables[0].Rows[0]["sh"].ToString().Trim();
                string bank = ds3.Tables[0].Rows[0]["bank"].ToString().Trim();
                string mab = ds3.Tables[0].Rows[0]["mab"].ToString().Trim();

 
                 // The prompt shows sh, bank and mab; answering No disposes ds3 and stops.
                 if (System.Windows.Forms.MessageBox.Show("آیا می خواهید این چک با شماره سریال " + sh  + " و نام بانک- " + bank + " به مبلغ " + mab + " را خرج کنید ",     "نرم  افزار حسابداري صبا",
 System.Windows.Forms.MessageBoxButtons.YesNo ,System.Windows.Forms.MessageBoxIcon.Warning,
System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                 {
                     ds3.Dispose();
                     return;

                 }

                 ds3.Dispose();
                // ds3 is already disposed here; forush_chk_view runs, then the box is cleared for
                // the next number.
                forush_chk_view();
                ntb_checkvagozari.Text = "";
                ntb_checkvagozari.Focus();

            }
        }

        private void ntb_checkvagozari_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Calls a1.refresh_screen2 with the id as a long, then saves the form settings through
        /// myclass.s.
        /// </summary>
        private void view_FormClosing(object sender, FormClosingEventArgs e)
        {
            {
                a1.refresh_screen2(Convert.ToInt64(tb_idcast.Text));

            }
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Pause clears the grid's sorts even when no row is selected; F5 and F2 need a current
        /// row, because the id column is read from it.
        /// </summary>
        private void dg_kalaveiw_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kalaveiw);

            if (dg_kalaveiw.Row < 0) { return; }
            if (e.KeyCode == Keys.F5)
            {
                int id5 = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());

                list_lot x = new list_lot(id5);
                myclass.s.showf_showdialog(x);
                x.Dispose();
                      

            }
            if (e.KeyCode == Keys.F2)
            {
                int id5 = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());
                // F2 looks up mainid in mainfprc for the row id and opens chprice with it. id5 is
                // an int, so only digits go into the condition text.
                int id6 = Convert.ToInt32(mainclass.DLookup("mainid", "mainfprc", "id=" + id5.ToString()));
                chprice x = new chprice(id6);
                myclass.s.showf_showdialog(x);
                x.Dispose();
            }

        }

        private void dg_bankview_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_bankview);
        }

        /// <summary>
        /// Shift sets shiftstate to 1; btn_printhavale_Click then passes it to
        /// main.print_havale_view.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

        }

        private void bt_printlistkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void dg_kalaveiw_FormattingRow(object sender, RowLoadEventArgs e)
        {
           
        }

        private void dg_kasr_ezafe_view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);
        }



        /// <summary>
        /// A right click opens frmgridxsetting for this grid without blocking the form.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kasr_ezafe_view);
                f.Show();
            }

        }

        private void dg_sanadview_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Prints the selected dg_sanadview row by its numfact. stut 101 uses mode 1 and 102 uses
        /// mode 2; any other stut prints nothing.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if (!(dg_sanadview.RowCount > 0))
                return;
            string x = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            int stut1 =Convert.ToInt32( dg_sanadview.GetRow().Cells["stut"].Value);

            if (stut1 == 101)
            {
                main.print_havale_view(x, shiftstate, 1);
            }
            if (stut1 == 102)
            {

                main.print_havale_view(x, shiftstate, 2);
            
            }
        }

        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }



        /// <summary>
        /// While ctrl is 1, a press stores the pointer position and sets stut to 1, which
        /// dg_sanadview_MouseMove needs before it resizes.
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
        /// Releasing the mouse always ends resizing and restores the navigator, vertical scroll bar
        /// and cursor, whatever ctrl is.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            dg_sanadview.RecordNavigator = true;
            dg_sanadview.ScrollBars = ScrollBars.Vertical;
            dg_sanadview.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Only while ctrl is 1 does this run. Within 25 px of the bottom edge it enters resize
        /// mode (cm 2), shows the SizeNS cursor and hides the navigator and scroll bars. More than
        /// 25 px above the edge and below y 40 it returns to normal.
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
                    dg_sanadview.ScrollBars = ScrollBars.None;
                }
                if (e.Y > 40 && (dg_sanadview.Height - e.Y) > 25)
                {
                    cm = 0;
                    dg_sanadview.Cursor = Cursors.Default;
                    dg_sanadview.RecordNavigator = true;
                    dg_sanadview.ScrollBars = ScrollBars.Vertical;
                }
                // Resizing needs both a press (stut 1) and resize mode (cm 2).
                if (stut == 1 && cm == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    // Upward drags stop once the grid is under 30 px tall.
                    if (e.Y < y1 && dg_sanadview.Height <30)
                        return;

                    // Downward drags stop once the four grids together are as tall as panel3.Top.
                    if (e.Y > y1 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    
                    // The height changes by the pointer's move since the last event. Example: y1
                    // 200 and y 210 add 10 px, and y1 then becomes 210.
                    dg_sanadview.Height = dg_sanadview.Height - (y1 - y);
                    y1 = y;
                }
            }
        }

        /// <summary>
        /// Same scheme as dg_sanadview_MouseDown, using x2, y2 and stut2.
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
            dg_kasr_ezafe_view.ScrollBars = ScrollBars.Vertical;
            dg_kasr_ezafe_view.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same resize rules as dg_sanadview_MouseMove, using cm2, stut2 and y2 and the same 25 px,
        /// 40 px, 30 px and panel3.Top limits.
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
                    dg_kasr_ezafe_view.ScrollBars = ScrollBars.None;
                }
                if (e.Y > 40 && (dg_kasr_ezafe_view.Height - e.Y) > 25)
                {
                    cm2 = 0;
                    dg_kasr_ezafe_view.Cursor = Cursors.Default;
                    dg_kasr_ezafe_view.RecordNavigator = true;
                    dg_kasr_ezafe_view.ScrollBars = ScrollBars.Vertical;
                }
                if (stut2 == 1 && cm2 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y2 && dg_kasr_ezafe_view.Height < 30)
                        return;

                    if (e.Y > y2 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    
                    dg_kasr_ezafe_view.Height = dg_kasr_ezafe_view.Height - (y2 - y);
                    y2 = y;
                }
            }
        }

        /// <summary>
        /// Same scheme as dg_sanadview_MouseDown, using x3, y3 and stut3.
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
        /// Same resize rules as dg_sanadview_MouseMove, using cm3, stut3 and y3.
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
                    dg_kalaveiw.ScrollBars = ScrollBars.None;
                }
                if (e.Y > 40 && (dg_kalaveiw.Height - e.Y) > 25)
                {
                    cm3 = 0;
                    dg_kalaveiw.Cursor = Cursors.Default;
                    dg_kalaveiw.RecordNavigator = true;
                    dg_kalaveiw.ScrollBars = ScrollBars.Vertical;
                }
                if (stut3 == 1 && cm3 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y3 && dg_kalaveiw.Height < 30)
                        return;

                    if (e.Y > y3 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    
                    dg_kalaveiw.Height = dg_kalaveiw.Height - (y3 - y);
                    y3 = y;
                }
            }

        }

        /// <summary>
        /// Ends resizing for dg_kalaveiw and restores its navigator, scroll bar and cursor.
        /// </summary>
        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {

            stut3 = 0;
            x3 = e.X;
            y3 = e.Y;
            cm3 = 0;
            dg_kalaveiw.RecordNavigator = true;
            dg_kalaveiw.ScrollBars = ScrollBars.Vertical;
            dg_kalaveiw.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Without permission 16 only a message appears; otherwise chk opens modally and is
        /// disposed afterwards.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(16))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
 MessageBoxOptions.RightAlign);
            }
            else
            {

                chk ff = new chk();
                myclass.s.showf_showdialog(ff);
                ff.Dispose();
            }
        }

        /// <summary>
        /// While ctrl is 1, a press on dg_bankview stores its position in x4 and y4 and sets stut4
        /// to 1.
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
