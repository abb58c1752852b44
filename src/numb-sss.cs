/*
 * Implements the event handlers and database helpers of a quantity-entry form that extends
 * orginal1. Loading applies global switches and user permissions to the layout, then fills the
 * warehouse combo, the main id field and the numb2 box. Leaving the quantity box expands "a*b"
 * input, validates the amount against permissions and the state of the invoice being edited, and
 * passes it to sel_avgnumb. F12 shows or hides the average-price panel and records the choice
 * through update_permission. Database access goes through the helper class mainclass (connection
 * string), stored procedures, or plain SQL. Errors are shown in message boxes, and some are also
 * logged through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class numb : CYVELIN.orginal1
    {

        /// <summary>
        /// Runs stored procedure numb_dg_expdat with the given state code and the current user id.
        /// The F12 handler passes 5 when it hides the panel and 6 when it shows it. Nothing is
        /// returned or read back.
        /// </summary>
        void update_permission(int st)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                // The command comes from cn.CreateCommand(), so it is already bound to this
                // connection. It must be opened here because ExecuteNonQuery does not open it.
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "numb_dg_expdat";
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@userid", rpti.curuserid());
                cm.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException error)
            {

                // A SQL error is shown to the user and also logged under the procedure name with
                // code "5". Any other exception is only logged, without a message box.
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "numb_dg_expdat", extention.setlenformsg(error.Message), "5");

            }
            catch (System.Exception error)
            {

                run_sp.set_exception_log(this.Name, "no_sp,update_permission()", extention.setlenformsg(error.Message), "");
            }
            finally
            {
                // The finally block closes the connection on every path, including after a failed
                // Open.
                cn.Close();
            }

        }

        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            decimal ghimate, fghim;
            DataSet ds;
            int id;
            string dat;
            int infr;
            DataSet ds2;
            decimal dtbaz;
            int idanbarles;
            decimal numb2;
            int idm;
            decimal tedadm;
            int idc, idd, iddr1, iddr2, iddr3;
            decimal masrafbanbar;
            int idprcmatch;
            string harkat;
            DateTime tcmp;
            double cmp1;
            decimal gtedad;
            double gcmp1, gcmp2;
            string uuid;
        }
        /// <summary>
        /// Loads the lot numbers for the return case into dg_lotnumbers. The id comes from the
        /// first idmainmatch value in localmatch, looked up with an empty criteria string. The form
        /// fields idprc, idcast and sstr_lot narrow the result.
        /// </summary>
        void refresh_lotnumbers_marjoe()
        {
            // Convert.ToInt32 throws if the lookup yields a value it cannot convert. Because this
            // line sits outside the try block, that exception reaches the caller unhandled.
            int idmarjoe = Convert.ToInt32(mainclass.DLookup("idmainmatch", "localmatch", ""));
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            cm.Connection = cn;

            try
            {
                cm.CommandText = "lotnumber_sp";
                // CommandTimeout is counted in seconds, so this allows the procedure to run for a
                // very long time before the client gives up.
                cm.CommandTimeout = 1500000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 12);
                cm.Parameters.AddWithValue("@id_bayprctmp", idmarjoe);
                cm.Parameters.AddWithValue("@stut", 1);//marjoee
                cm.Parameters.AddWithValue("@cod", idprc);
                cm.Parameters.AddWithValue("@idcast", idcast);
                cm.Parameters.AddWithValue("@sstr", sstr_lot);

                // The connection is never opened explicitly. SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again when it finishes.
                SqlDataAdapter adp = new SqlDataAdapter(cm);
                adp.Fill(ds);
                // Only the first result set is bound to the grid. If the procedure returns no
                // result set, Tables[0] throws and the generic catch below logs it.
                dg_lotnumbers.DataSource = ds.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException error)
            {

                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "lotnumber_sp", extention.setlenformsg(error.Message), "6");

            }
            catch (System.Exception error)
            {

                run_sp.set_exception_log(this.Name, "no_sp,numb()", extention.setlenformsg(error.Message), "");
            }
            finally
            {
                cn.Close();
            }

        }
        /// <summary>
        /// Form-level shortcuts: F2 saves through sabt, Escape closes the form and calls
        /// main.exmatch, F12 toggles the average-price panel, and F5 jumps to tb_mab_takh.
        /// Shift+F11 is checked after the switch and opens the calculator.
        /// </summary>
        private void numb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    sabt();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    Close();
                    main.exmatch();
                    break;
                case System.Windows.Forms.Keys.F12:
                    // Without permission 451 the handler returns at once, so F12 neither toggles
                    // the panel nor reaches the Shift+F11 check below.
                    if (mainclass.cup(451) == false)
                        return;
                    if (dg_expdat_eup.Visible == true)
                    {
                        dg_expdat_eup.Visible = false;
                        uiGroupBox2.Visible = false;
                        uiGbx_avg.Visible = false;
                        try
                        {
                            // Hiding subtracts the group box's current height. Showing adds a
                            // fixed 131 and resets the box to 131. With a 500-pixel form and a
                            // 131-pixel box, hiding gives 369 and showing again gives 500. Any
                            // failure in resizing is swallowed.
                            this.Height = (this.Height - uiGroupBox2.Height);
                        }
                        catch
                        {
                        }
                        update_permission(5);

                    }
                    else
                    {
                        dg_expdat_eup.Visible = true;
                        uiGroupBox2.Visible = true;
                        uiGbx_avg.Visible = true;
                        try
                        {
                            this.Height = (this.Height + 131);
                            uiGroupBox2.Height = 131;
                        }
                        catch
                        {
                        }
                        // Reads the id from the first row of the me dataset. If that table is
                        // empty, this throws before the grid is filled or permission 6 is
                        // recorded.
                        int id = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
                        filldg_expdat_eup(id);
                        update_permission(6);

                    }

                    break;
                case System.Windows.Forms.Keys.F5:
                    tb_mab_takh.Focus();
                    tb_mab_takh.SelectAll();
                    break;


            }

            if ((e.Modifiers & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F11)
                    myclass.s.showcalculator();
            }

        }

        private void cbox_takhfif_CheckedChanged(object sender, System.EventArgs e)
        {
                // Passes the discount checkbox state straight to rpti.pertakh on every change.
                rpti.pertakh(cbox_takhfif.Checked);

        }

        /// <summary>
        /// Makes Enter and Down move focus to the next control and Up to the previous one, using
        /// simulated Tab and Shift+Tab keystrokes.
        /// </summary>
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                // Setting SuppressKeyPress stops the Enter character from reaching the box, so
                // only the simulated Tab takes effect.
                e.SuppressKeyPress = true;

                SendKeys.Send("{TAB}");

            }

            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {

                SendKeys.Send("{TAB}");

            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {

                // In SendKeys syntax "+" means Shift, so this sends Shift+Tab and focus moves
                // backwards.
                SendKeys.Send("+{TAB}");

            }
        }

        /// <summary>
        /// Same Up/Down focus movement as tb_tedad_KeyDown, applied at the form level through
        /// PreviewKeyDown.
        /// </summary>
        private void numb_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {

                SendKeys.Send("{TAB}");

            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {

                SendKeys.Send("+{TAB}");

            }
        }

        private void tb_nam_Enter(object sender, System.EventArgs e)
        {
            // tb_e and tb_l are helpers on myclass.s called when a box gains or loses focus. Their
            // effect is defined in that class.
            myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_tedad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tedad);
            tb_tedad.SelectAll();

        }

        /// <summary>
        /// Validates the quantity when focus leaves the box. Each rejection shows a message,
        /// returns focus to tb_tedad and skips sel_avgnumb.
        /// </summary>
        private void tb_tedad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                // Accepts a product such as "3*12" and replaces the text with 36. The text is
                // split at the first '*'. If either side is not numeric, the whole handler returns
                // early, skipping set_price_avma and all validation below. "2*3*4" leaves "3*4" on
                // the right side, which fails the check.
                if (tb_tedad.Text.IndexOf('*') != -1)
                {
                    int idx=tb_tedad.Text.IndexOf('*');
                    decimal tedx;

                    string tdx = tb_tedad.Text.Substring(0, idx);
                    string tdx2 = tb_tedad.Text.Substring(idx+1);
                    if (!mainclass.IsNumeric(tdx, "", 0, 0))
                        return ;
                    if (!mainclass.IsNumeric(tdx2, "", 0, 0))
                        return ;

                    tedx = Convert.ToDecimal(tdx) * Convert.ToDecimal(tdx2);
                    tb_tedad.Text = tedx.ToString();
                }
                
                // set_price_avma runs for both plain and multiplied input. Exceptions from it, or
                // from Convert.ToDecimal above, are swallowed, and validation continues.
                set_price_avma();
            }
            catch (Exception error)
            {
            }


            // valed_tadad checks the two quantity boxes and the per-unit count, together with fj.
            // A failed check stops processing silently here.
            if (!mainclass.valed_tadad(tb_tedad, tb_tedat2, tb_tedadvahed,fj)) return;
            decimal tedad1;
            decimal price;
            // A price that is not numeric is treated as 0 before it is passed to calc_tadad.
            if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0))
            {
                price = Convert.ToDecimal(cmb_ghimate_forosh.Text);
            }
            else
                price = 0;

            tedad1 = mainclass.calc_tadad(tb_tedad, tb_tedat2, tb_tedadvahed,price);
            // A computed quantity of zero ends the handler with no message.
            if (tedad1 == 0)
                return;


            int id, idc, idd; DataSet ds;
             
            // For a negative quantity, a1_sp(4, idcast) is consulted. If its first row carries a
            // non-zero id, the negative amount is refused with an error message. An empty result
            // or id 0 lets it through to the permission check below.
            if (Convert.ToDecimal(tedad1) < 0)
            {
                id = 0;
                idc = idcast;
                idd = 4;
                ds = run_sp.a1_sp(idd, idc);
                if (ds.Tables[0].Rows.Count > 0)
                    id = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                else id = 0;
                if (id != 0)
                {
                    MessageBox.Show("در ثبت حواله انبار تعداد نمی تواند منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    ds.Dispose();
                    return;
                }
                else
                {
                    ds.Dispose();
                }
            }
            if (Convert.ToDecimal(tedad1) < 0)
            {
                // Negative quantities also need permission 387, which is checked separately after
                // the stored-procedure test.
                if (mainclass.cup(387) == false)
                {
                    MessageBox.Show("شما مجوز ثبت  مرجوعی فروش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }
            // chk_numb_edit returns two tables. Table 0 holds idn, and table 1 holds stut for the
            // invoice being edited. The sign rules apply only when idn is positive.
            DataSet ds2 = run_sp.chk_numb_edit(idcast);

            if (ds2.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(ds2.Tables[0].Rows[0]["idn"]) > 0)
                {
                    // When stut is 102, positive quantities are refused. When stut is 101,
                    // negative ones are refused. Any other stut value lets either sign pass.
                    if (Convert.ToInt32(ds2.Tables[1].Rows[0]["stut"]) == 102)
                    {
                        if (Convert.ToDecimal(tedad1) > 0)
                        {
                            MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد مثبت در ویرایش  فاکتور فروش مرجوعی نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            return;
                        }
                    }
                    else if (Convert.ToInt32(ds2.Tables[1].Rows[0]["stut"]) == 101)
                    {
                        if (Convert.ToDecimal(tedad1) < 0)
                        {
                            MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد منفی در ویرایش  فاکتور فروش نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            return;
                        }
                    }
                }
            }
            // ds2 is disposed only on the path that passes these checks. The early returns above
            // leave it undisposed.
            ds2.Dispose();


            int idm = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
            // sel_avgnumb receives the id from the first row of me together with the final
            // quantity, after it has passed every check above.
            sel_avgnumb(idm, tedad1);

        }

        private void tb_vahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, System.EventArgs e)
        {
        }

        private void tb_ghimateforosh_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_mojodi_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_mojodi);
        }

        private void tb_mojodi_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_l(tb_mojodi);
        }

        private void tb_tedadvahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_tedadvahed);
        }

        private void tb_tedadvahed_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_darsad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_darsad);
            tb_darsad.SelectAll();
        }

        private void tb_darsad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_darsad);

        }

        private void tb_akharinforosh_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_akharinforosh);
        }

        private void tb_akharinforosh_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_l(tb_akharinforosh);

        }

        private void tb_stut_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_l(tb_stut);
        }

        /// <summary>
        /// Adjusts the form to global settings and user permissions, then loads data. The last
        /// three calls need idprc and idanbartt to be set already.
        /// </summary>
        private void numb_Load(object sender, System.EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
                {

        

                // Restores saved grid layouts only when globalvarable.grid_setting is on.
                dg_prctmp_tmp.LoadComponentSettings();
                dg_expdat_eup.LoadComponentSettings();
                dg_kala_anbar.LoadComponentSettings();
                dg_kala_anbar.LoadComponentSettings();
                dg_lotnumbers.LoadComponentSettings();
                }
            if (globalvarable.gfs60 == 0)
            {
                tb_bach.Enabled = false;
            }
            if (globalvarable.gfs74 == 0)
            {

                cmb_anbar.Enabled = false;
            }
            // With gfs2 equal to 1, the second price and quantity boxes and their labels are
            // hidden. The first price and quantity boxes take tb_nam's left edge and width, so
            // they fill the freed space.
            if (globalvarable.gfs2 == 1)
            {
                cmb_ghimate_forosh2.Enabled = false;
                cmb_ghimate_forosh2.Visible = false;
                tb_tedat2.Enabled = false;
                tb_tedat2.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;
            }
            rpti.userset();
            if (globalvarable.use_yadd == false)
            {
                tb_yad.Enabled = false;
            }

            // Since "|" binds tighter than "||", this reads cup(451) false OR (cup(457) false |
            // cup(363) false). The average-price labels, boxes and grid are hidden when any one of
            // the three permissions is missing.
            if (mainclass.cup(451) == false || mainclass.cup(457) == false | mainclass.cup(363) == false)
            {
                label10.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                tb_avgbase_bay.Visible = false;
                tb_avgend_bay.Visible = false;
                tb_avgnumb2.Visible = false;
                dg_expdat_eup.Visible = false;
                try
                {
                    // Shrinks the form by the group box's height to close the gap left by the
                    // hidden panel. Any resizing error is swallowed.
                    this.Height= (this.Height - uiGroupBox2.Height);
                }
                catch
                {
                }
            }
            if (mainclass.cup(363) == false)
            {
                try
                {
                    // Without permission 363 the endpric column is hidden as well. A failure here,
                    // such as a missing column, is reported in a message box rather than stopping
                    // the load.
                    dg_expdat_eup.RootTable.Columns["endpric"].Visible = false;
                }
                catch (Exception error)
                {
                    MessageBox.Show(extention.setlenformsg(error.Message).ToString());
                }
            }

            if (globalvarable.vers==6)
                dg_expdat_eup.RootTable.Columns["exp_dat"].Visible = false;


            // Without permission 549, both price combos become read-only, so the user cannot
            // change the price.
            if (mainclass.cup(549) == false)
            {
                cmb_ghimate_forosh.ReadOnly = true;
                cmb_ghimate_forosh2.ReadOnly = true;
            }
            if (globalvarable.active_seal_bazp == 0)
            {
                label16.Visible = false;
                tb_day.Visible = false;
                tb_day.Enabled = false;
                tb_day.ReadOnly = true;
            }


            // When gfs60 is 1, dg_bachnumber replaces dg_prctmp_tmp in place. The old grid's
            // position and size are saved before it is collapsed to zero at the origin, and the
            // batch grid is then given those saved bounds.
            if (globalvarable.gfs60 == 1)
            {
                dg_prctmp_tmp.Visible = false;
                int l = dg_prctmp_tmp.Left;
                int t = dg_prctmp_tmp.Top;
                int h = dg_prctmp_tmp.Height;
                int w = dg_prctmp_tmp.Width;
                dg_prctmp_tmp.Top = 0;
                dg_prctmp_tmp.Left = 0;
                dg_prctmp_tmp.Height = 0;
                dg_prctmp_tmp.Width = 0;
                
                dg_bachnumber.Top = t;
                dg_bachnumber.Left = l;
                dg_bachnumber.Height = h;
                dg_bachnumber.Width = w;
                dg_bachnumber.Visible = true;
            }
            // set_mainid closes the form if its query fails, but set_numb2 still runs after it.
            refresh_anbar();
            set_mainid(idprc);
            set_numb2(idprc);

        }

        /// <summary>
        /// Shows the numb2 value that mand_numb2_sp returns for the given code. The code is sent as
        /// a string. The first row of the first result set is used.
        /// </summary>
        private void set_numb2(int idprc)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.Connection = cn;
                // CommandTimeout is counted in seconds.
                cm.CommandTimeout = 15000;
                cm.CommandText = "mand_numb2_sp";
                cm.Parameters.AddWithValue("@cod", idprc.ToString());
                cn.Open();

                SqlDataAdapter adp = new SqlDataAdapter(cm);
                adp.Fill(ds);
                // If the procedure returns no rows, Rows[0] throws, and the generic catch shows
                // that message instead.
                tb_mand_numb2.Text = ds.Tables[0].Rows[0]["numb2"].ToString();
                
            }
            catch (System.Data.SqlClient.SqlException error)
            {

                MessageBox.Show(error.Message);
            }
            catch (System.Exception error)
            {

                MessageBox.Show(error.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        
        /// <summary>
        /// Fills cmb_anbar with warehouses whose stut is 0, ordered by id. It shows nam and uses id
        /// as the value, then preselects the warehouse in idanbartt.
        /// </summary>
        private void refresh_anbar()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cm.CommandType = CommandType.Text;
                cm.Connection = cn;
                cm.CommandTimeout = 15000;
                cm.CommandText = "select id,nam from anbar where stut=0 order by id";
                cm.Parameters.AddWithValue("@st", 12);
                cn.Open();

                SqlDataAdapter adp = new SqlDataAdapter(cm);
                adp.Fill(ds);
                cmb_anbar.DataSource = ds.Tables[0];
                cmb_anbar.DisplayMember = "nam";
                cmb_anbar.ValueMember = "id";
                // Selection happens after DataSource, DisplayMember and ValueMember are set,
                // because SelectedValue is matched against the bound id column.
                cmb_anbar.SelectedValue = idanbartt;

            }
            catch (System.Data.SqlClient.SqlException error)
            {

                MessageBox.Show(error.Message);
            }
            catch (System.Exception error)
            {

                MessageBox.Show(error.Message);
            }
            finally
            {
                cn.Close();
            }

        }
        
        /// <summary>
        /// Lists, for each warehouse, the stock held for the given mainid in active prc rows (stut
        /// 0), and binds the list to dg_kala_anbar. The quantity text is built in SQL by
        /// dbo.numbtext2 from numb and box.
        /// </summary>
        private void refresh_kala_anbar(int mainid)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cm.CommandType = CommandType.Text;
                cm.Connection = cn;
                cm.CommandTimeout = 15000;
                cm.CommandText = "SELECT anbar.nam as anbarnam, dbo.numbtext2(prc.numb, prc.box) AS tedad FROM prc INNER JOIN anbar ON prc.idanbar = anbar.id WHERE (prc.stut=0 and prc.mainid = @mainid)";
                cm.Parameters.AddWithValue("@st", 12);
                cm.Parameters.AddWithValue("@mainid", mainid);
                cn.Open();

                SqlDataAdapter adp = new SqlDataAdapter(cm);
                adp.Fill(ds);
              
                dg_kala_anbar.DataSource = ds.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException error)
            {

                MessageBox.Show(error.Message);
            }
            catch (System.Exception error)
            {

                MessageBox.Show(error.Message);
            }
            finally
            {
                cn.Close();
            }
            
        }
        
        /// <summary>
        /// Stores the mainid of prc row idprc in the form field mainidt.
        /// </summary>
        private void set_mainid(int idprc)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();

            try
            {
                cm.CommandType = CommandType.Text;
                cm.Connection = cn;
                cm.CommandTimeout = 15000;
                cm.CommandText = "select mainid from prc where id=@idprc";
                cm.Parameters.AddWithValue("@st", 12);
                cm.Parameters.AddWithValue("@idprc", idprc);
                cn.Open();

                SqlDataAdapter adp = new SqlDataAdapter(cm);
                adp.Fill(ds);
                // An unknown idprc gives an empty table, so Rows[0] throws. Both catch blocks then
                // show the error and close the form.
                mainidt = Convert.ToInt32(ds.Tables[0].Rows[0]["mainid"]);
                ds.Dispose();

            }
            catch (System.Data.SqlClient.SqlException error)
            {

                MessageBox.Show(error.Message);
                Close();
            }
            catch (System.Exception error)
            {

                MessageBox.Show(error.Message);
                Close();
            }
            finally
            {
                cn.Close();
            }
        }

        private void numb_Leave(object sender, System.EventArgs e)
        {
            // Hands the form to myclass.s.frm_close whenever it raises Leave.
            myclass.s.frm_close(this);
           
        }

        private void tb_tedad_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Character 13 is Enter, so pressing Enter in this box saves through sabt, the same call
        /// F2 makes on the form.
        /// </summary>
        private void editBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                sabt();
            }
        }
        

	}

}
