/*
 * Builds a report of moein accounts split by tafsili from a date range, a kol, and from/to moein
 * and tafsili choices. The choices cascade through one shared SQL connection. Shown checks the
 * permission, then kol_select fills the kol combo. Picking a kol runs obdato_select, which fills
 * both moein combos. Picking both moeins runs tafseal_select, which fills both tafsili combos. The
 * preview click validates the inputs and copies the chosen ids (or defaults) into hidden text
 * boxes. It then runs the procedure with @st=1 into dst, calls a RptClass method chosen by the
 * radio buttons, and renders a Stimulsoft template into a print dialog.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;

using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frmRptMoeinBeTafsili : orginal1
    {
        /// <summary>
        /// One connection serves every query on the form. Each query method opens it at the start
        /// and closes it in its finally block, so it stays closed between queries.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        System.Data.DataSet dst = new DataSet();

        #region private void kol_select()
        private void kol_select()
        {
            System.Data.DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "frmrptmoeinbetafsili_sp";
                // CommandTimeout is measured in seconds, so 15000 allows a little over four hours
                // before the command is abandoned.
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;

                // This call sends only @st. The other calls send 3 and 4 with @kolid and moein
                // ids, or 1 on its own.
                command.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(command);

                ds.Clear();

                // The connection is already open here, so the adapter uses it as is. Fill adds one
                // DataTable per result set, named Table, Table1 and so on.
                da.Fill(ds);
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SQL error is shown to the user and logged with the form name, the procedure
                // name and the @st value as text. Any other exception is only logged, tagged no_sp
                // with the method name.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptmoeinbetafsili_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,kol_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closing in finally means the connection is closed again even when the fill
                // throws, ready for the next query method to open it.
                conn.Close();
            }

            mcb_az_kol.DataSource = ds.Tables[0];
            mcb_az_kol.DisplayMember = "sharh";
            mcb_az_kol.ValueMember = "KolID";
            // tb_sharhkol receives the KolID value, not the displayed sharh text, because
            // SelectedValue follows ValueMember.
            if (mcb_az_kol.SelectedValue != null)
                tb_sharhkol.Text = mcb_az_kol.SelectedValue.ToString();

        }
        #endregion
        #region private void obdato_select(int kol)
        private void obdato_select(int kol)
        {
            System.Data.DataSet ds1 = new DataSet();
            System.Data.DataSet ds2 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "frmrptmoeinbetafsili_sp";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;

                command.Parameters.AddWithValue("@st", 3);
                command.Parameters.AddWithValue("@kolid", kol);
                SqlDataAdapter da = new SqlDataAdapter(command);
                ds1.Clear();
                ds2.Clear();
                // Each Fill call executes the command again, so a kol change costs two round trips
                // to the server.
                da.Fill(ds1);
                da.Fill(ds2);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptmoeinbetafsili_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,obdato_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            mcb_az_obdato.DataSource = ds1.Tables[0];
            mcb_az_obdato.DisplayMember = "sharh";
            mcb_az_obdato.ValueMember = "moeinid";

            mcb_ta_obdato.DataSource = ds2.Tables[0];
            mcb_ta_obdato.DisplayMember = "sharh";
            mcb_ta_obdato.ValueMember = "moeinid";

        }
        #endregion
        #region private void tafseal_select(int az_obdato, int ta_obdato, int kol)
        private void tafseal_select(int az_obdato, int ta_obdato,int kol)
        {
            System.Data.DataSet ds = new DataSet();
            System.Data.DataSet ds2 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "frmrptmoeinbetafsili_sp";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;

                command.Parameters.AddWithValue("@st", 4);
                command.Parameters.AddWithValue("@kolid", kol);
                command.Parameters.AddWithValue("@azmoinid", az_obdato);
                command.Parameters.AddWithValue("@tamoinid", ta_obdato);
                SqlDataAdapter da = new SqlDataAdapter(command);
                ds.Clear();
                ds2.Clear();
                da.Fill(ds);
                da.Fill(ds2);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptmoeinbetafsili_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,tafseal_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            mcb_az_tafsili.DataSource = ds.Tables[0];
            mcb_az_tafsili.DisplayMember = "sharh";
            mcb_az_tafsili.ValueMember = "tafsiliid";

            mcb_ta_tafsili.DataSource = ds2.Tables[0];
            mcb_ta_tafsili.DisplayMember = "sharh";
            mcb_ta_tafsili.ValueMember = "tafsiliid";

        }
        #endregion

        #region public frmRptMoeinBeTafsili()
        /// <summary>
        /// Only builds the controls; the kol list is loaded later, in the Shown handler, after the
        /// permission check.
        /// </summary>
        public frmRptMoeinBeTafsili()
        {
            InitializeComponent();

        }
        #endregion

        #region mcb_az_kol_TextChanged
        /// <summary>
        /// Copies the kol combo's display text into tb_sharhkol. The other kol handlers copy
        /// SelectedValue instead.
        /// </summary>
        private void mcb_az_kol_TextChanged(object sender, EventArgs e)
        {

            tb_sharhkol.Text = mcb_az_kol.Text;
        }
        #endregion

        #region bt_exit_Click
        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and then FormClosed, so the form's settings are saved and
            // frm_close runs on every exit path.
            this.Close();
        }
        #endregion

        #region frmRptMoeinBeTafsili_KeyDown
        private void frmRptMoeinBeTafsili_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            // Escape closes the form the same way the cancel button does.
            if (key == Keys.Escape)
                this.Close();
        }
        #endregion

        #region frmRptMoeinBeTafsili_Shown
        private void frmRptMoeinBeTafsili_Shown(object sender, EventArgs e)
        {

            // mainclass.cup is asked with the number 102. On false the user sees an error and the
            // form closes before any query is run.
            if (!mainclass.cup(102))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // Loading here rather than in Load means the database is queried only for users
                // who passed the check above.
                kol_select();
                // This clears any selection that binding made, so no kol is preselected. With no
                // value, the selection handler returns before loading the obdato lists.
                mcb_az_kol.SelectedIndex = -1;
                // Clears what kol_select may have copied into tb_sharhkol, matching the emptied
                // selection.
                tb_sharhkol.Text = "";
            }
            
        }
        #endregion

        #region bt_preview_Click

        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();

            }

            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();

            }
            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();

            }

            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();

            }
            else if (string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
            {
                MessageBox.Show("حساب کل مورد نظر مشخص نشده است", "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_az_kol.Focus();

            }
            else
            {
                // Each of the four hidden boxes gets the selected id, or "0" when its combo has no
                // selection. For example, with from-moein id 14 chosen and nothing chosen for
                // to-moein, tb_amoin becomes "14" and tb_tmoin becomes "0".
                if (mcb_az_obdato.SelectedIndex != -1)
                {
                    tb_amoin.Text = mcb_az_obdato.SelectedValue.ToString().Trim();
                }
                else
                {
                    tb_amoin.Text = "0";

                }
                if (mcb_ta_obdato.SelectedIndex != -1)
                {
                    tb_tmoin.Text = mcb_ta_obdato.SelectedValue.ToString().Trim();

                }
                else
                {
                    tb_tmoin.Text ="0";
                }
                if (mcb_az_tafsili.SelectedIndex != -1)
                {
                    tb_atafseali.Text = mcb_az_tafsili.SelectedValue.ToString().Trim();

                }
                else
                {
                    tb_atafseali.Text = "0";
                }
                if (mcb_ta_tafsili.SelectedIndex != -1)
                {
                    tb_ttafseali.Text = mcb_ta_tafsili.SelectedValue.ToString().Trim();

                }
                else
                {
                    tb_ttafseali.Text = "0";
                }
                try
                {
                    // The @st=1 call sends no ids. Its result sets supply the fallback values read
                    // from dst below.
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.CommandText = "frmrptmoeinbetafsili_sp";
                    command.CommandTimeout = 15000;
                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter da = new SqlDataAdapter(command);

                    // Clear removes the rows left by an earlier click but keeps the tables. The
                    // next Fill then reloads them instead of adding to old rows.
                    dst.Clear();
                    
                    da.Fill(dst);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري CYVELIN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "frmrptmoeinbetafsili_sp", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }

              
                 // For each combo left unselected, the "0" written above is replaced by a value
                 // from the first row of a fixed table. Table 0 gives mit for from-tafsili and
                 // table 1 gives mat for to-tafsili. Table 2 gives mim for from-moein and table 3
                 // gives mam for to-moein. This needs the procedure to return at least four
                 // tables, each with a row.
                 if(mcb_az_tafsili.SelectedIndex==-1)
                    tb_atafseali.Text =dst.Tables[0].Rows[0]["mit"].ToString();
                 if (mcb_ta_tafsili.SelectedIndex == -1)
                    tb_ttafseali.Text = dst.Tables[1].Rows[0]["mat"].ToString();
                 if (mcb_az_obdato.SelectedIndex == -1)
                     tb_amoin.Text = dst.Tables[2].Rows[0]["mim"].ToString();                   
                 if (mcb_ta_obdato.SelectedIndex == -1)
                     tb_tmoin.Text = dst.Tables[3].Rows[0]["mam"].ToString();

                // tb_txtNull holds "1" when the from-tafsili combo shows no text, otherwise "0".
                tb_txtNull.Text = "0";
                if (string.IsNullOrEmpty(mcb_az_tafsili.Text.Trim()))
                    tb_txtNull.Text = "1";


                // Both dates are converted from the typed text with main.ptoe and passed to
                // RptClass as DateTime values.
                DateTime fdate =main.ptoe( tb_az_date.Text);
                DateTime tdate = main.ptoe(tb_ta_date.Text);
                // Each id defaults to 0 when its combo has no SelectedValue. So an unselected
                // moein reaches RptClass as 0, not as the fallback written into the hidden box.
                int moinidfrom = 0;
                if (mcb_az_obdato.SelectedValue != null)
                    moinidfrom = Convert.ToInt32(mcb_az_obdato.SelectedValue.ToString());
                int moinidto = 0;
                if (mcb_ta_obdato.SelectedValue != null)
                    moinidto = Convert.ToInt32(mcb_ta_obdato.SelectedValue.ToString());
                int tafsiliidfrom = 0;
                if (mcb_az_tafsili.SelectedValue != null)
                    tafsiliidfrom = Convert.ToInt32(mcb_az_tafsili.SelectedValue);
                int tafsiliidto = 0;
                if (mcb_ta_tafsili.SelectedValue != null)
                    tafsiliidto = Convert.ToInt32(mcb_ta_tafsili.SelectedValue);
                int kolid = 0;
                if (mcb_az_kol.SelectedValue != null)
                    kolid = Convert.ToInt32(mcb_az_kol.SelectedValue);
                // kolidto is left at 0 and passed to RptClass as is.
                int kolidto = 0;
                int moinidto3 = 0;
                if (mcb_ta_obdato.SelectedValue != null)
                    moinidto3 = Convert.ToInt32(mcb_ta_obdato.SelectedValue);
                // sanad_type is fixed at 1, and sharh_type and null_tafsili2 at 0, for every run
                // from this form.
                int sanad_type = 1, sharh_type = 0, null_tafsili = 0, null_tafsili2 = 0;
                // null_tafsili becomes 1 when either test below holds. For example, with neither
                // tafsili combo selected the second test sets it whatever mit and mat held. With
                // from-tafsili 5 chosen and to-tafsili empty, tb_atafseali holds "5", so it stays
                // 0.
                if (tb_atafseali.Text =="0" && tb_ttafseali.Text=="0")
                {
                    null_tafsili = 1;
                    
                }
                if (mcb_az_tafsili.SelectedIndex == -1 && mcb_ta_tafsili.SelectedIndex == -1)
                {
                    null_tafsili = 1;
                    
                }


                // Runs the report without entry descriptions. RptClass builds the data table, and
                // the template is loaded from main.getStimulReportsPath(). Compile comes first,
                // then RegData registers the table. The named variables are assigned next, before
                // Render, so the rendered pages carry the header values. The result is shown
                // through myclass.s.showf in a frm_PrintDialog.
                if (rb_bi.Checked)
                {
                    RptClass rptc = new RptClass();
                    System.Data.DataTable dtt = rptc.rptmoeinbetafsili(fdate, tdate, moinidfrom, moinidto, tafsiliidfrom, tafsiliidto, null_tafsili, kolid, kolidto, sharh_type, sanad_type);
                    Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                    rpt.Load(main.getStimulReportsPath() + "rptMoeinbetafsiliReport.mrt");                   
                    rpt.Compile();
                    rpt.RegData(dtt);
                    rpt["name"] = "گزارش حساب هاي معين به تفكيك تفصيلي بدون شرح";
                    rpt["Fdate"] = tb_az_date.Text;
                    rpt["Tdate"] = tb_ta_date.Text;
                    rpt["Fmoein"] = mcb_az_obdato.Text;
                    rpt["Ftafsili"] = mcb_az_tafsili.Text;
                    rpt["Ttafsili"] = mcb_ta_tafsili.Text;
                    rpt["hesabkol"] = mcb_az_kol.Text;
                    rpt["Tmoein"] = mcb_ta_obdato.Text;
                    rpt["txtsharh"] = tb_sharh.Text;
                    // The print date is the current Shamsi date from mainclass, not either date
                    // the user entered.
                    rpt["date"] = mainclass.ShamsiDateNow();                  
                    rpt.Render();
                    frm_PrintDialog frm_Printform = new frm_PrintDialog(rpt);
                    myclass.s.showf(frm_Printform);

                }
                // Runs the report with entry descriptions, using its own template and
                // rptmoeinbetafsilibasharh, which also takes null_tafsili2. Both radio buttons sit
                // in gb_type, so checking one unchecks the other. rb_ba starts checked, so one of
                // the two blocks runs.
                if (rb_ba.Checked)
                {
                    RptClass rptc = new RptClass();
                    System.Data.DataTable dtt = rptc.rptmoeinbetafsilibasharh(fdate, tdate, moinidfrom, moinidto, tafsiliidfrom, tafsiliidto, null_tafsili, kolid, kolidto, sharh_type, null_tafsili2, sanad_type);
                    Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                    rpt.Load(main.getStimulReportsPath() + "rptMoeinbetafsilibasharhReport.mrt");                    
                    rpt.Compile();
                    rpt.RegData(dtt);
                    rpt["name"] = "گزارش حسابهای معين به تفکيک تفصيلی با شرح";
                    rpt["Fdate"] = tb_az_date.Text;
                    rpt["Tdate"] = tb_ta_date.Text;
                    rpt["Fmoein"] = mcb_az_obdato.Text;
                    rpt["Ftafsili"] = mcb_az_tafsili.Text;
                    rpt["Ttafsili"] = mcb_ta_tafsili.Text;
                    rpt["hesabkol"] = mcb_az_kol.Text;
                    rpt["Tmoein"] = mcb_ta_obdato.Text;
                    rpt["txtsharh"] = tb_sharh.Text;
                    rpt["date"] = mainclass.ShamsiDateNow();                    
                    rpt.Render();
                    frm_PrintDialog frm_Printform = new frm_PrintDialog(rpt);
                    myclass.s.showf(frm_Printform);
                }

            }

        }

        #endregion

        #region tb_az_date_KeyDown
        /// <summary>
        /// Return acts as Tab here. SuppressKeyPress stops the Return keystroke from reaching the
        /// box, and SendKeys queues a Tab that moves focus to the next control.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");

            }

        }
        #endregion

        #region tb_ta_date_KeyDown
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");

            }

        }
        #endregion

        /// <summary>
        /// After the shared leave call, an invalid date puts focus back into the box with its text
        /// selected. A valid date is converted with ToSmalMiladiDate into hidden tb_fdate. That
        /// replaces the DateTime.Now text set in Load.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_az_date))
            {
                tb_az_date.Focus();
                tb_az_date.SelectAll();
            }
            else
                tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
        }

        /// <summary>
        /// Same check as the from date. On success, however, the hidden tb_tdate gets ToMiladiDate
        /// and tb_lw is applied to the visible box.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_ta_date))
            {
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
            }
            else
            {
                tb_tdate.Text = mainclass.ToMiladiDate(tb_ta_date.Text);
                CYVELIN.myclass.s.tb_lw(tb_ta_date);
            }
        }

        #region mcb_az_kol_SelectionChangeCommitted
        /// <summary>
        /// Wired to SelectedItemChanged of the kol combo. When typed text matches no item, so the
        /// text is non-empty while the index is -1, it warns and returns. A null SelectedValue also
        /// returns, which covers the index -1 set in Shown. Otherwise the KolID goes into
        /// tb_sharhkol and the moein lists are reloaded for that kol.
        /// </summary>
        private void mcb_az_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The outer if has no braces, so its body is only the inner if block. The
            // SelectedValue test below runs in every case.
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                if (mcb_az_kol.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل کل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (mcb_az_kol.SelectedValue == null)
                return;
                tb_sharhkol.Text = mcb_az_kol.SelectedValue.ToString();
                // Only the obdato lists are reloaded here. The tafsili lists keep their previous
                // contents until a obdato change reloads them.
                obdato_select(Convert.ToInt32(mcb_az_kol.SelectedValue.ToString()));

        }
        #endregion

        #region bt_preview_PreviewKeyDown
        /// <summary>
        /// Arrow keys move focus between the bottom controls: Right goes to rb_ba and Left to
        /// bt_exit. IsInputKey makes the button receive the arrow as an input key for this press.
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
        #endregion bt_preview_PreviewKeyDown


        #region bt_exit_PreviewKeyDown
        /// <summary>
        /// From the cancel button, Right goes back to the preview button. Left wraps to the
        /// from-date box, the first input on the form.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_preview.Focus();
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
        }
        #endregion bt_exit_PreviewKeyDown



        /// <summary>
        /// Return acts as Tab in the kol combo, as in the date boxes.
        /// </summary>
        private void mcb_az_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_sharhkol_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to SelectedIndexChanged with an empty body. The moein and tafsili lists are
        /// reloaded by the SelectedItemChanged handlers and the Leave handlers instead.
        /// </summary>
        private void mcb_az_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void mcb_ta_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        private void mcb_az_tafsili_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void mcb_ta_tafsili_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// SendKeys.Send does not wait for the Tab to be handled, so setting SuppressKeyPress after
        /// it still suppresses the current Return.
        /// </summary>
        private void mcb_az_tafsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_ta_tafsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");

                e.SuppressKeyPress = true;
            }
        }

        private void mcb_ta_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");

                e.SuppressKeyPress = true;
            }
        }

        private void mcb_az_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");

                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Return moves on from the radio buttons as Tab, leaving the checked state unchanged.
        /// </summary>
        private void rb_ba_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void rb_bi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// frm_load runs first, then both visible date boxes get today's Shamsi date passed through
        /// main.machdate. The hidden date boxes get DateTime.Now text until a valid date is left in
        /// the visible box.
        /// </summary>
        private void frmRptMoeinBeTafsili_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Each text box pairs the shared enter and leave calls with tb_ew and tb_lw. The visible
        /// date boxes use tb_date on Enter instead.
        /// </summary>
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

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_ta_date);
        }

       

        private void tb_sharhkol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_sharhkol);
        }

        private void tb_sharhkol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_sharhkol);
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

        private void tb_atafseali_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_atafseali);
        }

        private void tb_atafseali_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_atafseali);
        }

        private void tb_ttafseali_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_ttafseali);
        }

        private void tb_ttafseali_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_ttafseali);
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

        private void tb_txtNull_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_txtNull);
        }

        private void tb_txtNull_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_txtNull);
        }

        /// <summary>
        /// The buttons use btn_e and btn_l only, without the shared enter and leave calls the text
        /// boxes make.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_preview);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        /// <summary>
        /// Repeats the kol mismatch check from the selection handler, but here it also returns
        /// focus to the combo. When an item is selected its KolID is copied into tb_sharhkol. The
        /// moein lists are not reloaded here.
        /// </summary>
        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
                if (mcb_az_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_kol.Focus();
                    return;
                }
            if (mcb_az_kol.SelectedIndex > -1)
            {
                tb_sharhkol.Text = mcb_az_kol.SelectedValue.ToString();
            }
        }

        private void mcb_az_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Both branches reload the tafsili lists with all three ids at 0. Leaving this combo
        /// therefore replaces any lists loaded with real moein ids, and only the warning depends on
        /// whether an item is selected.
        /// </summary>
        private void mcb_az_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (mcb_az_obdato.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل معین ابتدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tafseal_select(0, 0,0);
            }
            else
            {
                tafseal_select(0,0, 0);
            }
        }

        private void mcb_ta_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Unlike the from-moein handler, a selected to-moein leaves the tafsili lists alone. Only
        /// an empty selection warns and reloads them with zeros.
        /// </summary>
        private void mcb_ta_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (mcb_ta_obdato.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل معین انتها را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tafseal_select(0, 0, 0);
            }
        }

        private void mcb_az_tafsili_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Warns only when typed text matches no tafsili item. Focus is free to move on and no list
        /// is reloaded.
        /// </summary>
        private void mcb_az_tafsili_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_az_tafsili.Text.Trim()))
                if (mcb_az_tafsili.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل تفضیل ابتدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
        }

        private void mcb_ta_tafsili_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Same check as the from-tafsili combo, applied to the to-tafsili selection.
        /// </summary>
        private void mcb_ta_tafsili_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_ta_tafsili.Text.Trim()))
                if (mcb_ta_tafsili.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل تفضیل انتها را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
        }

        private void frmRptMoeinBeTafsili_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The from-date box gets the same tb_date treatment on Enter as the to-date box.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_az_date);
        }

        /// <summary>
        /// Each label forwards its Enter and Leave to lb_e and lb_l with itself as argument.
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

        private void label6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label6);
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label8);
        }

        private void label8_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label8);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label3);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label5);
        }

        private void frmRptMoeinBeTafsili_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing, once the form has closed by any path, including the close in
            // Shown after a failed permission check.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frmRptMoeinBeTafsili_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved before the form closes. Nothing here sets e.Cancel, so closing
            // goes ahead.
            CYVELIN.myclass.s.save_form_setting(this);
        }
       
        private void mcb_az_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this to SelectedItemChanged of mcb_az_obdato, and the mcb_ta_obdato
        /// handler repeats the same logic. The tafsili lists are reloaded only once both the from
        /// and to obdato have a value; until then the handler returns and the old lists stay.
        /// </summary>
        private void mcb_az_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int klid = 0;
            int azmoinid = 0;
            int tamoinid = 0;
            if (mcb_ta_obdato.SelectedValue == null)
            {
                return;
            }

            if (mcb_az_obdato.SelectedValue == null)
            {
                return;
            }
            if (mcb_ta_obdato.SelectedValue == null)
            {
                return;
            }
            // mcb_az_kol must still hold a value here, because the obdato lists are only filled by
            // obdato_select after a kol was chosen.
            klid = Convert.ToInt32(mcb_az_kol.SelectedValue.ToString());
            // Each id travels through ToString and Convert.ToInt32, so a SelectedValue of 12
            // becomes the string "12" and then the int 12.
            azmoinid = Convert.ToInt32(mcb_az_obdato.SelectedValue.ToString());
            tamoinid = Convert.ToInt32(mcb_ta_obdato.SelectedValue.ToString());
            tafseal_select(azmoinid,tamoinid,klid);
        }

        /// <summary>
        /// Wired to SelectedItemChanged of the to-moein combo. It runs the same checks and reload
        /// as the from-moein handler, so changing either end refreshes both tafsili lists.
        /// </summary>
        private void mcb_ta_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int klid = 0;
            int azmoinid = 0;
            int tamoinid = 0;
            if (mcb_ta_obdato.SelectedValue == null)
            {
                return;
            }

            if (mcb_az_obdato.SelectedValue == null)
            {
                return;
            }
            if (mcb_ta_obdato.SelectedValue == null)
            {
                return;
            }
            klid = Convert.ToInt32(mcb_az_kol.SelectedValue.ToString());
            azmoinid = Convert.ToInt32(mcb_az_obdato.SelectedValue.ToString());
            tamoinid = Convert.ToInt32(mcb_ta_obdato.SelectedValue.ToString());
            tafseal_select(azmoinid, tamoinid, klid);
        }

        private void frmRptMoeinBeTafsili_Resize(object sender, EventArgs e)
        {
 	        // ResumeLayout() without an argument resumes layout and performs any pending layout on
 	        // every resize. The controls then follow their Top/Right or Bottom/Right anchors.
 	        this.ResumeLayout();
        }
       

    }
}
