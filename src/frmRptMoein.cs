/*
 * Collects a date range, one kol account and an optional from/to moein range, then builds a
 * Stimulsoft report and hands it to frm_PrintDialog. On Shown the form checks a permission, fills
 * mcb_az_kol from frmrptmoein_sp with @st 1, and keeps the two moein combos disabled. Leaving
 * mcb_az_kol enables those combos and fills both from @st 2. Each report button validates the
 * inputs, copies the chosen moein ids into the hidden tb_amoin and tb_tmoin, fills any unchosen
 * end from @st 3, and passes the range and kol id to an RptClass method. All database calls share
 * the conn field, which is opened for one call and closed in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CYVELIN;
using System.Drawing.Text;
using System.Security.Cryptography;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class frmRptMoein : orginal1
    {
        public frmRptMoein()
        {
            // Creates the controls and attaches the event handlers; no data is read here, because
            // the kol list is loaded later in frmRptMoein_Shown.
            InitializeComponent();
        }
        /// <summary>
        /// One connection is shared by kol_select, the three report handlers and mcb_az_kol_Leave.
        /// Each opens it inside its try and closes it in finally, so it stays closed between calls,
        /// and no call may start while another still holds it open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        private int shiftstut;


        //----------------------------------------------------
        private void kol_select()
        {
            DataSet ds2 = new DataSet();
            try
            {
                // The open sits inside the try, so a failed open goes to the same catch blocks and
                // the finally still runs Close.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptmoein_sp";
                cmd.CommandTimeout = 15000;
                // With @st set to 1 the procedure returns the kol list. Its first result table
                // must carry the sharh and KolID columns that are bound below.
                cmd.CommandType = CommandType.StoredProcedure;
                //----------------------------------
                cmd.Parameters.AddWithValue("@st", 1);
                //----------------------------------
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds2.Clear();
                adp.Fill(ds2);
            }
            catch (SqlException se) { MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(Name, "frmrptmoein_sp", se.Message.setlenformsg(), "1");  return; }
            catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,kol_select()", ex.Message.setlenformsg(), ""); return; }
            finally { conn.Close(); }
            // This line runs only when the fill succeeded, because both catches return first. A
            // SqlException is shown and logged with step "1"; any other exception is only logged,
            // and the combo then has no data source. The combo displays sharh and returns KolID as
            // SelectedValue, which the report handlers and mcb_az_kol_Leave read as the kol id.
            mcb_az_kol.DataSource = ds2.Tables[0]; mcb_az_kol.DisplayMember = "sharh"; mcb_az_kol.ValueMember = "KolID";
        }
        //---------------------------------------------------
        private void bt_preview_Click(object sender, EventArgs e)
        {

            // ds2 receives the @st 3 result below, and mim and mam are read from it once the try
            // block has finished.
            DataSet ds2 = new DataSet();
            // The checks run in order and stop at the first failure, focusing the control at
            // fault: from-date empty, to-date empty, from-date rejected by isdatep after machdate,
            // the same for the to-date, and finally no kol selected (SelectedIndex -1).
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
                return;
            }

            else
                if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_ta_date.Focus();
                    return;
                }

                else
                    if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
                    {
                        MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                        tb_az_date.Focus();
                        return;
                    }

                    else
                        if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
                        {
                            MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                            tb_ta_date.Focus();
                            return;
                        }

                        else
                            if (mcb_az_kol.SelectedIndex == -1)
                            {
                                MessageBox.Show("حساب کل بايد مشخص شود");
                                mcb_az_kol.Focus();
                                return;
                            }

            #region manages empty selection of combobox
            // An unselected moein combo first yields the placeholder "0", which the @st 3 query
            // below then replaces. For example, a from-moein chosen with id 12 and a blank
            // to-moein give tb_amoin "12" and tb_tmoin "0", and tb_tmoin then takes the mam value.
            if (mcb_az_obdato.SelectedIndex != -1)
                tb_amoin.Text = mcb_az_obdato.SelectedValue.ToString().Trim();

            else
                tb_amoin.Text = "0";


            if (mcb_ta_obdato.SelectedIndex != -1)
                tb_tmoin.Text = mcb_ta_obdato.SelectedValue.ToString().Trim();

            else
                tb_tmoin.Text = "0";
            #endregion

            // SelectedValue is not null here, because the SelectedIndex check above has already
            // returned if no kol was chosen.
            int kol = Convert.ToInt32(mainclass.Nz(mcb_az_kol.SelectedValue.ToString().Trim(), "0"));
            //----------------------------------------------
            #region select min obdato & max obdato
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptmoein_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // @st 3 with @kolid asks for the bounds of this kol's moein ids. The code reads
                // mim from row 0 of the first result table and mam from row 0 of the second, so
                // each table must return at least one row.
                cmd.Parameters.AddWithValue("@st", 3);
                //===============================
                cmd.Parameters.AddWithValue("@kolid", kol);
                //===============================
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds2);
            }
            catch (SqlException se) { MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(Name, "frmrptmoein_sp", se.Message.setlenformsg(), "3"); return; }
            catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,bt_preview_Click()", ex.Message.setlenformsg(), ""); return; }
            finally { conn.Close(); }
            // Only the ends the user left unchosen are overwritten, so a bound the user picked is
            // kept as is.
            if (mcb_az_obdato.SelectedIndex == -1)
                tb_amoin.Text = ds2.Tables[0].Rows[0]["mim"].ToString();
            if (mcb_ta_obdato.SelectedIndex == -1)
                tb_tmoin.Text = ds2.Tables[1].Rows[0]["mam"].ToString();
            #endregion
            //-----------------------------------------------
            DateTime fdate, tdate;
            int fmoein, tmoein;
            int tedee = 0;
            // ptoe turns the date text into the DateTime values passed to the report query, while
            // the raw text is still what the report shows as Fdate and Tdate.
            fdate = main.ptoe(tb_az_date.Text);
            tdate = main.ptoe(tb_ta_date.Text);
            // Convert.ToInt32 needs integer text. A DBNull from the query turns into an empty
            // string through ToString, and Convert.ToInt32 throws on that.
            fmoein = Convert.ToInt32(tb_amoin.Text);
            tmoein = Convert.ToInt32(tb_tmoin.Text);
            // tedee holds the kol id once more and stays 0 when SelectedValue is null.
            if (mcb_az_kol.SelectedValue != null)
                tedee = Convert.ToInt32(mcb_az_kol.SelectedValue);
            // ty is a fixed 1, passed as the last argument to both RptClass report methods below.
            int ty = 1;
            //===============================================
            //-----------------------------------
            RptClass rpt = new RptClass();
            // rb_bi and rb_ba share gb_type, so WinForms keeps at most one of them checked and at
            // most one of the two report blocks runs. rb_ba starts checked.
            if (rb_bi.Checked)
            {
                // The rows come from RptClass.rptmoein, given the two dates, the moein bounds, the
                // kol id and ty.
                DataTable dt = rpt.rptmoein(fdate, tdate, fmoein, tmoein, tedee, Convert.ToInt32(ty));
                //==============================================
                Stimulsoft.Report.StiReport R = new Stimulsoft.Report.StiReport();
                // The layout file is read from the folder that getStimulReportsPath returns.
                // Compile must follow Load, and RegData then registers dt as the report's data
                // before Render.
                R.Load(main.getStimulReportsPath() + "rptmoeinReport.mrt");
                R.Compile();
                R.RegData(dt);
                // The variables are set after Compile and before Render, so the rendered pages
                // show them. Fmoein and Tmoein carry the combo display text passed through Nz with
                // an empty default, not the ids.
                R["name"] = "گزارش حساب هاي معين بدون شرح";
                R["Fdate"] = tb_az_date.Text;
                R["Tdate"] = tb_ta_date.Text;
                R["Fmoein"] = mainclass.Nz(mcb_az_obdato.Text, "");
                R["hesabkol"] = mcb_az_kol.Text;
                R["Tmoein"] = mainclass.Nz(mcb_ta_obdato.Text, "");
                R["txtsharh"] = tb_sharh.Text;                
                R["date"] = mainclass.ShamsiDateNow();
                R.Render();
                //===========================================
                frm_PrintDialog frm = new frm_PrintDialog(R);
              CYVELIN.myclass.s.showf(frm);
            }
          
            //====================================
            if (rb_ba.Checked)
            {
                // Same sequence as the block above, but with rptmoeinbasharh and its own .mrt
                // layout.
                DataTable dt = rpt.rptmoeinbasharh(fdate, tdate, fmoein, tmoein, tedee,Convert.ToInt32(ty));
                Stimulsoft.Report.StiReport R = new Stimulsoft.Report.StiReport();
                R.Load(main.getStimulReportsPath() + "rptmoeinbasharhReport.mrt");
                R.Compile();
                R.RegData(dt);

                R["name"] = "گزارش حساب هاي معين با شرح";
                R["Fdate"] = tb_az_date.Text;
                R["Tdate"] = tb_ta_date.Text;
                R["Fmoein"] = mainclass.Nz(mcb_az_obdato.Text, ""); 
                R["hesabkol"] = mcb_az_kol.Text;
                R["Tmoein"] = mainclass.Nz(mcb_ta_obdato.Text, "");
                R["txtsharh"] = tb_sharh.Text;
                R["date"] = mainclass.ShamsiDateNow();
                R.Render();
                //===========================================
                frm_PrintDialog frm = new frm_PrintDialog(R);
                CYVELIN.myclass.s.showf(frm);
            }
        }
        //-----------------------
        private void bt_kolbes_Click(object sender, EventArgs e)
        {
            
            DataSet ds2 = new DataSet();
            // These checks test both dates for emptiness but run isdatep only on the to-date. They
            // also test the kol combo's Text rather than its SelectedIndex.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
                return;
            }

            else
                if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_ta_date.Focus();
                    return;
                }
                else
                    if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
                    {
                        MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                        tb_ta_date.Focus();
                        return;
                    }
                    else
                        if (string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                        {
                            MessageBox.Show("حساب کل بايد مشخص شود");
                            mcb_az_kol.Focus();
                            return;
                        }
            #region manages empty selection of combobox
            // Same placeholder and @st 3 bounds logic as in bt_preview_Click.
            if (mcb_az_obdato.SelectedIndex != -1)
                tb_amoin.Text = mcb_az_obdato.SelectedValue.ToString().Trim();

            else
                tb_amoin.Text = "0";


            if (mcb_ta_obdato.SelectedIndex != -1)
                tb_tmoin.Text = mcb_ta_obdato.SelectedValue.ToString().Trim();

            else
                tb_tmoin.Text = "0";
            #endregion

            // This relies on mcb_az_kol having a selected item when its text is not empty.
            // mcb_az_kol_Leave takes focus back whenever the typed text matches no item.
            int kol = Convert.ToInt32(mainclass.Nz(mcb_az_kol.SelectedValue.ToString().Trim(), "0"));
            //----------------------------------------------
            #region select min obdato & max obdato
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptmoein_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                //===============================
                cmd.Parameters.AddWithValue("@kolid", kol);
                //===============================
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds2);
            }
            catch (SqlException se) { MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(Name, "frmrptmoein_sp", se.Message.setlenformsg(), "3"); return; }
            catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,bt_kolbes_Click()", ex.Message.setlenformsg(), ""); return; }
            finally { conn.Close(); }
            // Unchosen ends take mim or mam, just as in the preview handler.
            if (mcb_az_obdato.SelectedIndex == -1)
                tb_amoin.Text = ds2.Tables[0].Rows[0]["mim"].ToString();
            if (mcb_ta_obdato.SelectedIndex == -1)
                tb_tmoin.Text = ds2.Tables[1].Rows[0]["mam"].ToString();
            #endregion
            //-----------------------------------------------
            txtstatus.Text = "1";                //1: bestankar --- -1: bedehkar
            DateTime fdate = main.ptoe(tb_az_date.Text);
            DateTime tdate = main.ptoe(tb_ta_date.Text);
            // The direct (int) cast works only when SelectedValue is a boxed int, unlike the
            // Convert.ToInt32 used in bt_preview_Click.
            int tedee = 0;
            if (mcb_az_kol.SelectedValue != null)
                tedee = (int)mcb_az_kol.SelectedValue;
            //===============================
            RptClass rpt=new RptClass();
            // The status text set above is parsed back here, so this report always receives 1 as
            // its last argument.
            DataTable dt = rpt.rptmoeinbestankar(fdate, tdate, Convert.ToInt32(tb_amoin.Text), Convert.ToInt32(tb_tmoin.Text), tedee, Convert.ToInt32(txtstatus.Text));
            Stimulsoft.Report.StiReport R = new Stimulsoft.Report.StiReport();
            // Loaded, compiled, given dt and rendered in the same order as the preview reports.
            R.Load(main.getStimulReportsPath() + "rptmoeinbestankarReport.mrt");
            R.Compile();
            R.RegData(dt);
            R["name"] = "گزارش حساب هاي معين بستانكار";
            R["Fdate"] = tb_az_date.Text;
            R["Tdate"] = tb_ta_date.Text;
            R["Fmoein"] = mainclass.Nz(mcb_az_obdato.Text, "");
            R["hesabkol"] = mcb_az_kol.Text;
            R["Tmoein"] = mainclass.Nz(mcb_ta_obdato.Text, "");
            R["txtsharh"] = tb_sharh.Text;
            R["date"] = mainclass.ShamsiDateNow();
            R.Render();
            //=============================
            frm_PrintDialog frm = new frm_PrintDialog(R);
            CYVELIN.myclass.s.showf(frm);
        }

        //---------------------
        private void bt_kol_bed_Click(object sender, EventArgs e)
        {
        
            DataSet ds2 = new DataSet();
            // Unlike bt_kolbes_Click, both dates go through isdatep here, the to-date first, so an
            // invalid to-date is reported before an invalid from-date.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
                return;
            }

            else
                if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_ta_date.Focus();
                    return;
                }
                else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_ta_date.Focus();
                    return;
                }
                else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_az_date.Focus();
                    return;
                }
                else
                    if (string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                    {
                        MessageBox.Show("حساب کل بايد مشخص شود");
                        mcb_az_kol.Focus();
                        return;
                    }
            #region manages empty selection of combobox
            if (mcb_az_obdato.SelectedIndex != -1)
                tb_amoin.Text = mcb_az_obdato.SelectedValue.ToString().Trim();

            else
                tb_amoin.Text = "0";


            if (mcb_ta_obdato.SelectedIndex != -1)
                tb_tmoin.Text = mcb_ta_obdato.SelectedValue.ToString().Trim();

            else
                tb_tmoin.Text = "0";
            #endregion

            // Same kol id, placeholder and @st 3 bounds steps as the other two report handlers.
            int kol = Convert.ToInt32(mainclass.Nz(mcb_az_kol.SelectedValue.ToString().Trim(), "0"));
            //-----------------------------------------------
            #region select min obdato & max obdato
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptmoein_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                //===============================
                cmd.Parameters.AddWithValue("@kolid", kol);
                //===============================
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds2);
            }
            catch (SqlException se) { MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(Name, "frmrptmoein_sp", se.Message.setlenformsg(), "3"); return; }
            catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,bt_kolbes_Click()", ex.Message.setlenformsg(), ""); return; }
            finally { conn.Close(); }
            if (mcb_az_obdato.SelectedIndex == -1)
                tb_amoin.Text = ds2.Tables[0].Rows[0]["mim"].ToString();
            if (mcb_ta_obdato.SelectedIndex == -1)
                tb_tmoin.Text = ds2.Tables[1].Rows[0]["mam"].ToString();
            #endregion
            //------------------------
            txtstatus.Text = "-1";                //1: bestankar --- -1: bedehkar
            // Dates are converted only after the bounds are settled, and the status above is fixed
            // at -1.
            DateTime fdate = main.ptoe(tb_az_date.Text);
            DateTime tdate = main.ptoe(tb_ta_date.Text);
            int tedee = 0;
            if (mcb_az_kol.SelectedValue != null)
                tedee = (int)mcb_az_kol.SelectedValue;
            //======================
            RptClass rpt=new RptClass();
            // The layout file is checked before the report query runs, so a missing file stops the
            // handler with a message and no report data is fetched.
            if (!objstimal.isReportExists("rptmoeinbedehkarReport.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست rptmoeinbedehkarReport.mrt فایل\n!!!!توقف عملیات چاپ"
    , "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // This call receives -1 from txtstatus as its last argument.
            DataTable dt = rpt.rptmoeinbedehkar(fdate, tdate, Convert.ToInt32(tb_amoin.Text), Convert.ToInt32(tb_tmoin.Text), tedee, Convert.ToInt32(txtstatus.Text));
            Stimulsoft.Report.StiReport R = new Stimulsoft.Report.StiReport();
            R.Load(main.getStimulReportsPath() + "rptmoeinbedehkarReport.mrt");
            R.Compile();
            R.RegData(dt);
            R["name"] = "گزارش حساب هاي معين بدهكار";
            R["Fdate"] = tb_az_date.Text;
            R["Tdate"] = tb_ta_date.Text;
            R["Fmoein"] = mainclass.Nz(mcb_az_obdato.Text, "");
            R["hesabkol"] = mcb_az_kol.Text;
            R["Tmoein"] = mainclass.Nz(mcb_ta_obdato.Text, "");
            R["txtsharh"] = tb_sharh.Text;
            R["date"] = mainclass.ShamsiDateNow();
            R.Render();
            //======================
            frm_PrintDialog frm = new frm_PrintDialog(R);
            CYVELIN.myclass.s.showf(frm);
        }
        //---------------------
        private void frmRptMoein_Shown(object sender, EventArgs e)
        {
            // Runs once the form is first displayed. When cup(100) returns false, the form closes
            // before the kol list is loaded.
            if (!mainclass.cup(100))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد");
                this.Close(); return;
            }
            // The moein combos stay disabled until mcb_az_kol_Leave finds a selected kol and
            // enables them.
            kol_select();
            //-------------------------
            mcb_az_obdato.Enabled = false;
            mcb_ta_obdato.Enabled = false;
        }
        //---------------------------------------
        // Keyboard Handler on formKeyDown        
        // Keyboard Handler on form           
        private void frmRptMoein_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; every other key falls through the switch unchanged.
            Keys k = e.KeyCode;

            switch (k)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        //------------------------------------
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //------------------------------------
        private void mcb_az_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        //------------------------------------
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as Tab. SuppressKeyPress keeps the key from reaching the box, and
            // SendKeys queues a Tab so focus moves to the next control in tab order. That move
            // also runs the Leave validation.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }
        //-------------------------------------
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Tab behavior for the to-date box.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }
        //-------------------------------------
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            // On an empty or invalid date the box takes focus back, so the user stays in it until
            // the text passes isdatep; the invalid case also selects the text for retyping.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
                return;
            }

            else
                if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    return;
                }
            // The box is given machdate's result, and the hidden tb_fdate gets ToMiladiDate of
            // that same string. The report handlers read tb_az_date, not tb_fdate.
            string s = main.machdate(tb_az_date.Text.Trim());
            tb_az_date.Text = s;
            tb_fdate.Text = mainclass.ToMiladiDate(s);
            myclass.s.tb_lw(tb_az_date);
        }
        //-------------------------------------        
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            // Mirror of tb_az_date_Leave for the to-date, writing the converted value into the
            // hidden tb_tdate.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_ta_date.Focus();
                return;
            }

            else
                if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
                {
                    MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                    tb_ta_date.Focus();
                    tb_ta_date.SelectAll();
                    return;
                }
            string s = main.machdate(tb_ta_date.Text.Trim());
            tb_ta_date.Text = s;
            tb_tdate.Text = mainclass.ToMiladiDate(s);         
            myclass.s.tb_lw(tb_ta_date);
        }
        //----------------------------------
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys move focus among the bottom controls: Right goes to rb_ba and Left to
            // bt_kolbes. Setting IsInputKey makes the arrow an input key for the button, so the
            // framework does not also handle it as dialog navigation.
            Keys k = e.KeyCode;

            switch (k)
            {

                case Keys.Right:
                    rb_ba.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    bt_kolbes.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }
        //----------------------------------
        private void bt_kolbes_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Part of the chain bt_preview, bt_kolbes, bt_kol_bed, bt_exit: Left steps forward
            // along it and Right steps back.
            Keys k = e.KeyCode;

            switch (k)
            {

                case Keys.Right:
                    bt_preview.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    bt_kol_bed.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }
        //----------------------------------
        private void bt_kol_bed_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys k = e.KeyCode;

            switch (k)
            {

                case Keys.Right:
                    bt_kolbes.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    bt_exit.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }
        //----------------------------------
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // At the end of the chain, Left wraps to tb_az_date, the first input on the form.
            Keys k = e.KeyCode;

            switch (k)
            {

                case Keys.Right:
                    bt_kol_bed.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    tb_az_date.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }
        //======================================
        private void mcb_az_kol_KeyDown(object sender, KeyEventArgs e)
        {
            // The same Enter-to-Tab pattern lets the user confirm a combo choice and move on,
            // which runs the combo's Leave handler.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //=====================================
        private void mcb_az_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //==================================
        private void mcb_ta_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //====================================
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //==================================
        private void gb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //==============================
        private void rb_ba_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //===============================
        private void rb_bi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //===============================
        #region format textboxes
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            // Entering a date box calls the shared enter and tb_ew helpers with this box.
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_ta_date);
        }

        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_fdate);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
           
            CYVELIN.myclass.s.tb_lw(tb_fdate);
        }

        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_tdate);
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            
            CYVELIN.myclass.s.tb_lw(tb_tdate);
        }

        private void tb_amoin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_amoin);
        }

        private void tb_amoin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_lw(tb_amoin);
        }

        private void tb_tmoin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_tmoin);
        }

        private void tb_tmoin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_lw(tb_tmoin);
        }

        private void txtstatus_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(txtstatus);
        }

        private void txtstatus_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_lw(txtstatus);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_sharh);
        }
        #endregion
        //------------------------------
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_preview);
        }

        private void bt_kolbes_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_kolbes);
        }

        private void bt_kolbes_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_kolbes);
        }

        private void bt_kol_bed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_kol_bed);
        }

        private void bt_kol_bed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_kol_bed);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }
        //-------------------------------
        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no list item leaves SelectedIndex at -1. The warning and
            // refocus keep focus here until a real kol is picked or the text is cleared. Empty
            // text passes, and the code below then clears both moein lists without loading new
            // ones.
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                if (mcb_az_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل  را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_kol.Focus();
                    return;
                }
            DataSet ds2 = new DataSet();
            DataSet ds3 = new DataSet();
            // kol stays 0 when SelectedValue is null, and the query below runs only when an item
            // is selected.
            int kol = 0;
            if (mcb_az_kol.SelectedValue != null)
                kol = Convert.ToInt32(mcb_az_kol.SelectedValue);
            //=============================
            mcb_az_obdato.DataSource = null;
            mcb_ta_obdato.DataSource = null;
            tb_amoin.Clear();
            tb_tmoin.Clear();
            //=============================
            if (mcb_az_kol.SelectedIndex > -1)
            {
                // The lists load only when IsNumeric accepts the selected value; otherwise both
                // combos stay empty.
                if (mainclass.IsNumeric(mcb_az_kol.SelectedValue.ToString(), "", 0, 0))
                {
                    mcb_az_obdato.Enabled = true;
                    mcb_ta_obdato.Enabled = true;
                    //-----------------------------------------------
                    #region select obdato list
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "frmrptmoein_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // @st 2 with @kolid returns this kol's moein list, with msharh as display
                        // text and id as SelectedValue.
                        cmd.Parameters.AddWithValue("@st", 2);
                        //===============================
                        cmd.Parameters.AddWithValue("@kolid", kol);
                        //===============================
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        ds2.Clear();
                        ds3.Clear();
                        // The same query result fills two DataSets, so each combo binds to its own
                        // DataTable. Bound to one shared table, both combos would share a single
                        // CurrencyManager, and choosing a from-moein would move the to-moein too.
                        adp.Fill(ds2);
                        adp.Fill(ds3);
                    }
                    catch (SqlException se) { MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(Name, "frmrptmoein_sp", se.Message.setlenformsg(), "2"); return; }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,mcb_az_kol_Leave()", ex.Message.setlenformsg(), ""); return; }
                    finally { conn.Close(); }
                    //=============================
                    mcb_az_obdato.DataSource = ds2.Tables[0]; mcb_az_obdato.DisplayMember = "msharh"; mcb_az_obdato.ValueMember = "id";
                    // Binding happens only after a successful fill, because the SqlException catch
                    // (logged with step "2") and the general catch both return first.
                    mcb_ta_obdato.DataSource = ds3.Tables[0]; mcb_ta_obdato.DisplayMember = "msharh"; mcb_ta_obdato.ValueMember = "id";
                    #endregion 
                }
            }
        }
        private void mcb_az_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_az_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Same rule as for the kol combo: unmatched text takes focus back, and empty text is
            // accepted. Empty text leaves SelectedIndex at -1, so the report handlers take the mim
            // bound from @st 3.
            if (!string.IsNullOrEmpty(mcb_az_obdato.Text.Trim()))
                if (mcb_az_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل معین ابتدا را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_obdato.Focus();
                    return;
                }
        }

        private void mcb_ta_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_ta_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Likewise, an empty to-moein makes the report handlers use the mam bound.
            if (!string.IsNullOrEmpty(mcb_ta_obdato.Text.Trim()))
                if (mcb_ta_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل معین انتها را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_ta_obdato.Focus();
                    return;
                }
        }
        //-------------------------------
        private void frmRptMoein_Load(object sender, EventArgs e)
        {
            // frm_load runs first. Both date boxes then start at today's date from ShamsiDateNow
            // passed through machdate. The hidden tb_fdate and tb_tdate start with DateTime.Now in
            // its default string form and are rewritten only when a date box is left.
            CYVELIN.myclass.s.frm_load(this);
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }
        //-------------------------------
        private void frmRptMoein_Leave(object sender, EventArgs e)
        {

        }
        //---------------------------------------
        private void frmRptMoein_KeyDown_1(object sender, KeyEventArgs e)
        {
        }
        //--------------------
        private void rb_ba_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on a radio button sends Tab to move on. PreviewKeyDownEventArgs has no
            // SuppressKeyPress, so the key itself still goes through.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }
        //----------------------
        private void rb_bi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }
        //------------------------------
        private void frmRptMoein_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed, following the settings save in FormClosing.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frmRptMoein_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on FormClosing, while the form and its controls still exist.
            CYVELIN.myclass.s.save_form_setting(this);
        }
        //-------------------------
        private void tb_amoin_Leave_1(object sender, EventArgs e)
        {
            // The hidden text boxes call only the shared leave and enter helpers on focus changes.
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tmoin_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txtstatus_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_fdate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tdate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_amoin_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tmoin_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txtstatus_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_fdate_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tdate_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void frmRptMoein_Resize(object sender, EventArgs e)
        {
            // Runs on every resize. ResumeLayout with no argument also performs any pending layout
            // request.
            this.ResumeLayout();
        }
    }
}
