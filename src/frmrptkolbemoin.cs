/*
 * A Windows Forms dialog that collects a date range and from/to bounds for two code lists, then
 * builds and shows a Stimulsoft report. When the form is shown it checks permission, fills four
 * combo boxes from frmrptkolbemoin_sp (with @st 2 and 3) and pre-fills the date boxes. The preview
 * button validates both dates and queries frmrptkol_sp (with @st 1) into the shared ds field to
 * get fallback bounds for any blank combo. It writes the chosen bounds into hidden text boxes,
 * passes the dates and kol bounds to run_sp.sp_rptKol, and renders one of two report templates
 * depending on the radio button. One SqlConnection field serves every query, opened and closed
 * around each one; most other handlers forward focus events to myclass.s.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    /// <summary>
    /// Report form; every database call goes through the conn field, and the hidden text boxes
    /// tb_akol, tb_tkol, tb_amoin, tb_tmoin, tb_fdate, tb_tdate and tb_null carry intermediate
    /// values between handlers.
    /// </summary>
    public class frmrptkolbemoin : Form
    {
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private RadioButton rb_bi;
        private RadioButton rb_ba;
        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private TextBox tb_tkol;
        private TextBox tb_akol;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_kol;
        private Janus.Windows.EditControls.UIComboBox mcb_az_kol;
        private TextBox tb_sharh;
        private Label label5;
        private Label label3;
        private Label label4;
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private TextBox tb_fdate;
        private TextBox tb_tdate;
        private TextBox tb_ta_date;
        private TextBox tb_az_date;
        private Label label2;
        private Label label1;
        private TextBox tb_tmoin;
        private TextBox tb_amoin;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_az_obdato;
        private Label label6;
        private Label label7;
        private TextBox tb_null;
        /// <summary>
        /// Shared by kol_select, obdato_select and bt_preview_Click. Each opens it and closes it in
        /// a finally block, so the calls must stay sequential; opening an already open
        /// SqlConnection throws InvalidOperationException.
        /// </summary>
        private SqlConnection conn = new SqlConnection(CYVELIN.mainclass.ConString());
        /// <summary>
        /// Receives the frmrptkol_sp result in bt_preview_Click and is cleared before each fill.
        /// Its tables 0 to 3 supply the fallback columns mi, ma, mim and mam when a combo is left
        /// blank.
        /// </summary>
        private DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        public frmrptkolbemoin()
        {
            this.InitializeComponent();
        }

        #region 
        private void kol_select()
        {
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptkolbemoin_sp";
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st",2);
                SqlDataAdapter adaptor = new SqlDataAdapter(cmd);
                ds1.Clear();
                ds2.Clear();
                // Each Fill executes the stored procedure again, so this method runs two round
                // trips that return the same rows.
                adaptor.Fill(ds1);
                adaptor.Fill(ds2);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message)
                   , "نرم افزار حسابداري آرمان", MessageBoxButtons.OK
                   , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptkolbemoin_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,kol_select()", extention.setlenformsg(e.Message), "");
            }
            finally { conn.Close(); }
            // sharh is displayed and kol is the bound value, so SelectedValue later gives the kol
            // code that bt_preview_Click copies into tb_akol or tb_tkol.
            this.mcb_az_kol.DataSource = ds1.Tables[0];
            this.mcb_az_kol.DisplayMember = "sharh";
            this.mcb_az_kol.ValueMember = "kol";
            this.mcb_ta_kol.DataSource = ds2.Tables[0];
            this.mcb_ta_kol.DisplayMember = "sharh";
            this.mcb_ta_kol.ValueMember = "kol";
           
        }
        private void obdato_select()
        {
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptkolbemoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adaptor = new SqlDataAdapter(cmd);
                ds1.Clear();
                ds2.Clear();
                adaptor.Fill(ds1);
                adaptor.Fill(ds2);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message)
                   , "نرم افزار حسابداري آرمان", MessageBoxButtons.OK
                   , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptkolbemoin_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,obdato_select()", extention.setlenformsg(e.Message), "");
            }
            finally{conn.Close();}
            this.mcb_az_obdato.DataSource  = ds1.Tables [0];
            this.mcb_az_obdato.DisplayMember = "sharh";
            this.mcb_az_obdato.ValueMember = "moein";
            this.mcb_ta_obdato.DataSource = ds2.Tables[0];
            this.mcb_ta_obdato.DisplayMember = "sharh";
            this.mcb_ta_obdato.ValueMember = "moein";
        }
        #endregion

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region >>>liestener<<<
       
        /// <summary>
        /// The permission check runs before any query: if mainclass.cup(99) fails, the form closes
        /// and returns without touching the database. Next the combo lists load, then both visible
        /// dates get today's Shamsi date, so the default range covers a single day. The hidden
        /// tb_fdate and tb_tdate start with DateTime.Now text until the date boxes' Leave handlers
        /// replace it.
        /// </summary>
        private void frmRptKol_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(99))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            kol_select();
            obdato_select();
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Escape closes the form here. bt_exit is also set as the CancelButton.
        /// </summary>
        private void frmRptKol_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
       
        
        /// <summary>
        /// Four checks run in order: from-date not blank, to-date not blank, then each passes
        /// main.isdatep after main.machdate. The first failure shows a message, focuses the
        /// offending box and stops, so no query runs with a missing or malformed date.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                 MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 tb_ta_date.Focus();
                 return;
            }

            if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            
            #region kol
            // frmrptkol_sp with @st 1 fills ds; the code below expects at least four tables, each
            // with a first row holding the mi, ma, mim and mam columns respectively.
            try
            {   
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptkol_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter adaptor = new SqlDataAdapter(cmd);
                ds.Clear();
                adaptor.Fill(ds);
             }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message)
                    , "نرم افزار حسابداري آرمان", MessageBoxButtons.OK
                    , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log(this.Name, "frmrptkol_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", extention.setlenformsg(ex.Message), "");
            
            }
            finally { conn.Close(); }
            
            
            // For each of the four bounds, a blank combo text falls back to the first row of the
            // matching ds table; otherwise the combo's SelectedValue is used. Both paths go
            // through mainclass.Nz with "0". For example, with mcb_az_kol blank and
            // Tables[0].Rows[0]["mi"] equal to "11", tb_akol becomes "11".
            if(string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                tb_akol.Text = mainclass.Nz(ds.Tables[0].Rows[0]["mi"].ToString().Trim(), "0"); 
            else
                tb_akol.Text =mainclass.Nz(mcb_az_kol.SelectedValue.ToString().Trim(), "0");
            if (string.IsNullOrEmpty(mcb_ta_kol.Text.Trim()))
                tb_tkol.Text = mainclass.Nz(ds.Tables[1].Rows[0]["ma"].ToString().Trim(), "0");
            else
                tb_tkol.Text = mainclass.Nz(mcb_ta_kol.SelectedValue.ToString().Trim(), "0");
            if (string.IsNullOrEmpty(mcb_az_obdato.Text.Trim()))
                tb_amoin.Text = mainclass.Nz(ds.Tables[2].Rows[0]["mim"].ToString().Trim(), "0"); 
            else
                tb_amoin.Text = mainclass.Nz(mcb_az_obdato .SelectedValue.ToString().Trim(), "0");
            if (string.IsNullOrEmpty(mcb_ta_obdato.Text.Trim()))
                tb_tmoin .Text = mainclass.Nz(ds.Tables[3].Rows[0]["mam"].ToString().Trim(), "0");
            else
                tb_tmoin.Text =mainclass.Nz(mcb_ta_obdato.SelectedValue.ToString().Trim(), "0");
            // tb_null is reset to "0" on every preview and becomes "1" only when tb_tmoin ends up
            // blank.
            tb_null.Text = "0";
            if(string.IsNullOrEmpty(tb_tmoin.Text.Trim()))
                tb_null.Text = "1" ;
            // Both date texts are converted with mainclass.ToMiladiDate and then
            // Convert.ToDateTime. The kol bounds go through Convert.ToInt32, which throws
            // FormatException on non-numeric text. Only the two dates and the two kol bounds are
            // passed here.
            DataSet ds1 = run_sp.sp_rptKol(Convert.ToDateTime(mainclass.ToMiladiDate( tb_az_date.Text.Trim())), Convert.ToDateTime(mainclass.ToMiladiDate(tb_ta_date.Text.Trim())), Convert.ToInt32(tb_akol.Text.Trim()), Convert.ToInt32(tb_tkol.Text.Trim()));
            // When the returned DataSet has no tables, nothing is shown and no message appears.
            if (ds1.Tables.Count > 0)
            {
                // rb_ba starts checked (see InitializeComponent), so the with-description template
                // is the default. The template file's existence is checked before loading; if it
                // is missing, a message appears and printing stops.
                if (rb_bi.Checked)
                {
                    if (!objstimal.isReportExists("frmRptKolReport.mrt"))
                    {
                        MessageBox.Show( "در مسیر موجود نیست " + "frmRptKolReport.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The template is loaded from main.getStimulReportsPath() plus the file name
                    // and compiled. It then receives Tables[0] as its data and four named values
                    // (date, name, title1, title2) before frm_PrintDialog shows it through
                    // myclass.s.showf.
                    Stimulsoft.Report.StiReport srprt = new Stimulsoft.Report.StiReport();
                    srprt.Load(main.getStimulReportsPath() + "frmRptKolReport.mrt");
                    srprt.Compile();
                    srprt.RegData(ds1.Tables[0]);
                    srprt["date"] = mainclass.ShamsiDateNow();
                    srprt["name"] = " سرفصل های کل بدون شرح ";
                    srprt["title1"] = "برنامه حسابداري";
                    srprt["title2"] = "شماره تلفن";
                    frm_PrintDialog DF = new frm_PrintDialog(srprt);
                    myclass.s.showf(DF);
                }
                else if (rb_ba.Checked)
                {
                    // Same steps as the branch above, differing only in the template file and the
                    // name text.
                    if (!objstimal.isReportExists("frmRptKolReportbasharh.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست " + "frmRptKolReportbasharh.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    Stimulsoft.Report.StiReport srprt = new Stimulsoft.Report.StiReport();
                    srprt.Load(main.getStimulReportsPath() + "frmRptKolReportbasharh.mrt");
                    srprt.Compile();
                    srprt.RegData(ds1.Tables[0]);
                    srprt["date"] = mainclass.ShamsiDateNow();
                    srprt["name"] = "سرفصل های کل با شرح ";
                    srprt["title1"] = "برنامه حسابداري";
                    srprt["title2"] = "شماره تلفن";
                    frm_PrintDialog DF = new frm_PrintDialog(srprt);
                    myclass.s.showf(DF);
                }
               
                   
            }
            #endregion
        }
        #endregion
        #region >>>enter and leave for tb_date<<<
        /// <summary>
        /// Enter is turned into a Tab so focus moves to the next control. SuppressKeyPress keeps
        /// the Enter key itself from reaching the text box.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// After myclass.s.leave, an invalid date (as judged by mainclass.chk_date) pulls focus
        /// back and selects the text, so the user must correct it. A valid date is converted by
        /// ToSmalMiladiDate into the hidden tb_fdate before the leave styling is applied.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
            if (!CYVELIN.mainclass.chk_date(tb_az_date))
            {
                tb_az_date.Focus();
                tb_az_date.SelectAll();
                return;
            }
            tb_fdate.Text = CYVELIN.mainclass.ToSmalMiladiDate(tb_az_date.Text);
            myclass.s.tb_lw(tb_az_date);
            
        }
        /// <summary>
        /// Mirrors tb_az_date_Leave for the end date, writing the converted value into the hidden
        /// tb_tdate.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!CYVELIN.mainclass.chk_date(tb_ta_date))
            {
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
                return;
            }
            tb_tdate.Text = CYVELIN.mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            myclass.s.tb_lw(tb_ta_date);

            
        }
        #endregion
        private void frmrptkolbemoin_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Right arrow moves focus to rb_ba and Left to bt_exit. Setting IsInputKey makes the
        /// button treat the arrow as an input key rather than a navigation key.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                rb_ba.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Right arrow keeps focus on bt_exit, and Left wraps round to the first date box.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
        }

        #region--enter and leave ---
        /// <summary>
        /// Buttons get myclass.s.btn_e on entry and btn_l on exit.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_preview);
        }
        private void bt_preview_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_preview);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        /// <summary>
        /// The date boxes run the common enter handling and then myclass.s.tb_date for the focused
        /// box.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_az_date);
        }
        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_ta_date);
            
        }
        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_fdate);
            
        }
        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_fdate);
            
        }
        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tdate);
        }
        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tdate);
        }
        #endregion
        /// <summary>
        /// These hidden boxes (Visible is false) still have the same enter/leave pair, calling
        /// tb_ew and tb_lw, as the visible text boxes.
        /// </summary>
        private void tb_akol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_akol);
        }
        private void tb_akol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_akol);
        }
        private void tb_tkol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tkol);
        }
        private void tb_tkol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tkol);
        }
        private void tb_amoin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_amoin);
        }
        private void tb_amoin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_amoin);
        }
        private void tb_tmoin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tmoin);
        }
        private void tb_tmoin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tmoin);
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
        private void tb_null_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_null);
        }
        private void tb_null_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_null);
        }
        /// <summary>
        /// The combos only receive the common enter and leave calls, with no per-box styling.
        /// </summary>
        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void mcb_ta_kol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_ta_kol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void mcb_az_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }
        private void mcb_az_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }
        private void mcb_ta_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }
        private void mcb_ta_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }
        /// <summary>
        /// Form-wide hooks: Load passes the form to myclass.s.frm_load, Leave to frm_close, and
        /// FormClosing to save_form_setting.
        /// </summary>
        private void frmrptkolbemoin_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
        }

        private void frmrptkolbemoin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Each label handler passes its own label to myclass.s.lb_e on enter and lb_l on leave.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label2);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label4);
        }

        private void label7_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label7);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label3);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label6);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label5);
        }

        /// <summary>
        /// Runs on every close path, including the permission-failure close in the Shown handler.
        /// </summary>
        private void frmrptkolbemoin_FormClosing(object sender, FormClosingEventArgs e)
        {

            CYVELIN.myclass.s.save_form_setting(this);
        }
        #region auto form size

        /// <summary>
        /// Resize only calls ResumeLayout, which applies any pending layout for the form.
        /// </summary>
        private void frmrptkolbemoin_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
		
        #endregion

        /// <summary>
        /// Disposes the designer container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every handler used above. Tab order runs from the dates
        /// (0, 1) through the combos (2 to 5) and the description box (6), then the radios inside
        /// gb_type, then bt_preview (9) and bt_exit (10). The seven helper text boxes are hidden.
        /// bt_exit is the CancelButton with DialogResult Cancel, and rb_ba starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new System.Windows.Forms.RadioButton();
            this.rb_ba = new System.Windows.Forms.RadioButton();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tmoin = new System.Windows.Forms.TextBox();
            this.tb_amoin = new System.Windows.Forms.TextBox();
            this.mcb_ta_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_tkol = new System.Windows.Forms.TextBox();
            this.tb_akol = new System.Windows.Forms.TextBox();
            this.mcb_ta_kol = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_kol = new Janus.Windows.EditControls.UIComboBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_null = new System.Windows.Forms.TextBox();
            this.gb_type.BeginInit();
            this.gb_type.SuspendLayout();
            this.gb_kol.BeginInit();
            this.gb_kol.SuspendLayout();
            this.gb_date.BeginInit();
            this.gb_date.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(423, 236);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_preview.Location = new System.Drawing.Point(483, 236);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(108, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 9;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_type.Location = new System.Drawing.Point(2, 174);
            this.gb_type.Name = "gb_type";
            this.gb_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_type.Size = new System.Drawing.Size(590, 40);
            this.gb_type.TabIndex = 13;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.AutoSize = true;
            this.rb_bi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_bi.Location = new System.Drawing.Point(124, 14);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(110, 20);
            this.rb_bi.TabIndex = 8;
            this.rb_bi.Text = " بدون شرح ثبت";
            this.rb_bi.UseVisualStyleBackColor = true;
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.AutoSize = true;
            this.rb_ba.Checked = true;
            this.rb_ba.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_ba.Location = new System.Drawing.Point(408, 14);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(89, 20);
            this.rb_ba.TabIndex = 7;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ثبت";
            this.rb_ba.UseVisualStyleBackColor = true;
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_tmoin);
            this.gb_kol.Controls.Add(this.tb_amoin);
            this.gb_kol.Controls.Add(this.mcb_ta_obdato);
            this.gb_kol.Controls.Add(this.mcb_az_obdato);
            this.gb_kol.Controls.Add(this.label6);
            this.gb_kol.Controls.Add(this.label7);
            this.gb_kol.Controls.Add(this.tb_tkol);
            this.gb_kol.Controls.Add(this.tb_akol);
            this.gb_kol.Controls.Add(this.mcb_ta_kol);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label3);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_kol.Location = new System.Drawing.Point(2, 61);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_kol.Size = new System.Drawing.Size(589, 109);
            this.gb_kol.TabIndex = 12;
            // 
            // tb_tmoin
            // 
            this.tb_tmoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tmoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tmoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tmoin.Location = new System.Drawing.Point(63, 11);
            this.tb_tmoin.Name = "tb_tmoin";
            this.tb_tmoin.Size = new System.Drawing.Size(16, 23);
            this.tb_tmoin.TabIndex = 15;
            this.tb_tmoin.Visible = false;
            this.tb_tmoin.Leave += new System.EventHandler(this.tb_tmoin_Leave);
            this.tb_tmoin.Enter += new System.EventHandler(this.tb_tmoin_Enter);
            // 
            // tb_amoin
            // 
            this.tb_amoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_amoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_amoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_amoin.Location = new System.Drawing.Point(63, 57);
            this.tb_amoin.Name = "tb_amoin";
            this.tb_amoin.Size = new System.Drawing.Size(16, 23);
            this.tb_amoin.TabIndex = 16;
            this.tb_amoin.Visible = false;
            this.tb_amoin.Leave += new System.EventHandler(this.tb_amoin_Leave);
            this.tb_amoin.Enter += new System.EventHandler(this.tb_amoin_Enter);
            // 
            // mcb_ta_obdato
            // 
            this.mcb_ta_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.mcb_ta_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_obdato.Location = new System.Drawing.Point(93, 47);
            this.mcb_ta_obdato.Name = "mcb_ta_obdato";
            this.mcb_ta_obdato.Size = new System.Drawing.Size(145, 23);
            this.mcb_ta_obdato.TabIndex = 5;
            this.mcb_ta_obdato.Tag = "label6,se";
            this.mcb_ta_obdato.Leave += new System.EventHandler(this.mcb_ta_obdato_Leave);
            this.mcb_ta_obdato.Enter += new System.EventHandler(this.mcb_ta_obdato_Enter);
            // 
            // mcb_az_obdato
            // 
            this.mcb_az_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.mcb_az_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_obdato.Location = new System.Drawing.Point(361, 48);
            this.mcb_az_obdato.Name = "mcb_az_obdato";
            this.mcb_az_obdato.Size = new System.Drawing.Size(140, 23);
            this.mcb_az_obdato.TabIndex = 4;
            this.mcb_az_obdato.Tag = "label7,se";
            this.mcb_az_obdato.Leave += new System.EventHandler(this.mcb_az_obdato_Leave);
            this.mcb_az_obdato.Enter += new System.EventHandler(this.mcb_az_obdato_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(261, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "تا معين:";
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(522, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = "از معين:";
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            // 
            // tb_tkol
            // 
            this.tb_tkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tkol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tkol.Location = new System.Drawing.Point(63, 81);
            this.tb_tkol.Name = "tb_tkol";
            this.tb_tkol.Size = new System.Drawing.Size(16, 23);
            this.tb_tkol.TabIndex = 9;
            this.tb_tkol.Visible = false;
            this.tb_tkol.Leave += new System.EventHandler(this.tb_tkol_Leave);
            this.tb_tkol.Enter += new System.EventHandler(this.tb_tkol_Enter);
            // 
            // tb_akol
            // 
            this.tb_akol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_akol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_akol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_akol.Location = new System.Drawing.Point(63, 34);
            this.tb_akol.Name = "tb_akol";
            this.tb_akol.Size = new System.Drawing.Size(16, 23);
            this.tb_akol.TabIndex = 10;
            this.tb_akol.Visible = false;
            this.tb_akol.Leave += new System.EventHandler(this.tb_akol_Leave);
            this.tb_akol.Enter += new System.EventHandler(this.tb_akol_Enter);
            // 
            // mcb_ta_kol
            // 
            this.mcb_ta_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.mcb_ta_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_kol.Location = new System.Drawing.Point(91, 17);
            this.mcb_ta_kol.Name = "mcb_ta_kol";
            this.mcb_ta_kol.Size = new System.Drawing.Size(147, 23);
            this.mcb_ta_kol.TabIndex = 3;
            this.mcb_ta_kol.Tag = "label3,se";
            this.mcb_ta_kol.Leave += new System.EventHandler(this.mcb_ta_kol_Leave);
            this.mcb_ta_kol.Enter += new System.EventHandler(this.mcb_ta_kol_Enter);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.mcb_az_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_kol.Location = new System.Drawing.Point(361, 17);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.Size = new System.Drawing.Size(140, 23);
            this.mcb_az_kol.TabIndex = 2;
            this.mcb_az_kol.Tag = "label4,se";
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(93, 79);
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(408, 23);
            this.tb_sharh.TabIndex = 6;
            this.tb_sharh.Tag = "label5,se";
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(498, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(274, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "تا كل:";
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(535, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "از كل:";
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_fdate);
            this.gb_date.Controls.Add(this.tb_tdate);
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gb_date.Location = new System.Drawing.Point(1, 7);
            this.gb_date.Name = "gb_date";
            this.gb_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_date.Size = new System.Drawing.Size(591, 54);
            this.gb_date.TabIndex = 11;
            this.gb_date.Text = "محدوده تاريخ گزارش";
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(301, 22);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(17, 23);
            this.tb_fdate.TabIndex = 8;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(324, 22);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(17, 23);
            this.tb_tdate.TabIndex = 7;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(90, 23);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(147, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(362, 23);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(140, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(245, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(522, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // tb_null
            // 
            this.tb_null.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_null.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_null.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_null.Location = new System.Drawing.Point(58, 262);
            this.tb_null.Name = "tb_null";
            this.tb_null.Size = new System.Drawing.Size(47, 23);
            this.tb_null.TabIndex = 18;
            this.tb_null.Visible = false;
            this.tb_null.Leave += new System.EventHandler(this.tb_null_Leave);
            this.tb_null.Enter += new System.EventHandler(this.tb_null_Enter);
            // 
            // frmrptkolbemoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(593, 308);
            this.Controls.Add(this.tb_null);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.gb_date);
            this.Name = "frmrptkolbemoin";
            this.Text = "frmrptkolbemoin";
            this.Load += new System.EventHandler(this.frmrptkolbemoin_Load);
            this.Shown += new System.EventHandler(this.frmRptKol_Shown);
            this.Leave += new System.EventHandler(this.frmrptkolbemoin_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmrptkolbemoin_FormClosing);
            this.Resize += new System.EventHandler(this.frmrptkolbemoin_Resize);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmrptkolbemoin_PreviewKeyDown);
            this.gb_type.EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            this.gb_kol.EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            this.gb_date.EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }

}
