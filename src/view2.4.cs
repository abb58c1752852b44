/*
 * Handles cash and cheque payment entry on the view2 form, plus printing and grid resizing. Enter
 * in the cash box runs permission and value checks, then naghdcr asks sanad_sp whether the amount
 * is allowed. If it is, naghd_bed_view reads the current balance through view_sp, folds in the
 * payment, posts it via run_sp.sanad_naghd_bed_sp, stores the new balance and opens the report.
 * Enter in the cheque box validates the number against dbo.fn_chk, asks for confirmation and hands
 * off to forush_chk_view. The last region lets the user drag the bottom edge of each grid, keeping
 * start point, drag flag and edge-mode fields per grid across the mouse down, move and up
 * handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Windows;


namespace CYVELIN
{
    public partial class view2 : orginal1
    {
        #region تغییرات حسابداری فروش نقدی
        /// <summary>
        /// Reads the current balance for the id in tb_idcast, applies the cash amount from
        /// ntb_pardakhtnaghd, posts the entry and refreshes the screen. ntb_pardakhtnaghd_KeyDown
        /// calls it only after naghdcr has allowed the amount.
        /// </summary>
        void naghd_bed_view()
        {
            // Each call uses its own connection, which the finally block closes whether or not the
            // query succeeds.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            decimal bed = 0;
            int idcast = Convert.ToInt32(tb_idcast.Text);
            DataSet ds = new DataSet();
            int st = 15;
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand command = conn.CreateCommand();
                command.CommandText = "view_sp";
                command.CommandTimeout = 15000;
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", st);
                command.Parameters.AddWithValue("@idcast", idcast);
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                ds.Clear(); adapter.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors are shown to the user and logged with the procedure name and st code
                // "15". Other exceptions are only logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghd_bed_view()", extention.setlenformsg(ex.Message), "");
            }
            finally { conn.Close(); }
            // Zero rows give a starting balance of 0. Otherwise the mand column of the first row
            // is read, through mainclass.Nz with "0" as the second argument.
            if (ds.Tables[0].Rows.Count == 0) bed = 0;
            else bed = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ds.Tables[0].Rows[0]["mand"]), "0"));

            string bs;
            if (ds.Tables[0].Rows.Count == 0) bs = "بستانكار";
            else bs = Convert.ToString(ds.Tables[0].Rows[0]["tsh"]);

            if (bs.Trim().Length == 8) bed = bed * -1;



            // The number from run_sp.numf is the temporary registration number. It is cast to long
            // for idsanad, turned to text for numf2, and embedded in mtn, sharhtafseel and the
            // final message.
            double numf = run_sp.numf();
            decimal numfd = Convert.ToDecimal(numf);

            string mtn = " پرداخت نقدي با شماره ثبت موقت" + numfd;
            decimal kh = 0;
            decimal naghdpar = Convert.ToDecimal(ntb_pardakhtnaghd.Value);

            // Passed to openreport after a successful post; the posting call itself does not
            // receive it.
            long idmoin_naghd_bank = 4;

            bed = Convert.ToDecimal(mainclass.Nz(bed.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(kh.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(naghdpar.ToString(), "0"));
            string tsh = "بدهكار"; if (bed <= 0) tsh = "بستانكار"; //خود حساب
            bed = Math.Abs(bed);

            long idsanad = (long)numfd;
            // The entered cash amount feeds ed, curmab0, D and bedes. mab later carries the
            // adjusted absolute balance, and talar its label.
            decimal ed = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal curmab0 = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            DateTime maddate = Convert.ToDateTime(mainclass.ToMiladiDate(mainclass.ShamsiDateNow()));
            int stut = 3; //فروش
            string sharh = " پرداخت نقدي به " + tb_nam.Text;
            int c1 = 0; int c2 = 0; int c3 = 0; int c4 = 0;
            string numf2 = numfd.ToString();
            decimal D = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            decimal C = 0; decimal bes = 0; decimal bedes = Convert.ToDecimal(ntb_pardakhtnaghd.Value);
            int idmoin_haveale = 2;
            int _st = 104;
            string sharhtafseel = "برداشت وجه از صندوق بابت ثبت شماره " + numfd + "(پرداخت شده به(آقاي/خانم/شركت " + tb_nam.Text;
            string sharhh = mtn + " به " + tb_nam.Text;
            int idsanadhesab = 0;
            string numchk = "";
            int idchasb = Convert.ToInt32(tb_idcast.Text.Trim());
            int iduser = rpti.curuserid();
            string usern = rpti.curusernam();
            int st2 = 0;
            int st3 = 0;
            int kasr = 0;
            int s_pardakht = 2;
            int malgheyremostaghim = 1;
            int idbp = 0;
            int s_moamelatgheyr = 0;
            // idbp is the largest tafseal id with stut 0 whose idmoin belongs to an obdato row
            // with st_obdato 1, passed through run_sp.cmc. s_moamelatgheyr keeps the raw id. When
            // no row comes back, both stay 0.
            DataSet dsbp = mainclass.selsql("select max(id) as sid from tafseal where stut=0 and idmoin in (select id from obdato where st_obdato=1)");
            if (dsbp.Tables[0].Rows.Count > 0)
            {
                idbp = run_sp.cmc(Convert.ToInt32(dsbp.Tables[0].Rows[0]["sid"]));
                s_moamelatgheyr = Convert.ToInt32(dsbp.Tables[0].Rows[0]["sid"]);
            }

            // idbedehkar is the tb_idcast id passed through run_sp.cmc, while idchasb and
            // idchashto keep the id unconverted.
            int idbedehkar = run_sp.cmc(Convert.ToInt32(tb_idcast.Text.Trim()));
            int idchashto = Convert.ToInt32(tb_idcast.Text.Trim());
            int idchasb2 = 0;
            decimal m_ar_v = 0;
            decimal mab = bed;
            string modat = "";
            string talar = tsh;
            long numchk2 = 0;
            int stutsanadazkoja = 0;
            int tarafhesabi = 0;
            int idpc = 0;
            bool send = false;
            bool migration = false;
            int idpcbedehkar = 0;

            // readidpc1 fills idpcbedehkar, which becomes idhesabchasb1 for the posting. If it
            // returns false, nothing is posted.
            if (!run_sp.readidpc1(out idpcbedehkar))
            {
                MessageBox.Show("اشكال در اجراي تابع naghd_bas", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int idhesabchasb1 = idpcbedehkar;

                // All the locals above go positionally into run_sp.sanad_naghd_bed_sp, so their
                // order must match its parameter list. A false result shows an error and leaves
                // the balance fields untouched.
                if (!run_sp.sanad_naghd_bed_sp(idsanad, ed, curmab0, maddate, stut, sharh, c1, c2, c3, numf2, D, C, bes, bedes, idmoin_haveale, _st, sharhtafseel, sharhh, idsanadhesab, numchk, idchasb, iduser, usern, st2, kasr, s_pardakht, malgheyremostaghim, idbp, idbedehkar, s_moamelatgheyr, idchashto, idchasb2, m_ar_v, mab, modat, talar, numchk2, stutsanadazkoja, tarafhesabi, idpc, send, migration, idhesabchasb1, st3, c4, 0, 0, 0))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nbb", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    int idhesab = Convert.ToInt32(tb_idcast.Text);
                    // The on-screen values in a1 and the value written by run_sp.lt2 both use the
                    // adjusted absolute bed and its label, so they match the posted entry.
                    a1.tb_mand.Text = mainclass.cut_per(mainclass.Nz(bed.ToString(), "0"));
                    a1.tb_tsh.Text = tsh.Trim();
                    if (!run_sp.lt2(idhesab, bed, tsh.Trim(), DateTime.Now))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // If lt2 fails, the method returns before showing the number, reloading
                        // the grid or opening the report.
                        return;
                    }

                    MessageBox.Show("شماره ثبت موقت  " + numfd, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    // Reloads dg_sanadview for the same id and moves to the last row so the new
                    // entry is visible.
                    sanad_select(Convert.ToInt32(tb_idcast.Text));
                    if (dg_sanadview.RowCount > 0) dg_sanadview.MoveLast();

                    // The open form named "master" is fetched so start_thread_tasvie runs only
                    // after the report dialog has been closed and disposed.
                    master frm = (master)Application.OpenForms["master"];
                    openreport frm2 = new openreport(numfd, idmoin_naghd_bank);
                    myclass.s.showf_showdialog(frm2);
                    frm2.Dispose();
                    frm.start_thread_tasvie(Convert.ToInt32(tb_idcast.Text));

                }
            }
        }
        bool naghdcr()
        {
            int idc;
            int res = 0;
            DateTime dt = System.DateTime.Now;


            idc = Convert.ToInt32(tb_idcast.Text.Trim());
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int st = 22;

            try
            {


                Conn.Open();
                System.Data.SqlClient.SqlCommand Logincmd;
                System.Data.SqlClient.SqlParameter param;
                System.Data.SqlClient.SqlDataAdapter Loginadapter;
                Logincmd = Conn.CreateCommand(); Logincmd.CommandType = System.Data.CommandType.StoredProcedure;
                Logincmd.CommandText = "sanad_sp";
                Logincmd.CommandTimeout = 15000;
                Logincmd.Parameters.AddWithValue("@st", st);
                Logincmd.Parameters.AddWithValue("@id", idc);
                // @paydate is the local current time. @mab_chk and @mab_haval are sent as 0, so
                // only @mab_naghd carries the entered amount.
                Logincmd.Parameters.AddWithValue("@paydate", dt);
                Logincmd.Parameters.AddWithValue("@mab_chk", 0);
                Logincmd.Parameters.AddWithValue("@mab_naghd", Convert.ToDecimal(mainclass.Nz((ntb_pardakhtnaghd.Value).ToString().Trim(), "0")));
                Logincmd.Parameters.AddWithValue("@mab_haval", 0);
                Loginadapter = new System.Data.SqlClient.SqlDataAdapter(Logincmd);
                // @res must be added as an output parameter before executing. ExecuteNonQuery
                // fills it, and it is then read back as int.
                param = Logincmd.Parameters.Add("@res", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                Logincmd.ExecuteNonQuery();
                res = (int)Logincmd.Parameters["@res"].Value;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message), "22");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(ex.Message), "");
            }
            finally { Conn.Close(); }



            if (res == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            return true;
        
        }
        /// <summary>
        /// Enter in the cash box runs its checks in order: permission 117, empty text, numeric
        /// value, negative amount, zero amount, then naghdcr. Only if all pass is naghd_bed_view
        /// called and the box cleared. Suppressing the key press keeps Enter from reaching the
        /// control.
        /// </summary>
        private void ntb_pardakhtnaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (!mainclass.cup(117))
                {
                    MessageBox.Show("شما مجوز ثبت  نقدي نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(ntb_pardakhtnaghd.Text.Trim())) return;
                if (!mainclass.IsNumeric(ntb_pardakhtnaghd.Value.ToString(), "", 0, 0))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_pardakhtnaghd.Focus();
                    return;
                }
                // Conversion errors in the negativity check are swallowed, so the flow still
                // reaches the zero test below.
                try
                {
                    if (Convert.ToDecimal(ntb_pardakhtnaghd.Value) < 0)
                    {
                        MessageBox.Show("مبلغ پرداخت منفی نمی تواند منفی باشد، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_pardakhtnaghd.Focus();
                        return;
                    }
                }
                catch
                { }
                // A zero amount ends the handler silently, before any database call is made.
                if (Convert.ToInt64(ntb_pardakhtnaghd.Value) == 0) return;
                if (!naghdcr()) return;

                naghd_bed_view();
                ntb_pardakhtnaghd.Text = "";
                ntb_pardakhtnaghd.Focus();
            }
        }

        #endregion

        #region تغییرات حسابداری فروش  چک
        /// <summary>
        /// Enter in the cheque box requires permission 165, then looks up the typed number in the
        /// numfacto column of dbo.fn_chk. The cheque must exist and have stut 1, and the user must
        /// confirm its serial, bank and amount before forush_chk_view runs.
        /// </summary>
        private void ntb_checkvagozari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {


                e.SuppressKeyPress = true;
                if (!mainclass.cup(165))
                {
                    MessageBox.Show("شما مجوز فروش چك را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }

                if (string.IsNullOrEmpty(ntb_checkvagozari.Text.Trim())) return;

                // Single quotes in the typed number are doubled before the value is placed in the
                // SQL text.
                DataSet ds5 = mainclass.selsql("select count(id) as c from dbo.fn_chk() where numfacto='" + ntb_checkvagozari.Text.ToString().Trim().Replace("'", "''") + "'");
                if (ds5.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds5.Tables[0].Rows[0]["c"]) == 0)
                    {

                        MessageBox.Show("چک با این شماره ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_checkvagozari.Focus();
                        ds5.Dispose();
                        return;
                    }

                }
                ds5.Dispose();

                DataSet ds = mainclass.selsql("select stut,bank,sh,convert(decimal,mab) as mab  from dbo.fn_chk() where numfacto='" + ntb_checkvagozari.Text.ToString().Trim().Replace("'", "''") + "'");
                // Only the first matching row is checked and shown. A stut other than 1 stops the
                // sale.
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
                string numsh = ds.Tables[0].Rows[0]["sh"].ToString().Trim();
                string bank = ds.Tables[0].Rows[0]["bank"].ToString().Trim();
                string mab = ds.Tables[0].Rows[0]["mab"].ToString().Trim();

                // Answering No disposes the data set and leaves the typed number in the box.
                if (MessageBox.Show("آیا می خواهید این چک با شماره سریال " + numsh + " و نام بانک- " + bank + " به مبلغ " + mab + " را خرج کنید ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                { ds.Dispose(); return; }
                ds.Dispose();
                forush_chk_view();
                ntb_checkvagozari.Text = "";
                ntb_checkvagozari.Focus();

            }
        }
        private void ntb_checkvagozari_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Before closing, passes the id in tb_idcast to a1.refresh_screen2, then saves the form's
        /// settings through myclass.s.
        /// </summary>
        private void view_FormClosing(object sender, FormClosingEventArgs e)
        {
            a1.refresh_screen2(Convert.ToInt64(tb_idcast.Text));

            myclass.s.save_form_setting(this);

        }


        /// <summary>
        /// Pause clears sorts even on an empty grid because it comes before the row check. F5 and
        /// F2 need a current row and read its id column.
        /// </summary>
        private void dg_kalaveiw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kalaveiw);
            if (dg_kalaveiw.Row < 0) return;
            if (e.KeyCode == Keys.F5)
            {
                int id;
                id = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());

                list_lot g1 = new list_lot(id);
                myclass.s.showf_showdialog(g1);
                g1.Dispose();
            }

            if (e.KeyCode == Keys.F2)
            {
                int id;
                id = Convert.ToInt32(dg_kalaveiw.GetValue("id").ToString());
                // F2 looks up mainid in mainfprc for the row id and opens chprice for that
                // looked-up value, not for the row id itself.
                int idmain= Convert.ToInt32(mainclass.DLookup("mainid", "mainfprc", "id=" + id.ToString()));

                chprice c1 = new chprice(idmain);
                myclass.s.showf_showdialog(c1);
                c1.Dispose();
            }

        }
        private void dg_bankview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)

                myclass.s.remove_gridex_sorts(dg_bankview);
        }
        /// <summary>
        /// Holding Shift during a key press on a print button sets shiftstate to 1, which
        /// btn_printhavale_Click passes on to main.print_havale_view.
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


        private void dg_kalaveiw_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void dg_kasr_ezafe_view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);
        }

        /// <summary>
        /// A right click opens a frmgridxsetting window for this grid without blocking the form.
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
        /// Prints the current dg_sanadview row by its numfact value. stut 101 uses mode 1, 102 uses
        /// mode 2, and any other stut prints nothing.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if (!(dg_sanadview.RowCount > 0))
                return;
            string numf = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            int st = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (st == 101)
            {
                main.print_havale_view(numf, shiftstate, 1);
            }
            else if (st == 102)
            {
                main.print_havale_view(numf, shiftstate, 2);
            }

        }
        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        /// Checks permission 16, then opens the chk form modally and disposes it once it closes.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(16))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            chk f5 = new chk();
            myclass.s.showf_showdialog(f5);
            f5.Dispose();
        }

        #region _______________use to resize dg
        /// <summary>
        /// A drag starts only when ctrl is 1. The press position becomes the reference point, and
        /// stut marks a drag in progress.
        /// </summary>
        private void dg_sanadview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            x1 = e.X;
            y1 = e.Y;
            stut = 1;
        }

        /// <summary>
        /// Releasing the button always ends the drag and restores the default cursor, navigator and
        /// horizontal scroll bar, whatever ctrl is.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {

            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            dg_sanadview.RecordNavigator = true;
            dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            dg_sanadview.Cursor = Cursors.Default;

        }

        private void dg_sanadview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            // Within 25 pixels of the bottom edge, cm becomes 2 and the navigator and scroll bars
            // are hidden so the edge can be grabbed. At exactly 25 pixels, or with e.Y at 40 or
            // less, neither test matches and cm keeps its value.
            if (cm == 0 && dg_sanadview.Height - e.Y < 25)
            {
                cm = 2;
                dg_sanadview.Cursor = Cursors.SizeNS;
                dg_sanadview.RecordNavigator = false;
                dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
            }

            if (e.Y > 40 && dg_sanadview.Height - e.Y > 25)
            {
                cm = 0;
                dg_sanadview.Cursor = Cursors.Default;
                dg_sanadview.RecordNavigator = true;
                dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            }

            if (stut == 1)
            {
                if (cm == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    // Shrinking stops once the grid is under 30 pixels high. Growing stops once
                    // the four grids' heights together reach panel3.Top.
                    if (e.Y < y1 && (dg_sanadview.Height < 30)) return;
                    if (e.Y > y1 && ((dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top))
                    {
                        return;
                    }
                    // Height changes by the movement since the last event. With y1 at 100 and e.Y
                    // at 112, the grid grows by 12 and y1 becomes 112, so the next move is
                    // measured from there.
                    dg_sanadview.Height -= (y1 - y);
                    y1 = y;

                }
            }

        }
        /// <summary>
        /// Uses the same drag pattern as dg_sanadview, with x2, y2 and stut2 holding this grid's
        /// start point and drag flag.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            x2 = e.X;
            y2 = e.Y;
            stut2 = 1;
        }

        private void dg_kasr_ezafe_view_MouseUp(object sender, MouseEventArgs e)
        {

            stut2 = 0;
            x2 = e.X;
            y2 = e.Y;
            cm2 = 0;
            dg_kasr_ezafe_view.RecordNavigator = true;
            dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            dg_kasr_ezafe_view.Cursor = Cursors.Default;

        }

        private void dg_kasr_ezafe_view_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            // cm2 follows the same 25-pixel bottom-edge rule as cm, so each grid's edge mode is
            // tracked separately.
            if (cm2 == 0 && dg_kasr_ezafe_view.Height - e.Y < 25)
            {
                cm2 = 2;
                dg_kasr_ezafe_view.Cursor = Cursors.SizeNS;
                dg_kasr_ezafe_view.RecordNavigator = false;
                dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
            }

            if (e.Y > 40 && dg_kasr_ezafe_view.Height - e.Y > 25)
            {
                cm2 = 0;
                dg_kasr_ezafe_view.Cursor = Cursors.Default;
                dg_kasr_ezafe_view.RecordNavigator = true;
                dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            }

            if (stut2 == 1)
            {
                if (cm2 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    // Uses the same 30-pixel minimum and the same panel3.Top limit on the combined
                    // height of the four grids.
                    if (e.Y < y2 && (dg_kasr_ezafe_view.Height < 30)) return;
                    if (e.Y > y2 && ((dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top))
                    {
                        return;
                    }
                    dg_kasr_ezafe_view.Height -= (y2 - y);
                    y2 = y;

                }
            }

        }
        /// <summary>
        /// Uses the same drag pattern for dg_kalaveiw, with x3, y3 and stut3.
        /// </summary>
        private void dg_kalaveiw_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            x3 = e.X;
            y3 = e.Y;
            stut3 = 1;
        }

        private void dg_kalaveiw_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            if (cm3 == 0 && dg_kalaveiw.Height - e.Y < 25)
            {
                cm3 = 2;
                dg_kalaveiw.Cursor = Cursors.SizeNS;
                dg_kalaveiw.RecordNavigator = false;
                dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
            }

            if (e.Y > 40 && dg_kalaveiw.Height - e.Y > 25)
            {
                cm3 = 0;
                dg_kalaveiw.Cursor = Cursors.Default;
                dg_kalaveiw.RecordNavigator = true;
                dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            }

            if (stut3 == 1)
            {
                if (cm3 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y3 && (dg_kalaveiw.Height < 30)) return;
                    if (e.Y > y3 && ((dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top))
                    {
                        return;
                    }
                    // Adds this grid's downward movement to its height and moves y3 to the new
                    // position, so each move is measured from the last one.
                    dg_kalaveiw.Height -= (y3 - y);
                    y3 = y;

                }
            }

        }

        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {

            stut3 = 0;
            x3 = e.X;
            y3 = e.Y;
            cm3 = 0;

            dg_kalaveiw.RecordNavigator = true;
            dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            dg_kalaveiw.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Records the start point and drag flag for dg_bankview in x4, y4 and stut4, again only
        /// when ctrl is 1.
        /// </summary>
        private void dg_bankview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl != 1)
                return;

            x4 = e.X;
            y4 = e.Y;
            stut4 = 1;
        }
        #endregion


    }
}
